using Commons;

namespace SM2.BIZ.Model
{
    /// <summary>
    /// Subject and body of the mail that carries a published report, in one language, for one report kind
    /// (salary sheets or salary certificates); placeholders such as {Vorname} are filled from the mail model.
    /// </summary>
    public class MailTextModel
    {
        public int Id { get; set; }

        public Language Language { get; set; }

        public ReportDataType ReportDataType { get; set; }

        public string Subject { get; set; }

        public string Body { get; set; }
    }
}
