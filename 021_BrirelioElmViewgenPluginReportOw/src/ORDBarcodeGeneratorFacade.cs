/*
 * Plugs ORDBarcodeGenerator into the shared barcode facade: GetGenerator supplies a new generator
 * on each call, and GetName and GetDescription give the identifier "ORDBarcode" and its
 * description. ORDReportFacade derives from this class and reuses its generator.
 */
using System;
using System.Xml.Xsl;
using CommandLine;

using Brirelio.Elm.Viewgen.Shared;
using Brirelio.Elm.Viewgen.Plugin.Barcode.basis;
using Brirelio.Elm.Viewgen.Plugin.Barcode.sd20200220;

namespace Brirelio.Elm.Viewgen.Plugin.Report.OwnershipRightDetail.sd20200220
{
	public class ORDBarcodeGeneratorFacade : Brirelio.Elm.Viewgen.Plugin.Barcode.sd20200220.BarcodeGeneratorFacade
	{
		protected override Brirelio.Elm.Viewgen.Plugin.Barcode.basis.BarcodeGenerator GetGenerator()
		{
			return new ORDBarcodeGenerator();
		}

		public override String GetName()
		{
			return "ORDBarcode";
		}

		//**********************************************************************

		public override String GetDescription()
		{
			return "OwnershipRightDetail Barcode Generator";
		}
	}
}
