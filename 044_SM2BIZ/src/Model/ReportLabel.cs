using System;

namespace SM2.BIZ.Model
{
    /// <summary>
    /// A text the reports show (sal_report_label), found by its Key, in German, French, Italian and English
    /// (Bezeichnung0-3). Standard texts are delivered with the program; the user adds and edits his own.
    /// </summary>
    public class ReportLabel
    {
        public int Id { get; set; }
        public string Key { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public bool Standard { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime? UpdatedOn { get; set; }

        public string GermanLabel => Bezeichnung0;
        public string FrenchLabel => Bezeichnung1;
        public string ItalianLabel => Bezeichnung2;
        public string EnglishLabel => Bezeichnung3;

        /// <summary>The user's own texts can be edited; the standard texts cannot.</summary>
        public bool Editable => !Standard;
    }
}
