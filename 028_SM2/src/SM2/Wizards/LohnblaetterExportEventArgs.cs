/*
 * Carries the result of a payslip export: the generated report together with the accounting date
 * it was built for, so both reach the receiver in one object.
 */
using System;
using System.IO.Compression;
using System.Windows.Forms;
using Commons;
using DevExpress.Xpo;
using NLog;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.Reports;
using SM2.Reports.Extensions;

namespace SM2.Wizards
{
    public class LohnblaetterExportEventArgs
    {

        /// <summary>
        /// Nothing here checks the value, so it stays null until the producer assigns it.
        /// </summary>
        public IBasisReport Report { get; set; }

        /// <summary>
        /// Abrechungsdatum das für die Generierung der Lohnblätter verwendet wurde.
        /// </summary>
        public DateTime LLDate { get; set; }
    }
}
