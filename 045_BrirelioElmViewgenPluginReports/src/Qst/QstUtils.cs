using System.Collections.Generic;
using System.Xml;
using Brirelio.Elm.Viewgen.Shared;

namespace Brirelio.Elm.Viewgen.Plugin.Report.Qst
{
	public static class QstUtils
	{
		/// <summary>
		/// The cantons whose tax at source offices the declaration names (Institutions/TaxAtSource), once each and in
		/// document order: InsuranceID is the canton code (CantonID, the value of the QST report's option -c),
		/// InstitutionIDRef the institution's id that the persons' TaxAtSourceSalary elements refer to.
		/// </summary>
		public static List<KantonFilterInfo> GetKantone(ViewgenDocument vd)
		{
			var kantone = new List<KantonFilterInfo>();
			foreach (XmlElement institution in vd.SelectNodes("//*[local-name()='Institutions']/*[local-name()='TaxAtSource']"))
			{
				var canton = institution.GetChildNodeByName("CantonID").GetTextContentOfNode().Trim();
				if (canton.Length == 0 || kantone.Exists(k => k.InsuranceID == canton))
					continue;
				kantone.Add(new KantonFilterInfo { Domain = "TaxAtSource", InsuranceID = canton, InstitutionIDRef = institution.GetAttribute("institutionID") });
			}
			return kantone;
		}
	}
}
