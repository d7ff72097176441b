/*
 * License item tied to a user-client flag column that reports up to four header codes and sums
 * restriction values per code. TzLicenseServer.EvaluateLicense feeds each code and header into
 * OnSetRestriction, and CheckCustomClientRestriction uses FieldEnum to count the clients whose
 * flag is set.
 */
using System.Collections.Generic;

namespace IxtaVik
{
	public class TzClientDependentLicenseItem : TzLicenseItem
	{
		TzUserClientFilter _fieldEnum;
		/// <summary>
		/// Column read from user-client rows in CheckCustomClientRestriction; a row counts toward
		/// this item only when its value in this column is true.
		/// </summary>
		public TzUserClientFilter FieldEnum
		{
			get { return _fieldEnum; }
			set { _fieldEnum = value; }
		}
		string _parentCode;
		string _clientDependentCode;
		string _inheritedParentCode;
		string _inheritedClientDependentCode;
		/// <summary>
		/// Holds the last restriction value per code; the sum of its values is the item's total.
		/// </summary>
		Dictionary<string, int> _codeHash = new Dictionary<string, int>();
		public TzClientDependentLicenseItem(TzUserClientFilter fieldEnum, string code, TzLicenseItemType type)
			:
			base(code, type)
		{
			_parentCode = code;
			_fieldEnum= fieldEnum;
		}
		public TzClientDependentLicenseItem(TzUserClientFilter fieldEnum, string parentCode, string clientDependentCode, TzLicenseItemType type)
			:
			base(parentCode, type)
		{
			_parentCode = parentCode;
			_clientDependentCode = clientDependentCode;
			_fieldEnum = fieldEnum;
		}
		public TzClientDependentLicenseItem(TzUserClientFilter fieldEnum, string parentCode, string clientDependentCode, TzLicenseItemType type, string inheritedParentCode, string inheritedClientDependentCode)
			:
			base(parentCode, type)
		{
			_parentCode = parentCode;
			_clientDependentCode = clientDependentCode;
			_fieldEnum = fieldEnum;
			_inheritedParentCode = inheritedParentCode;
			_inheritedClientDependentCode = inheritedClientDependentCode;
		}
		/// <summary>
		/// Order is parent, client-dependent, inherited parent, inherited client-dependent; null or
		/// whitespace codes are skipped, so the result can be empty but is never null.
		/// </summary>
		protected override string[] OnGetLicenseHeaders()
		{
			List<string> headerList = new List<string>();
			if (!string.IsNullOrWhiteSpace(_parentCode))
			{
				headerList.Add(_parentCode);
			}
			if (!string.IsNullOrWhiteSpace(_clientDependentCode))
			{
				headerList.Add(_clientDependentCode);
			}
			if (!string.IsNullOrWhiteSpace(_inheritedParentCode))
			{
				headerList.Add(_inheritedParentCode);
			}
			if (!string.IsNullOrWhiteSpace(_inheritedClientDependentCode))
			{
				headerList.Add(_inheritedClientDependentCode);
			}
			return headerList.ToArray();
		}
		protected override TzLicenseGroupType GroupType
		{
			get { return TzLicenseGroupType.Misc; }
		}
		protected override bool OnGetIsRestriction()
		{
			return true;
		}
		protected override bool OnGetIsLicensed(bool licenseValue)
		{
			return base.OnGetIsLicensed(licenseValue);
		}
		protected override int OnGetRestrictionCount(int licensedRestriction)
		{
			return base.OnGetRestrictionCount(licensedRestriction);
		}
		/// <summary>
		/// Setting a code again replaces its value instead of adding it twice: A=3 then B=2 returns
		/// 5, and then A=1 returns 3. A code passed twice, as when it is both the item's code and
		/// one of its headers, is therefore counted once.
		/// </summary>
		protected override int OnSetRestriction(string code, int restValue)
		{
			if (!_codeHash.ContainsKey(code))
			{
				_codeHash.Add(code, restValue);
			}
			else
			{
				_codeHash[code] = restValue;
			}
			int result = 0;
			foreach (int restriction in _codeHash.Values)
			{
				result += restriction;
			}
			return result;
		}
		protected override bool OnGetIsStandalonecode()
		{
			return false;
		}
		/// <summary>
		/// With this true, EvaluateLicense keeps Licensed from the item's own code and uses the
		/// headers only for restriction sums.
		/// </summary>
		protected override bool OnGetIsParentCodeDriven()
		{
			return true;
		}
		public string LicenseName
		{
			get
			{
				return TzLocalization.GetEnumText((System.Enum)Type);
			}
		}
	}
}
