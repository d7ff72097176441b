/*
 * Exposes the OwnershipRightDetail report as a command-line plugin named "ORDReport" for version
 * NS20200220. Both Invoke overloads parse the arguments into BarcodeOptions, build a
 * BarcodeReportInfo and hand it, with the writer as logger, to a new ORDReport. One overload
 * writes files, and the other streams a PDF to outputStream. The test pattern, output format and
 * report info type are fixed by the overrides.
 */
using System;
using System.IO;
using System.Xml.Xsl;
using CommandLine;

using Brirelio.Elm.Viewgen.Shared;
using Brirelio.Elm.Viewgen.Plugin.Barcode.basis;
using Brirelio.Elm.Viewgen.Plugin.Barcode.sd20200220;

namespace Brirelio.Elm.Viewgen.Plugin.Report.OwnershipRightDetail.sd20200220
{
	public class ORDReportFacade : ORDBarcodeGeneratorFacade
	{
		public override String GetName()
		{
			return "ORDReport";
		}

		//**********************************************************************

		public override Brirelio.Elm.Viewgen.Shared.Version GetSupportedVersion()
		{
			return Brirelio.Elm.Viewgen.Shared.Version.NS20200220;
		}

		//**********************************************************************

		protected override AbstractReport GetReport()
		{
			return new ORDReport();
		}

		//**********************************************************************

		protected override String GetTestPattern()
		{
			return "OwnershipRightDetail";
		}

		//**********************************************************************

		protected override OutputFormat GetOutputFormat()
		{
			return OutputFormat.PDF;
		}

		//**********************************************************************

		protected override ReportInfo GetNewReportInfo()
		{
			return new BarcodeReportInfo();
		}

		//**********************************************************************

		public override String GetDescription()
		{
			return "OwnershipRightDetail Report";
		}

		//**********************************************************************

		public override void Invoke(ViewgenDocument vd, String[] args)
		{
			var parser = new CommandLine.Parser();
			BarcodeOptions opt = new BarcodeOptions();

			// When parsing fails, nothing is generated and no error is raised here.
			if (parser.ParseArguments(args, opt))
			{
				// The cast expects GenerateReportInfo to return a BarcodeReportInfo, the type this
				// class's GetNewReportInfo creates; any other type makes it throw
				// InvalidCastException.
				BarcodeReportInfo repInfo = (BarcodeReportInfo)GenerateReportInfo(vd, opt);
				repInfo.Logger = this.writer;
				(GetReport() as ORDReport).GenerateAsFile(vd, repInfo);
			}
		}
		
		//**********************************************************************

		public override void Invoke(ViewgenDocument vd, String[] args, Stream outputStream)
		{
			var parser = new CommandLine.Parser();
			BarcodeOptions opt = new BarcodeOptions();

			if (parser.ParseArguments(args, opt))
			{
				BarcodeReportInfo repInfo = (BarcodeReportInfo)GenerateReportInfo(vd, opt);

				// Only documents for which DocumentMightBeEmpty is false reach GenerateAsPdf;
				// otherwise a plain Exception is thrown before anything is written to
				// outputStream.
				if(!DocumentMightBeEmpty(vd))
				{
					repInfo.Logger = this.writer;
					(GetReport() as ORDReport).GenerateAsPdf(vd, repInfo, outputStream);
				}
				else
					throw new Exception("The document might be empty!");
			}
		}

	}
}
