/*
 * Maps two tables through XPO: one row per parsed rate line, and one row per recorded import.
 * Column names come from the Persistent attributes, or from the property name where none is given.
 * The bulk importer maps its DataTable columns to these same names, so renaming a column here
 * needs the same change there. Both classes expose their generated key as Id and carry audit
 * properties that exist in memory only.
 */
namespace Payroll.QstTarifService.DAL.Mdo.QstTarifDataModelCode
{
    using System;
    using Commons.API.DAL;
    using DevExpress.Xpo;
    using NLog;

    /// <summary>
    /// The string size limits match the fixed-width slices the importer cuts from each line: 2, 2,
    /// 2, 10, 1 and 3 characters.
    /// </summary>
    [Persistent(@"adm_qsttarif")]
    public class AdmQstTarif : XPLiteObject, IMdo
    {
        int fKeyQsttarif;
        /// <summary>
        /// Key(true) lets the key be generated on insert, and the bulk copy sends no value for this
        /// column.
        /// </summary>
        [Key(true), Persistent(@"Key_QstTarif")]
        public int KeyQsttarif
        {
            get { return fKeyQsttarif; }
            set { SetPropertyValue("KeyQsttarif", ref fKeyQsttarif, value); }
        }
        string fRecordart;
        [Size(2), Persistent(@"RecordArt")]
        public string Recordart
        {
            get { return fRecordart; }
            set { SetPropertyValue("Recordart", ref fRecordart, value); }
        }
        string fTransaktionsart;
        [Size(2)]
        public string Transaktionsart
        {
            get { return fTransaktionsart; }
            set { SetPropertyValue("Transaktionsart", ref fTransaktionsart, value); }
        }
        string fKanton;
        [Size(2)]
        public string Kanton
        {
            get { return fKanton; }
            set { SetPropertyValue("Kanton", ref fKanton, value); }
        }
        string fQstcode;
        [Size(10), Persistent(@"QstCode")]
        public string Qstcode
        {
            get { return fQstcode; }
            set { SetPropertyValue("Qstcode", ref fQstcode, value); }
        }
        /// <summary>
        /// Valid-from date, parsed during import from an eight-digit yyyyMMdd field.
        /// </summary>
        DateTime fGültigab;
        [Persistent(@"GültigAb")]
        public DateTime Gültigab
        {
            get { return fGültigab; }
            set { SetPropertyValue("Gültigab", ref fGültigab, value); }
        }
        /// <summary>
        /// The income threshold and the step width are stored after the importer has divided the
        /// source's hundredths by 100.
        /// </summary>
        double fEinkommenab;
        [Persistent(@"EinkommenAb")]
        public double Einkommenab
        {
            get { return fEinkommenab; }
            set { SetPropertyValue("Einkommenab", ref fEinkommenab, value); }
        }
        double fSchritt;
        public double Schritt
        {
            get { return fSchritt; }
            set { SetPropertyValue("Schritt", ref fSchritt, value); }
        }
        string fGeschlecht;
        [Size(1)]
        public string Geschlecht
        {
            get { return fGeschlecht; }
            set { SetPropertyValue("Geschlecht", ref fGeschlecht, value); }
        }
        int fAnzkinder;
        [Persistent(@"AnzKinder")]
        public int Anzkinder
        {
            get { return fAnzkinder; }
            set { SetPropertyValue("Anzkinder", ref fAnzkinder, value); }
        }
        double fSteuerfr;
        [Persistent(@"SteuerFr")]
        public double Steuerfr
        {
            get { return fSteuerfr; }
            set { SetPropertyValue("Steuerfr", ref fSteuerfr, value); }
        }
        /// <summary>
        /// The rate is likewise divided by 100 on import, so a source value of 00850 is stored as
        /// 8.5.
        /// </summary>
        double fSteuerpr;
        [Persistent(@"SteuerPr")]
        public double Steuerpr
        {
            get { return fSteuerpr; }
            set { SetPropertyValue("Steuerpr", ref fSteuerpr, value); }
        }
        string fStatus;
        [Size(3)]
        public string Status
        {
            get { return fStatus; }
            set { SetPropertyValue("Status", ref fStatus, value); }
        }
        /// <summary>
        /// Holds the year configured on the importer, not a value read from the line, and the DAO
        /// queries filter on it together with Kanton.
        /// </summary>
        int fYear;
        public int Year
        {
            get { return fYear; }
            set { SetPropertyValue("Year", ref fYear, value); }
        }
        public AdmQstTarif(Session session)
            : base(session)
        { }
        public override void AfterConstruction()
        { base.AfterConstruction(); }
        /// <summary>
        /// Id aliases the key, so code written against IMdo reads and writes the same column.
        /// </summary>
        [NonPersistent]
        public int Id
        {
            get { return KeyQsttarif; }
            set { KeyQsttarif = value; }
        }
        /// <summary>
        /// These audit values are NonPersistent and are never read from or written to the table, so
        /// they hold only what code sets in memory.
        /// </summary>
        [NonPersistent]
        public DateTime CreatedOn { get; set; }
        [NonPersistent]
        public DateTime? UpdatedOn { get; set; }
        [NonPersistent]
        public int? FKCreatedBy { get; set; }
        [NonPersistent]
        public int? FKUpdatedBy { get; set; }
        public override string ToString()
        {
            return $"AdmQstTarif[Id:{Id}]";
        }
    }

    /// <summary>
    /// One row per import run, which QstTarifImportDao reads to list years and imports.
    /// </summary>
    [Persistent(@"adm_qsttarif_import")]
    public class AdmQstTarifImport : XPLiteObject, IMdo
    {
        int fKeyQsttarifImport;
        [Key(true), Persistent(@"Key_QstTarif_Import")]
        public int KeyQsttarifImport
        {
            get { return fKeyQsttarifImport; }
            set { SetPropertyValue("KeyQsttarifImport", ref fKeyQsttarifImport, value); }
        }
        DateTime fImportdate;
        [Persistent(@"ImportDate")]
        public DateTime Importdate
        {
            get { return fImportdate; }
            set { SetPropertyValue("Importdate", ref fImportdate, value); }
        }
        string fFilename;
        public string Filename
        {
            get { return fFilename; }
            set { SetPropertyValue("Filename", ref fFilename, value); }
        }
        int fYear;
        public int Year
        {
            get { return fYear; }
            set { SetPropertyValue("Year", ref fYear, value); }
        }
        /// <summary>
        /// Every new instance starts with the current local time as its import date, so callers
        /// need not set it.
        /// </summary>
        public AdmQstTarifImport(Session session)
            : base(session)
        {
			Importdate = DateTime.Now;
        }
        public override void AfterConstruction()
        { base.AfterConstruction(); }
        [NonPersistent]
        public int Id
        {
            get { return KeyQsttarifImport; }
            set { KeyQsttarifImport = value; }
        }
        [NonPersistent]
        public DateTime CreatedOn { get; set; }
        [NonPersistent]
        public DateTime? UpdatedOn { get; set; }
        [NonPersistent]
        public int? FKCreatedBy { get; set; }
        [NonPersistent]
        public int? FKUpdatedBy { get; set; }
        public override string ToString()
        {
            return $"AdmQstTarifImport[Id:{Id}]";
        }
    }
}
