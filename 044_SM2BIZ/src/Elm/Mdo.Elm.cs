/*
 * Maps the ELM, EMA, AHV split, BVG, certificate and AHV history tables to XPO persistent classes,
 * each naming its table through Persistent. Every class derives from XPLiteObject, which has no
 * optimistic-lock or deferred-deletion column. Deleting therefore removes the row, and concurrent
 * edits are not checked. Each class takes the Session through which XPO loads and saves it, and
 * each key is an int that XPO generates on first save. The only XPO reference is
 * sal_ELMResult.ELMStatus; the other links are plain int columns that callers match in queries.
 */
using System;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// An ELM salary declaration that was sent (table sal_ELMStatus): its ids, the declaration (OrgXML), the last
    /// status request/response and the state of the job at the distributor.
    /// </summary>
    [Persistent("sal_ELMStatus")]
    public class sal_ELMStatus : XPLiteObject
    {
        /// <summary>
        /// XPO creates loaded objects through this constructor, and new rows must be built with the
        /// session that will save them.
        /// </summary>
        public sal_ELMStatus(Session session) : base(session) { }

        /// <summary>
        /// Key(true) has XPO generate the value, so a new object has no usable key until it is
        /// saved.
        /// </summary>
        [Key(true)]
        public int Key_ELMStatus { get; set; }
        /// <summary>
        /// String columns without a Size attribute get XPO's default length of 100 characters,
        /// which limits Name, Period and the id columns below.
        /// </summary>
        public string Name { get; set; }
        public string Period { get; set; }
        /// <summary>
        /// Unlimited maps to the database's large text type, so status documents of any length fit.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Status { get; set; }
        [Size(SizeAttribute.Unlimited)]
        public string Warnungen { get; set; }
        public string Declarations_ID { get; set; }
        public string Request_ID { get; set; }
        public string Response_ID { get; set; }
        public string StatusReq_ID { get; set; }
        public string StatusRes_ID { get; set; }
        public string JobKey { get; set; }
        public DateTime? TransmissionDate { get; set; }
        /// <summary>
        /// Nullable, unlike the bool flags below, which read false when never set.
        /// </summary>
        public DateTime? Gueltig_bis { get; set; }
        public bool JobFinished { get; set; }
        public bool Bestaetigt { get; set; }
        public bool Abgeholt { get; set; }
        public bool TestCase { get; set; }
        public bool ErsatzMeldung { get; set; }
        /// <summary>
        /// A plain int; no enum conversion is done in this class.
        /// </summary>
        public int VersicherungsTyp { get; set; }
        public string ElmVersion { get; set; }
        /// <summary>
        /// Nullable int without an XPO reference, so no salary run object is loaded with the row.
        /// </summary>
        public int? FKLohnLauf { get; set; }
        [Size(SizeAttribute.Unlimited)]
        public string MAKeys { get; set; }
        public DateTime? BVGDate { get; set; }
        [Size(SizeAttribute.Unlimited)]
        public string OrgXML { get; set; }
        [Size(SizeAttribute.Unlimited)]
        public string SalaryRequestObj { get; set; }
        [Size(SizeAttribute.Unlimited)]
        public string SalaryResponseObj { get; set; }
    }

    /// <summary>
    /// The result of a declaration for one domain (AHV, UVG, QST, ...) and institution (table sal_ELMResult):
    /// where and with which credentials it is fetched, its state and the result document.
    /// </summary>
    [Persistent("sal_ELMResult")]
    public class sal_ELMResult : XPLiteObject
    {
        /// <summary>
        /// Created through the same session as the sal_ELMStatus it points to, so the reference can
        /// be assigned.
        /// </summary>
        public sal_ELMResult(Session session) : base(session) { }

        [Key(true)]
        public int Key_ELMResult { get; set; }
        /// <summary>
        /// Persistent names the column that holds the key of the referenced sal_ELMStatus row. XPO
        /// loads the object when the property is read. There is no Association, so the status has
        /// no collection of its results.
        /// </summary>
        [Persistent("ELMStatus")]
        public sal_ELMStatus ELMStatus { get; set; }
        public string Name { get; set; }
        public string InstitutionIDRef { get; set; }
        public int VersicherungsTyp { get; set; }
        /// <summary>
        /// Up to 1000 characters, ten times the default string length.
        /// </summary>
        [Size(1000)]
        public string URL { get; set; }
        public string Key { get; set; }
        /// <summary>
        /// Stored as a plain string column; this class applies no encoding.
        /// </summary>
        public string Passwort { get; set; }
        [Size(1000)]
        public string Status { get; set; }
        public DateTime? Gueltig_bis { get; set; }
        [Size(SizeAttribute.Unlimited)]
        public string Warnungen { get; set; }
        [Size(SizeAttribute.Unlimited)]
        public string Meldung { get; set; }
        public bool Abgeholt { get; set; }
        [Size(SizeAttribute.Unlimited)]
        public string SalaryResultObj { get; set; }
        [Size(SizeAttribute.Unlimited)]
        public string DialogRequest { get; set; }
        [Size(SizeAttribute.Unlimited)]
        public string DialogResponse { get; set; }
        [Size(SizeAttribute.Unlimited)]
        public string ReplyRequest { get; set; }
        [Size(SizeAttribute.Unlimited)]
        public string ReplyResponse { get; set; }
    }

    /// <summary>An answered dialog message of a declaration (table sal_ELMDialog).</summary>
    [Persistent("sal_ELMDialog")]
    public class sal_ELMDialog : XPLiteObject
    {
        public sal_ELMDialog(Session session) : base(session) { }

        [Key(true)]
        public int Key_ELMDialog { get; set; }
        /// <summary>
        /// These ids use the default string length of 100.
        /// </summary>
        public string RequestID { get; set; }
        public string ResponseID { get; set; }
        public string StoryID { get; set; }
        [Size(SizeAttribute.Unlimited)]
        public string XML { get; set; }
        /// <summary>
        /// Non-nullable, so a row saved without setting it gets the type's minimum value.
        /// </summary>
        public DateTime CreatedOn { get; set; }
    }

    /// <summary>An entry, exit or mutation of an employee to report to AHV, FAK or BVG (table sal_ema).</summary>
    [Persistent("sal_ema")]
    public class sal_ema : XPLiteObject
    {
        public sal_ema(Session session) : base(session) { }

        /// <summary>
        /// EmaDao.Save reads this generated value back into Ema.Id after saving.
        /// </summary>
        [Key(true)]
        public int Id { get; set; }
        public int FkEmployeeId { get; set; }
        public int? FkEmploymentId { get; set; }
        /// <summary>
        /// EmaService stores the first day of the report month here, and EmaDao.ByDate selects on
        /// this column.
        /// </summary>
        public DateTime Date { get; set; }
        public bool Ersatzmeldung { get; set; }
        public bool Testdata { get; set; }
        /// <summary>
        /// Holds the EmaType value as an int; EmaDao casts it in both directions.
        /// </summary>
        public int InsuranceType { get; set; }
        public int Type { get; set; }
        /// <summary>
        /// Null for AHV and FAK reports as EmaService creates them; BVG reports carry a subtype.
        /// </summary>
        public int? Subtype { get; set; }
        public DateTime? EntryValidAsOf { get; set; }
        public DateTime? LeaveValidAsOf { get; set; }
        public string EntryCanton { get; set; }
        public string LeaveCanton { get; set; }
        public DateTime? EntryFrom { get; set; }
        public DateTime? LeaveFrom { get; set; }
        public bool Gemeldet { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime? UpdatedOn { get; set; }
        /// <summary>
        /// Null when no user was logged in when the row was saved.
        /// </summary>
        public int? CreatedBy { get; set; }
        public int? UpdatedBy { get; set; }
    }

    /// <summary>The split of a negative AHV salary of an employee over earlier periods (table sal_ahvsplit).</summary>
    [Persistent("sal_ahvsplit")]
    public class sal_ahvsplit : XPLiteObject
    {
        public sal_ahvsplit(Session session) : base(session) { }

        [Key(true)]
        public int Id { get; set; }
        public int FkEmployeeId { get; set; }
        /// <summary>
        /// Non-nullable here, while sal_ema.FkEmploymentId is nullable.
        /// </summary>
        public int FkEmploymentId { get; set; }
        /// <summary>
        /// Money is held as decimal here, unlike the double columns of the BVG tables.
        /// </summary>
        public decimal Income { get; set; }
        public DateTime Date { get; set; }
        public DateTime? Additionaldeliverydate { get; set; }
        public string Bemerkung0 { get; set; }
        public string Bemerkung1 { get; set; }
        public string Bemerkung2 { get; set; }
        public string Bemerkung3 { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public int? CreatedBy { get; set; }
        public int? UpdatedBy { get; set; }
    }

    /// <summary>One period (year) and income of an AHV split (table sal_ahvsplititem).</summary>
    [Persistent("sal_ahvsplititem")]
    public class sal_ahvsplititem : XPLiteObject
    {
        public sal_ahvsplititem(Session session) : base(session) { }

        [Key(true)]
        public int Id { get; set; }
        /// <summary>
        /// Matches sal_ahvsplit.Id as a plain int; deleting the split does not delete its items
        /// through XPO.
        /// </summary>
        public int FkAhvSplit { get; set; }
        public DateTime Date { get; set; }
        public decimal Income { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public int? CreatedBy { get; set; }
        public int? UpdatedBy { get; set; }
    }

    /// <summary>The BVG salary of an employee at a reference date, as the BVG calculator computed it (table sal_bvgdata).</summary>
    [Persistent("sal_bvgdata")]
    public class sal_bvgdata : XPLiteObject
    {
        public sal_bvgdata(Session session) : base(session) { }

        [Key(true)]
        public int Id { get; set; }
        public int FkMitarbeiterId { get; set; }
        public DateTime Date { get; set; }
        public DateTime? Calcdate { get; set; }
        /// <summary>
        /// Doubles, so amounts can carry binary rounding.
        /// </summary>
        public double? Forecast { get; set; }
        public double? Value { get; set; }
        public bool Sent { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public int? CreatedBy { get; set; }
        public int? UpdatedBy { get; set; }
    }

    /// <summary>One wage type's share in a BVG calculation (table sal_bvgdataitem).</summary>
    [Persistent("sal_bvgdataitem")]
    public class sal_bvgdataitem : XPLiteObject
    {
        public sal_bvgdataitem(Session session) : base(session) { }

        [Key(true)]
        public int Id { get; set; }
        /// <summary>
        /// Matches sal_bvgdata.Id as a plain int column.
        /// </summary>
        public int FkBvgdata { get; set; }
        public int FkLohnartId { get; set; }
        public int Type { get; set; }
        public double? Monthlyamount { get; set; }
        public double? Yearlyamount { get; set; }
        public double? Bvgfactor { get; set; }
        public int? Nrdays { get; set; }
        /// <summary>
        /// Uses the default string length of 100.
        /// </summary>
        public string Periods { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public int? CreatedBy { get; set; }
        public int? UpdatedBy { get; set; }
    }

    /// <summary>A replaced salary certificate of an employee and year and its document id (table sal_rectificate).</summary>
    [Persistent("sal_rectificate")]
    public class sal_rectificate : XPLiteObject
    {
        public sal_rectificate(Session session) : base(session) { }

        [Key(true)]
        public int Id { get; set; }
        public int FkEmployeeId { get; set; }
        public int Year { get; set; }
        public DateTime Inserted { get; set; }
        /// <summary>
        /// 36 characters is the length of a Guid in its standard hyphenated form, 32 hex digits and
        /// 4 hyphens. That is the form RectificateDao writes and later reads back with Guid.Parse.
        /// </summary>
        [Size(36)]
        public string DocId { get; set; }
    }

    /// <summary>The AHV insurance's data as it was for a salary run (table sal_ahvHistory).</summary>
    [Persistent("sal_ahvHistory")]
    public class sal_ahvHistory : XPLiteObject
    {
        public sal_ahvHistory(Session session) : base(session) { }

        [Key(true)]
        public int Id { get; set; }
        public int FkLohnlauf { get; set; }
        public string Gesellschaft { get; set; }
        public string Policeabrnr { get; set; }
        public string Policename { get; set; }
        public string Policenr { get; set; }
        public string Versnr1 { get; set; }
        public string Versnr2 { get; set; }
        public string Versnr3 { get; set; }
        public string Versnr4 { get; set; }
        public string Uid { get; set; }
        public DateTime Inserted { get; set; }
        /// <summary>
        /// Non-nullable, unlike the CreatedBy columns of the other tables; ModifiedFrom below is
        /// nullable.
        /// </summary>
        public int InsertedBy { get; set; }
        public DateTime? Modified { get; set; }
        public int? ModifiedFrom { get; set; }
    }
}
