/*
 * Base of the Viewgen report plugins of the salary declaration domains (AHV, FAK, KTG, QST, statistics, tax,
 * tax crossborder, UVG, UVGZ). Each report renders one domain of an ELM salary declaration: the domain's
 * institution, the period, the persons with their figures and the totals, as listed by the domain's stylesheet
 * (Xsl/reports/<Domain>Report.xsl, which includes Xsl/common/AllCommon.xsl). The stylesheets and messages are
 * embedded in this assembly; the same set serves the versions sd20130514 and sd20200220.
 */
using System;
using System.Collections;
using Brirelio.Elm.Viewgen.Shared;

namespace Brirelio.Elm.Viewgen.Plugin.Report
{
    public abstract class DomainReport : AbstractReport
    {
        protected const string REPORT = "report";
        protected const string SPECIMEN = "specimen";

        protected override Type GetResourceType()
        {
            return typeof(DomainReport);
        }

        //**********************************************************************

        protected override string GetMessagesFileName()
        {
            return "Report-messages.xml";
        }

        //**********************************************************************

        /// <summary>
        /// Adds the report's name (its title in the messages, and what the domain stylesheet shows of the domain)
        /// and whether the document is a specimen (demo licence, option -w).
        /// </summary>
        protected override SortedList GetBaseArgumentList(ViewgenDocument vd, ReportInfo reportInfo)
        {
            SortedList res = base.GetBaseArgumentList(vd, reportInfo);
            res.Add(REPORT, GetType().Name);
            res.Add(SPECIMEN, reportInfo.HasSpecimen.ToString().ToLower());
            return res;
        }
    }
}
