/*
 * Bundles the filter and layout options of the older evaluation reports: month and year range,
 * wage type and amount ranges, accounting and cost centre bounds, canton, remarks per language,
 * and up to two pay runs. Lohnlauf, which the interface requires, only forwards to LohnLauf. The
 * date bounds start at the widest SQL datetime range.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using SM2.BIZ.Model;
using SM2.UIModel;

namespace SM2.Reports.InputParams
{
    /// <summary>
    ///     This is and old class that changed in SM2 refactoring and report structure rework. Report Outsourcing caused new
    ///     reporting classes.
    /// </summary>
    public class OldReportInputParams : Commons.API.IReportParams
    {
        /// <summary>
        /// Reads and writes LohnLauf, so both names always hold the same value.
        /// </summary>
        public int Lohnlauf
        {
            get => LohnLauf;
            set => LohnLauf = value;
        }


        public Commons.Language Language { get; set; }

        public List<int> MitarbeiterList { get; set; }

        public int VonMonat { get; set; }

        public int BisMonat { get; set; }

        public int Jahr { get; set; }

        public int VonLoa { get; set; }

        public int BisLoa { get; set; }

        public int? AbteilungKey { get; set; }

        public List<string> FibuKontoList { get; set; }

        public List<string> FibuKstList { get; set; }

        public string VonFibu { get; set; }

        public string BisFibu { get; set; }

        public string VonKst { get; set; }

        public string BisKst { get; set; }

        public List<LohnartModel> LohnartenList { get; set; }

        public double VonBetrag { get; set; }

        public double BisBetrag { get; set; }

        public bool MitRekap { get; set; }

        public bool SeitenvorschubProPerson { get; set; }

        public string Kanton { get; set; }

        public int LohnLauf { get; set; }

        public bool NichtKontierteLoaAusblenden { get; set; }

        public string Sicht4 { get; set; }

        public bool VormonatBeachten { get; set; }

        public string LoBlattBemerkDE { get; set; }

        public string LoBlattBemerkFRA { get; set; }

        public string LoBlattBemerkITA { get; set; }

        public string LoBlattBemerkENG { get; set; }

        public string LohnlaufBezeichnung { get; set; }

        /// <summary>
        /// SqlDateTime.MinValue is used in place of DateTime.MinValue, which lies outside the SQL
        /// datetime range.
        /// </summary>
        public DateTime VonDatum { get; set; } = (DateTime)SqlDateTime.MinValue;

        /// <summary>
        /// Defaults to the SQL datetime maximum, so a date filter that is never set excludes
        /// nothing.
        /// </summary>
        public DateTime BisDatum { get; set; } = (DateTime)SqlDateTime.MaxValue;

        public int Intervall { get; set; }

        /// <summary>
        /// A second pay run, named by LohnlaufBezeichnung2, alongside LohnLauf.
        /// </summary>
        public int LohnLauf2 { get; set; }

        public string LohnlaufBezeichnung2 { get; set; }
    }
}
