/*
 * Wraps one row of the UserGroup table and exposes it as a COM-visible IUserGroup. Unlike the
 * other row classes, the explicit IUserGroup.ID reads and writes the ID column through the indexer
 * instead of the inherited ID. Name and Description are trimmed when read, and Description is
 * stored in the Remarks column.
 */
using System;
using System.Runtime.InteropServices;
using IxtaVik;

namespace DradaVel
{
	[ComVisible(true), ClassInterface(ClassInterfaceType.None), Guid("13E39485-D2EA-4567-A157-BB1D9136D749")]
	public class UserGroup : TzDataRow, IUserGroup
	{
		#region Constructors and Destructor
		public UserGroup() : base(TzTable.UserGroup)
		{}
		#endregion
		#region Public properties
		#region IUserGroup Members

		int IUserGroup.ID
		{
			get { return this[TzUserGroupFilter.ID].IntValue; }
			set { this[TzUserGroupFilter.ID].Value = value; }
		}

		public string Name
		{
			get { return this[TzUserGroupFilter.Name].StringTrimValue; }
			set { this[TzUserGroupFilter.Name].Value = value; }
		}

		public string Description
		{
			get { return this[TzUserGroupFilter.Remarks].StringTrimValue; }
			set { this[TzUserGroupFilter.Remarks].Value = value; }
		}

		public bool IsSystem
		{
			get { return this[TzUserGroupFilter.IsSys].BooleanValue; }
			set { this[TzUserGroupFilter.IsSys].Value = value; }
		}
		#endregion
		#endregion
	}
}
