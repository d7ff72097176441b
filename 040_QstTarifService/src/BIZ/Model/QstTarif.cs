/*
 * Mutable model for one tarif row, which QstTarifService fills from AdmQstTarif records. Besides
 * the IQstTarif fields, it carries Id and audit fields (CreatedOn, UpdatedOn, CreatedBy,
 * UpdatedBy).
 */
using System;
using Commons;
using Commons.API.Model;
using DevExpress.Xpo;
using QstTarifService.API.Model;

namespace QstTarifService.BIZ.Model
{
    public class QstTarif : IQstTarif
    {
        public int? Id { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public int? CreatedBy { get; set; }
        public int? UpdatedBy { get; set; }
        public string Recordart { get; set; }
        public string Transaktionsart { get; set; }
        public string Kanton { get; set; }
        public string Qstcode { get; set; }
        public DateTime Gültigab { get; set; }
        public double Einkommenab { get; set; }
        public double Schritt { get; set; }
        public string Geschlecht { get; set; }
        public int Anzkinder { get; set; }
        public double Steuerfr { get; set; }
        public double Steuerpr { get; set; }
        public string Status { get; set; }
        public int Year { get; set; }

        /// <summary>
        /// Identifies the row by Id and Kanton only. A null Id prints as nothing, giving
        /// "QstTarif[Id:, Kanton:…]".
        /// </summary>
        public override string ToString()
        {
            return $"{nameof(QstTarif)}[{nameof(Id)}:{Id}, {nameof(Kanton)}:{Kanton}]";
        }
    }
}
