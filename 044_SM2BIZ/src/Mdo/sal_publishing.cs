using System;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// A publishing period (table sal_publishing): the salary sheets of one salary run (FkLohnlauf) or the salary
    /// certificates of one year (Year); ReportType is the Commons.ReportLinkedServiceType.
    /// </summary>
    [Persistent("sal_publishing")]
    public class sal_publishing : XPLiteObject
    {
        public sal_publishing(Session session) : base(session) { }

        [Key(true)]
        public int Id { get; set; }
        public int ReportType { get; set; }
        public int? FkLohnlauf { get; set; }
        public int? Year { get; set; }
        public DateTime CreatedOn { get; set; }
    }

    /// <summary>
    /// The generated report of one employee in a publishing period (table sal_publishingdata): the PDF, or the error
    /// that kept it from being made.
    /// </summary>
    [Persistent("sal_publishingdata")]
    public class sal_publishingdata : XPLiteObject
    {
        public sal_publishingdata(Session session) : base(session) { }

        [Key(true)]
        public int Id { get; set; }
        public int FkPublishing { get; set; }
        public int FkMitarbeiter { get; set; }
        [Size(SizeAttribute.Unlimited)]
        public byte[] ReportData { get; set; }
        [Size(SizeAttribute.Unlimited)]
        public string Errors { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public int? CreatedBy { get; set; }
        public int? UpdatedBy { get; set; }
    }

    /// <summary>
    /// Whether a generated report was published on a channel (table sal_publishingstatus; PublishingType is the
    /// Commons.LinkServiceType), with the e-post id or the error.
    /// </summary>
    [Persistent("sal_publishingstatus")]
    public class sal_publishingstatus : XPLiteObject
    {
        public sal_publishingstatus(Session session) : base(session) { }

        [Key(true)]
        public int Id { get; set; }
        public int FkPublishingData { get; set; }
        public int PublishingType { get; set; }
        public bool Published { get; set; }
        [Size(255)]
        public string EPostId { get; set; }
        [Size(SizeAttribute.Unlimited)]
        public string Errors { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public int? CreatedBy { get; set; }
        public int? UpdatedBy { get; set; }
    }

    /// <summary>
    /// Where a report type goes on a channel (table sal_publishingprofile): root folder, folder and file name (with
    /// tokens) for files, the file name of the attachment for mail and e-post, the printer for print.
    /// </summary>
    [Persistent("sal_publishingprofile")]
    public class sal_publishingprofile : XPLiteObject
    {
        public sal_publishingprofile(Session session) : base(session) { }

        [Key(true)]
        public int Id { get; set; }
        public int ReportType { get; set; }
        public int PublishingType { get; set; }
        [Size(255)]
        public string RootDir { get; set; }
        [Size(255)]
        public string Dir { get; set; }
        [Size(255)]
        public string FileName { get; set; }
        [Size(255)]
        public string Printer { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public int? CreatedBy { get; set; }
        public int? UpdatedBy { get; set; }
    }

    /// <summary>
    /// A mail text (table sal_mailtexte): subject and body of the mail that carries a published report, per language
    /// (Commons.Language) and report kind (Commons.ReportDataType); placeholders are filled from the mail model.
    /// </summary>
    [Persistent("sal_mailtexte")]
    public class sal_mailtexte : XPLiteObject
    {
        public sal_mailtexte(Session session) : base(session) { }

        [Key(true)]
        public int Id { get; set; }
        public int Language { get; set; }
        public int ReportDataType { get; set; }
        [Size(255)]
        public string Subject { get; set; }
        [Size(SizeAttribute.Unlimited)]
        public string Body { get; set; }
    }
}
