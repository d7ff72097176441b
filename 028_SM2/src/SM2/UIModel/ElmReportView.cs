/*
 * One generated ELM report (PDF) as a row of the report grid of the ELM wizards: its name, where
 * it comes from, and the PDF itself for the preview.
 */
using System.IO;

namespace SM2.UIModel
{
    public class ElmReportView
    {
        public string Title { get; set; }
        public string SubTitle { get; set; }
        public MemoryStream Data { get; set; }
    }
}
