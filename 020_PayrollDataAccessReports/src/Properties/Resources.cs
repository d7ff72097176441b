using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Payroll.DataAccess.Reports.Properties
{
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
	[CompilerGenerated]
	[DebuggerNonUserCode]
	internal class Resources
	{
		private static System.Resources.ResourceManager resourceMan;

		private static System.Globalization.CultureInfo resourceCulture;

		internal Resources()
		{
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					var temp = new System.Resources.ResourceManager("Payroll.DataAccess.Reports.Properties.Resources",
						typeof(Resources).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static System.Globalization.CultureInfo Culture
		{
			get { return resourceCulture; }
			set { resourceCulture = value; }
		}

		internal static string LohnkontoReport_AggregatingEmpl
		{
			get { return ResourceManager.GetString("LohnkontoReport_AggregatingEmpl", resourceCulture); }
		}

		internal static string LohnkontoReport_DBData
		{
			get { return ResourceManager.GetString("LohnkontoReport_DBData", resourceCulture); }
		}

		internal static string LohnkontoReport_Rekap
		{
			get { return ResourceManager.GetString("LohnkontoReport_Rekap", resourceCulture); }
		}
	}
}
