/*
 * Holds one booking line of the export as the converter fills it; ToString shows only Text.
 */
using System;

namespace Payroll.DataAccess.Reports.DataProviders.FibuCytarel50.Model
{
    public class FibuCytarel50ExportModel
    {
        public int BlgNr { get; set; }
        public DateTime Date { get; set; }
        public string AccID { get; set; }
        public string Type { get; set; }
        public string Grp { get; set; }
        public string CAcc { get; set; }
        public double TIdx { get; set; }
        public double CIdx { get; set; }
        public double BType { get; set; }
        public string Code { get; set; }
        public double ValNt { get; set; }
        public double ValTx { get; set; }
        public double ValFW { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// TaxID defaults to an empty string and MType to 2. TIdx, Code, ValTx and ValFW are not
        /// set by the converter and keep their default values.
        /// </summary>
        public string TaxID { get; set; } = string.Empty;
        public double MType { get; set; } = 2;
        
        public override string ToString()
        {
            return $"FibuCytarel50ExportModel[Text:{Text}]";
        }
    }
}
