/*
 * The reports of the tax at source (QST) domain, as listed by Xsl/reports/QstReport.xsl: the tax office of one
 * canton (option -c, see QstUtils.GetKantone), the persons with their taxable earnings and tax per month and the
 * totals. The classes of the namespaces sd20130514 and sd20200220 bind them to a salary declaration version.
 */
using System.Collections;
using System.IO;
using Brirelio.Elm.Viewgen.Shared;

namespace Brirelio.Elm.Viewgen.Plugin.Report.Qst
{
	public abstract class AbstractQstReport : DomainReport
	{
		protected const string CANTON = "canton";

		public override string GetStylesheet()
		{
			return BasePath() + ".reports.QstReport.xsl";
		}

		//**********************************************************************

		/// <summary>Adds the canton whose tax office the report lists (empty: all cantons).</summary>
		protected override SortedList GetBaseArgumentList(ViewgenDocument vd, ReportInfo reportInfo)
		{
			SortedList res = base.GetBaseArgumentList(vd, reportInfo);
			res.Add(CANTON, (reportInfo as QstReportInfo)?.Canton ?? string.Empty);
			return res;
		}
	}

	public abstract class AbstractQstReportFacade : AbstractReportFacade
	{
		protected override string GetTestPattern()
		{
			return "TaxAtSourceSalary";
		}

		//**********************************************************************

		protected override ReportInfo GetNewReportInfo()
		{
			return new QstReportInfo();
		}

		//**********************************************************************

		public override void Invoke(ViewgenDocument vd, string[] args)
		{
			var parser = new CommandLine.Parser();
			QstOptions opt = new QstOptions();

			if (DocumentMightBeEmpty(vd))
				writer.WriteLine("The XML file does not contain any data for " + GetName() + "!");
			else if (parser.ParseArguments(args, opt))
				GetReport().GenerateAsFile(vd, GenerateReportInfo(vd, opt));
			else
			{
				writer.WriteLine("Invalid parameters for specified plugin:");
				writer.Write(GetUsageString());
			}
		}

		//**********************************************************************

		public override string GetUsageString()
		{
			CommandLine.Text.HelpText help = new CommandLine.Text.HelpText("Plug-In " + GetDescription() + " (" + GetName() + "), version " + GetVersion()
				+ ", namespace " + VersionUtils.GetSalaryDeclarationNS(GetSupportedVersion()));
			help.AddOptions(new QstOptions());
			return help;
		}

		//**********************************************************************

		public override void Invoke(ViewgenDocument vd, string[] args, Stream outputStream)
		{
			var parser = new CommandLine.Parser();
			QstOptions opt = new QstOptions();

			if (!DocumentMightBeEmpty(vd) && parser.ParseArguments(args, opt))
				GetReport().GenerateAsPdf(vd, GenerateReportInfo(vd, opt), outputStream);
		}

		//**********************************************************************

		protected override ReportInfo GenerateReportInfo(ViewgenDocument vd, Options options)
		{
			QstReportInfo repInfo = (QstReportInfo)base.GenerateReportInfo(vd, options);
			repInfo.Canton = (options as QstOptions)?.Canton;
			return repInfo;
		}
	}

	public class QstReportInfo : ReportInfo
	{
		/// <summary>Canton code (e.g. ZH) of the tax office to list; null or empty: all.</summary>
		public string Canton;
	}

	public class QstOptions : ReportOptions
	{
		[CommandLine.Option('c', "canton", Required = false, HelpText = "Canton of the tax office to list, e.g. ZH (Default=all)")]
		public string Canton { get; set; }
	}
}
