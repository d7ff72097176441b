using SM2.Reports;
using System;

namespace SM2.Forms.Jahresabschluss.Controls
{
    /// <summary>
    ///     Represents an ReportCreationEventArgs for VersandControl
    /// </summary>
    public class ReportCreationEventArgs
    {
        /// <summary>
        ///     Gets or sets an Report
        /// </summary>
        public IBasisReport Report { get; set; }

        /// <summary>
        ///     Gets or sets an Exception
        /// </summary>
        public Exception Exception { get; set; }

        /// <summary>
        ///     Gets or sets an LLDate
        /// </summary>
        public DateTime LLDate { get; set; }
    }
}
