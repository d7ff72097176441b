/*
 * Configures the OwnershipRightDetail report on top of BarcodeReport. It names the report
 * stylesheet, the barcode stylesheet and the messages file as resources relative to BasePath, ties
 * the report to version NS20200220, and supplies ORDBarcodeGenerator for the barcode images.
 */
using System;

using Brirelio.Elm.Viewgen.Shared;
using Brirelio.Elm.Viewgen.Plugin.Barcode.basis;
using Brirelio.Elm.Viewgen.Plugin.Barcode.sd20200220;

namespace Brirelio.Elm.Viewgen.Plugin.Report.OwnershipRightDetail.sd20200220
{
	public class ORDReport : BarcodeReport
	{
		public override String GetStylesheet()
		{
			return BasePath() + ".reports.ORDReportCPP.xsl";
		}

		//**********************************************************************

		protected override String GetMessagesFileName()
		{
			return "ORDReport-messages.xml";
		}

		//**********************************************************************

		public override Brirelio.Elm.Viewgen.Shared.Version GetSupportedVersion()
		{
			return Brirelio.Elm.Viewgen.Shared.Version.NS20200220;
		}

		//**********************************************************************

		protected override Brirelio.Elm.Viewgen.Plugin.Barcode.basis.BarcodeGenerator GetGenerator()
		{
			return new ORDBarcodeGenerator();
		}

		//**********************************************************************

		protected override String GetBcdStylesheet()
		{
			return BasePath() + ".OwnershipRightDetailBcdTrans.xsl";
		}

		//**********************************************************************
	
		protected override String AddSpecialCommonXsl(String commenXslStr, String tempDir){
			// The base include handling runs first. Then the embedded ORDReport-common.xsl is
			// written into tempDir, and the placeholder comment is replaced by an xsl:include of
			// the returned value, so that value must be something the XSLT loader can resolve. If
			// the placeholder is not in the text, Replace leaves it unchanged.
			commenXslStr =  base.AddSpecialCommonXsl(commenXslStr, tempDir);
			String specialXslStr = CreateTemporaryFileFromResource(this.BasePath() +".reports.ORDReport-common.xsl", tempDir);
			commenXslStr = commenXslStr.Replace("<!--[include additional common]-->", "<xsl:include href=\"" + specialXslStr + "\"/>");
			return commenXslStr;
		}
	}
}
