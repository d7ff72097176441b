/*
 * Carries salary-report XML, its input parameters and named report streams; Year is null unless
 * the parameters and their date range are set.
 */
using System.Collections.Generic;
using System.IO;
using Payroll.Brirelio.ModelBuilder;

namespace SM2.UIModel
{
    public class ElmModel
    {
        public int? Year => BrirelioXmlInputParams?.Date?.End.Year;
        public string Xml { get; set; }

        public BrirelioXmlInputParams BrirelioXmlInputParams { get; set; }

        public Dictionary<string, MemoryStream> Reports { get; set; }
    }
}
