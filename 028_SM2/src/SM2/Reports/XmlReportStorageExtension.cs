/*
 * Report storage extension whose SetData writes the given report's layout as XML into the supplied
 * stream.
 */
using DevExpress.XtraReports.Extensions;
using DevExpress.XtraReports.UI;
using System.IO;

namespace SM2.Reports
{
    internal class XmlReportStorageExtension : ReportStorageExtension
    {
        public override void SetData(XtraReport report, Stream stream)
        {
            report.SaveLayoutToXml(stream);
        }
    }
}
