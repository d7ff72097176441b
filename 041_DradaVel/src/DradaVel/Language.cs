/*
 * Wraps one row of the Language table with Code and Name columns and exposes it as a COM-visible
 * ILanguage. The explicit ILanguage.ID forwards to the inherited ID.
 */
using System;
using System.Runtime.InteropServices;
using IxtaVik;

namespace DradaVel
{
	[ComVisible(true), ClassInterface(ClassInterfaceType.None), Guid("BD79ECF1-BEC2-4258-BF19-6213FD36285F")]
	public class Language : TzDataRow, ILanguage
	{
		#region Constructors and Destructor
		public Language() : base(TzTable.Language)
		{}
		#endregion
		#region Public methods
		public override string ToString()
		{
			// For example, code "EN" with name "English" gives "EN - English".
			return this.Code + " - " + this.Name;
		}
		#endregion
		#region Public properties
		#region ILanguage Members

		public string Code
		{
			get { return this[TzLanguageFilter.Code].StringValue; }
			set { this[TzLanguageFilter.Code].Value = value; }
		}

		public string Name
		{
			get { return this[TzLanguageFilter.Name].StringValue; }
			set { this[TzLanguageFilter.Name].Value = value; }
		}

		int ILanguage.ID
		{
			get { return ID; }
			set { ID = value; }
		}
		#endregion
		#endregion
	}
}
