/*
 * Defines the license entries that TzLicenseInstance holds. TzLicenseItemBase is an attribute
 * carrying an enum type, an optional code, a licensed flag and a stored restriction count. Each of
 * its public members delegates to a protected virtual hook, and subclasses change behaviour only
 * by overriding hooks. TzLicenseItem ties an item to a group, read through its owning instance,
 * and requires that group to be licensed too; the per-group classes only choose the group. Leaf
 * classes set demo defaults, header codes and how server values become counts. RestrictionCount
 * returns the hook default while the owning instance is in Demo status, and the hook-adjusted
 * stored value otherwise.
 */
using System;
using System.Linq;

namespace IxtaVik
{
	[TzCustomConfigClass]
	public class TzLicenseItemBase : Attribute, ITzServerLicenseItem, ITzLicenseItem, ITzAccessItem
	{
		string m_code = string.Empty;
		bool m_isLicensed;
		string m_ProtectCode;
		System.Enum m_type;
		/// <summary>
		/// Written only by SetRestriction, after the subclass hook has transformed the incoming
		/// value.
		/// </summary>
		int m_restrctionCount;
		/// <summary>
		/// Must be set before Licensed, RestrictionCount, Group or Accessed are read;
		/// TzLicenseInstance.Init assigns it right after creating each entry.
		/// </summary>
		TzLicenseInstance m_licenseInstance;
		System.Enum[] m_enums;
		/// <summary>
		/// Without a code the entry starts with the given licensed flag and an empty Code, so
		/// Compare skips the own-code lookup for it.
		/// </summary>
		public TzLicenseItemBase(bool isLicensed, System.Enum type)
		{
			m_isLicensed = isLicensed;
			m_type = type;
			m_enums = new Enum[]{type};
		}

		/// <summary>
		/// With a code the entry starts unlicensed; Compare uses the code to fetch its restriction
		/// from the server.
		/// </summary>
		public TzLicenseItemBase(string code, System.Enum type)
		{
			m_isLicensed = false;
			m_type = type;
			m_code = code;
			m_enums = new Enum[]{type};
		}

		#region ITzServerLicenseItem Members

		public Enum Type
		{
			get
			{
				return m_type;
			}
		}

		public string Code
		{
			get
			{
				return m_code;
			}
		}

		public string[] LicenseHeaders
		{
			get
			{
				return OnGetLicenseHeaders();
			}
		}

		/// <summary>
		/// The getter passes the stored flag through OnGetIsLicensed, so a subclass can report true
		/// whatever was set, as TzCurrencyLicenseItem does; the setter stores the raw value.
		/// </summary>
		[TzConfigItem]
		public bool Licensed
		{
			get
			{
				return OnGetIsLicensed(m_isLicensed);
			}
			set
			{
				m_isLicensed = value;
			}
		}

		[TzConfigItem]
		public string ProtectCode
		{
			get 
			{
				return m_ProtectCode;
			}
			set { m_ProtectCode = value; }
		}

		public bool IsRestrictionLicense
		{
			get
			{
				return OnGetIsRestriction();
			}
		}

		/// <summary>
		/// The stored count is whatever the subclass hook returns, not necessarily restValue;
		/// TzClientLicenseItem, for example, maps any code except "1050" to 7.
		/// </summary>
		public void SetRestriction(string code, int restValue)
		{
			m_restrctionCount = OnSetRestriction(code, restValue);
		}

		public void Reset()
		{
			OnReset();
		}

		/// <summary>
		/// For TzClientLicenseItem this gives 7 in Demo and the stored value otherwise.
		/// </summary>
		public int RestrictionCount
		{
			get
			{
				if (LicenseInstance.Status == TzLicenseStatus.Demo) 
					return OnGetDefaultRestriction();
				return OnGetRestrictionCount(m_restrctionCount);
			}
		}

		public bool CheckOnInsertUpdate
		{
			get
			{
				return OnCheckOnInsertUpdate();
			}
		}

		public bool CopyMainRestriction
		{
			get
			{
				return OnGetCopyMainRestriction();
			}
		}

		public bool IsStandaloneCode
		{
			get
			{
				return OnGetIsStandalonecode();
			}
		}

		public bool IsParentCodeDriven
		{
			get
			{
				return OnGetIsParentCodeDriven();
			}
		}

		protected virtual bool OnCheckOnInsertUpdate()
		{
			return true;
		}

		protected virtual bool OnGetIsStandalonecode()
		{
			return true;
		}

		protected virtual bool OnGetIsParentCodeDriven()
		{
			return false;
		}
		protected virtual void OnReset()
		{
		}

		protected virtual bool OnGetCopyMainRestriction()
		{
			return true;
		}

		protected virtual bool OnGetIsRestriction()
		{
			return false;
		}
		protected virtual int OnGetDefaultRestriction()
		{
			return 1;
		}

		protected virtual bool OnGetIsLicensed(bool licenseValue)
		{
			return licenseValue;
		}
		#endregion

		protected virtual int OnSetRestriction(string code, int restValue)
		{
			return restValue;
		}

		protected virtual string[] OnGetLicenseHeaders()
		{
			return null;
		}

		protected virtual int OnGetRestrictionCount(int licensedRestriction)
		{
			return licensedRestriction;
		}

		public TzLicenseInstance LicenseInstance
		{
			get
			{
				return m_licenseInstance;
			}
			set
			{
				m_licenseInstance = value;
			}
		}

		public override string ToString()
		{
			return Type.ToString();
		}

		#region ITzAccessItem Members

		public Enum[] ItemEnums
		{
			get { return m_enums; }
		}

		/// <summary>
		/// Goes through the owning instance's IsLicesed, so it is true for every entry while that
		/// instance is in Demo status.
		/// </summary>
		public bool Accessed
		{
			get { return LicenseInstance.IsLicesed(m_type); }
		}

		#endregion
	}

	#region TzLicenseGroup
	/// <summary>
	/// Entry for a whole feature group; every TzLicenseItem reads its group's Licensed when
	/// reporting its own.
	/// </summary>
	[TzCustomConfigClass]
	public class TzLicenseGroup : TzLicenseItemBase
	{
		public TzLicenseGroup(bool isLicensed, TzLicenseGroupType type):base(isLicensed, type)
		{
			
		}

		public TzLicenseGroup(string code,TzLicenseGroupType type):base(code, type)
		{
			
		}
	}
	#endregion

	#region TzLicenseItem
	[TzCustomConfigClass]
	public abstract class TzLicenseItem : TzLicenseItemBase
	{
		/// <summary>
		/// Code-less items start licensed, so their group's flag alone decides.
		/// </summary>
		protected TzLicenseItem(TzLicenseItemType type):base(true, type)
		{
			
		}

		protected TzLicenseItem(string code, TzLicenseItemType type):base(code, type)
		{
			
		}

		/// <summary>
		/// Looks the group up by GroupType in the owning instance's Groups table.
		/// </summary>
		public TzLicenseGroup Group
		{
			get
			{
				return LicenseInstance.Groups[GroupType] as TzLicenseGroup;
			}
		}

		protected abstract TzLicenseGroupType GroupType
		{
			get;
		}


		/// <summary>
		/// An item is licensed only if its own flag and its group's flag are both true; an
		/// unlicensed group turns off all its items except subclasses that override this hook
		/// again.
		/// </summary>
		protected override bool OnGetIsLicensed(bool licenseValue)
		{
			return base.OnGetIsLicensed(licenseValue) &&
				Group.Licensed;
		}
	}
	#endregion

	#region MasterData
	public class TzMDLicenseItem : TzLicenseItem
	{
		protected override TzLicenseGroupType GroupType
		{
			get { return TzLicenseGroupType.MasterData; }
		}

		public TzMDLicenseItem(TzLicenseItemType type):base(type)
		{
			
		}

		public TzMDLicenseItem(string code, TzLicenseItemType type):base(code, type)
		{
			
		}
	}

	/// <summary>
	/// Always licensed and a restriction license, but it does not copy the main restriction, so
	/// Compare never reloads its count. The count is -1 in Demo; otherwise a stored 0 gives 1 and
	/// any other stored value gives -1.
	/// </summary>
	public class TzCurrencyLicenseItem : TzMDLicenseItem
	{
		public TzCurrencyLicenseItem():base("1030", TzLicenseItemType.Currency)
		{
			
		}

		protected override bool OnGetIsRestriction()
		{
			return true;
		}

		protected override int OnGetDefaultRestriction()
		{
			return -1;
		}

		protected override bool OnGetIsLicensed(bool liceseValue)
		{
			return true;
		}

		protected override int OnGetRestrictionCount(int licensedRestriction)
		{
			if (licensedRestriction == 0)
				return 1;

			return -1;
		}

		protected override int OnSetRestriction(string code, int restValue)
		{
			return base.OnSetRestriction (code, restValue);
		}

		protected override bool OnGetCopyMainRestriction()
		{
			return false;
		}
	}

	#endregion

	#region client

	public class TzClientModeLicenseItem : TzLicenseItem
	{
		protected override TzLicenseGroupType GroupType
		{
			get { return TzLicenseGroupType.Client; }
		}

		public TzClientModeLicenseItem(TzLicenseItemType type):base(type)
		{

		}
	}

	/// <summary>
	/// Always licensed, with a Demo count of 7. It copies the main restriction, so Compare
	/// refreshes it from the headers "1050", "1000" and "1900" in that order. Setting code "1050"
	/// stores -1; any other code stores 7 whatever value the server gave.
	/// </summary>
	public class TzClientLicenseItem : TzClientModeLicenseItem
	{
		public TzClientLicenseItem():base(TzLicenseItemType.Client)
		{
			
		}

        protected override bool OnGetIsRestriction()
		{
			return true;
		}

		protected override int OnGetDefaultRestriction()
		{
			return 7;
		}

		protected override string[] OnGetLicenseHeaders()
		{
			return new string[]{"1050", "1000", "1900"};
		}

		protected override int OnSetRestriction(string code, int restValue)
		{
			if (code == "1050")
				return -1;
			return OnGetDefaultRestriction();
		}

        protected override bool OnGetCopyMainRestriction()
		{
            return true;
		}

		protected override bool OnGetIsLicensed(bool liceseValue)
		{
			return true;
		}

		protected override bool OnCheckOnInsertUpdate()
		{
			return false;
		}
	}

    /// <summary>
    /// Inherits the Client type and client behaviour, but turns off copying of the main restriction
    /// so Compare leaves its count alone.
    /// </summary>
    public class TzUserClientLicenseItem : TzClientLicenseItem
    {
        protected override bool OnGetCopyMainRestriction()
        {
            return false;
        }

        /// <summary>
        /// Counts distinct client GUIDs. A non-empty name counts clients in rows whose trimmed
        /// license name matches it by EqualNoCase. An empty name counts clients that appear only in
        /// rows with a blank license name: a client with one blank row and one row named "X" is
        /// left out, while a client with only blank rows counts once.
        /// </summary>
        public int GetCount(string licenseName, System.Collections.Generic.IEnumerable<TzDataRow> userClients)
        {
            int count;
            if (licenseName != string.Empty)
            {
                count = userClients.Where(dr => dr[TzUserClientFrnFilter.licenseName].StringTrimValue.EqualNoCase(licenseName)).Select(dr => dr[TzUserClientFrnFilter.clientGUID].GuidValue).Distinct().Count();
            }
            else
            {
                System.Collections.Generic.HashSet<Guid> clientInLicense = new System.Collections.Generic.HashSet<Guid>(userClients.Where(dr => dr[TzUserClientFrnFilter.licenseName].StringTrimValue != string.Empty).Select(dr => dr[TzUserClientFrnFilter.clientGUID].GuidValue).Distinct().ToList());
                count = userClients.Where(dr => dr[TzUserClientFrnFilter.licenseName].StringTrimValue == string.Empty && !clientInLicense.Contains(dr[TzUserClientFrnFilter.clientGUID].GuidValue))
                    .Select(dr => dr[TzUserClientFrnFilter.clientGUID].GuidValue).Distinct().Count();
            }

            return count;
        }
    }

    /// <summary>
    /// Always licensed; the count is 4 in Demo and -1 otherwise, whatever was stored.
    /// </summary>
    public class TzFiscalYearLicenseItem : TzClientModeLicenseItem
	{
		public TzFiscalYearLicenseItem():base(TzLicenseItemType.FiscalYear)
		{
			
		}

		protected override bool OnGetIsLicensed(bool liceseValue)
		{
			return true;
		}

		protected override bool OnGetIsRestriction()
		{
			return true;
		}

		protected override int OnGetDefaultRestriction()
		{
			return 4;
		}

		protected override int OnGetRestrictionCount(int licensedRestriction)
		{
				return -1;
		}
	}
	#endregion

	#region COA
	public class TzCOALicenseItem : TzLicenseItem
	{
		protected override TzLicenseGroupType GroupType
		{
			get { return TzLicenseGroupType.COA; }
		}

		public TzCOALicenseItem(TzLicenseItemType type):base(type)
		{
			
		}

		public TzCOALicenseItem(string code, TzLicenseItemType type):base(code, type)
		{
			
		}
	}
		
	#endregion

	#region PartyAddress
	public class TzPartyAddressLicenseItem : TzLicenseItem
	{
		protected override TzLicenseGroupType GroupType
		{
			get { return TzLicenseGroupType.PartyAddress; }
		}

		public TzPartyAddressLicenseItem(TzLicenseItemType type):base(type)
		{
			
		}
	}
	/// <summary>
	/// Derives from the general-ledger class, so its group is GenerealLedger although its type is
	/// PartyAddress; the count is 100 in Demo and -1 otherwise.
	/// </summary>
	public class TzPartyLicenseItem : TzGenerealLedgerLicenseItem
	{
		public TzPartyLicenseItem():base(TzLicenseItemType.PartyAddress)
		{
			
		}

		protected override bool OnGetIsRestriction()
		{
			return true;
		}

		protected override int OnGetDefaultRestriction()
		{
			return 100;
		}

		protected override int OnGetRestrictionCount(int licensedRestriction)
		{
			return -1;
		}
	}
	#endregion

	#region GenerealLedger
	public class TzGenerealLedgerLicenseItem : TzLicenseItem
	{
		protected override TzLicenseGroupType GroupType
		{
			get { return TzLicenseGroupType.GenerealLedger; }
		}

		public TzGenerealLedgerLicenseItem(TzLicenseItemType type):base(type)
		{
			
		}

		public TzGenerealLedgerLicenseItem(string code, TzLicenseItemType type):base(code, type)
		{
			
		}
	}

	/// <summary>
	/// The count is 200 in Demo and -1 otherwise.
	/// </summary>
	public class TzTransactionLicenseItem : TzGenerealLedgerLicenseItem
	{
		public TzTransactionLicenseItem():base(TzLicenseItemType.GeneralTransaction)
		{
			
		}

		protected override bool OnGetIsRestriction()
		{
			return true;
		}

		protected override int OnGetDefaultRestriction()
		{
			return 200;
		}

		protected override int OnGetRestrictionCount(int licensedRestriction)
		{
			return -1;
		}
	}

	/// <summary>
	/// Starts unlicensed because it is built with a code.
	/// </summary>
	public class TzRecurrentTransactionLicenseItem : TzGenerealLedgerLicenseItem
	{
		public TzRecurrentTransactionLicenseItem() : base("1040", TzLicenseItemType.RecurrentTransaction)
		{}
	}

	#endregion

	#region Receivables

	public class TzReceivablesLicenseItem : TzLicenseItem
	{
		protected override TzLicenseGroupType GroupType
		{
			get { return TzLicenseGroupType.Receivables; }
		}

		public TzReceivablesLicenseItem(TzLicenseItemType type):base(type)
		{
			
		}
		public TzReceivablesLicenseItem(string code, TzLicenseItemType type):base(code, type)
		{
			
		}
	}
	#endregion

	#region Misc

	public class TzMiscLicenseItem : TzLicenseItem
	{
		protected override TzLicenseGroupType GroupType
		{
			get { return TzLicenseGroupType.Misc; }
		}

		public TzMiscLicenseItem(TzLicenseItemType type):base(type)
		{
			
		}
		public TzMiscLicenseItem(string code, TzLicenseItemType type):base(code, type)
		{
			
		}
	}
	#endregion

	#region Payables

	public class TzPayablesLicenseItem : TzLicenseItem
	{
		protected override TzLicenseGroupType GroupType
		{
			get { return TzLicenseGroupType.Payables; }
		}

		public TzPayablesLicenseItem(TzLicenseItemType type):base(type)
		{
			
		}
	}
	#endregion

	#region Budgeting

	public class TzBudgetingLicenseItem : TzLicenseItem
	{
		protected override TzLicenseGroupType GroupType
		{
			get { return TzLicenseGroupType.Budgeting; }
		}

		public TzBudgetingLicenseItem(TzLicenseItemType type):base(type)
		{
			
		}
	}
	#endregion

	#region ReportingSystem
	public class TzReportingSystemLicenseItem : TzLicenseItem
	{
		protected override TzLicenseGroupType GroupType
		{
			get { return TzLicenseGroupType.ReportingSystem; }
		}

		public TzReportingSystemLicenseItem(TzLicenseItemType type):base(type)
		{
			
		}
	}
	#endregion

	#region Consolidation
	public class TzConsolidationLicenseItem : TzLicenseItem
	{
		protected override TzLicenseGroupType GroupType
		{
			get { return TzLicenseGroupType.Consolidation; }
		}

		public TzConsolidationLicenseItem(TzLicenseItemType type):base(type)
		{
			
		}
	}
	#endregion

	#region NONE

	public class TzNONELicenseItem : TzLicenseItem
	{
		protected override TzLicenseGroupType GroupType
		{
			get { return TzLicenseGroupType.NONE; }
		}

		public TzNONELicenseItem():base(TzLicenseItemType.NONE)
		{
			
		}
	}
	#endregion

	#region UserAccounts
	/// <summary>
	/// Always licensed, in group Misc; its count adds up the values given through SetRestriction on
	/// top of a per-item default.
	/// </summary>
	public class TzUserAccountLicenseItem : TzLicenseItem
	{
		/// <summary>
		/// Running total of restriction values set for codes other than a positive "1900"; only
		/// OnReset clears it.
		/// </summary>
		int m_cumulativeRestrioction = 0;
		public static int DefaultUserCount = 2;
		public bool IsTopalino { get; private set; }
		public static string UserLicenseCode = "9000";
		/// <summary>
		/// Copied from the static at construction, so later changes to DefaultUserCount reach only
		/// new items.
		/// </summary>
		int m_userDefaultCount = DefaultUserCount;
		public TzUserAccountLicenseItem():base(TzLicenseItemType.UserAccount)
		{
			IsTopalino = false;
		}

		protected override bool OnCheckOnInsertUpdate()
		{
			return false;
		}

		protected override string[] OnGetLicenseHeaders()
		{
			return new string[]{"9000", "1900"};
		}

		protected override bool OnGetIsLicensed(bool liceseValue)
		{
			return true;
		}

		protected override TzLicenseGroupType GroupType
		{
			get { return TzLicenseGroupType.Misc; }
		}

		protected override bool OnGetIsRestriction()
		{
			return true;
		}

		protected override bool OnGetIsStandalonecode()
		{
			return false;
		}

		/// <summary>
		/// A positive value for "1900" sets IsTopalino, drops the default to 1 and stores 0 without
		/// adding to the total. Any other code adds its value to the total.
		/// </summary>
		protected override int OnSetRestriction(string code, int restValue)
		{
			if (code == "1900" && restValue > 0)
			{
				IsTopalino = true;
				m_userDefaultCount = 1;
				return 0;
			}
			m_cumulativeRestrioction += restValue;
			return base.OnSetRestriction (code, restValue);
		}

		protected override int OnGetDefaultRestriction()
		{
			return m_userDefaultCount;
		}

		/// <summary>
		/// Ignores the stored value. After SetRestriction("9000", 5) the count is 5 + 2 = 7; a
		/// later SetRestriction("1900", 3) lowers it to 5 + 1 = 6.
		/// </summary>
		protected override int OnGetRestrictionCount(int licensedRestriction)
		{
			return m_cumulativeRestrioction + m_userDefaultCount;
		}

		protected override bool OnGetCopyMainRestriction()
		{
			return false;
		}

		/// <summary>
		/// Clears only the running total; IsTopalino and the lowered default stay as they were.
		/// </summary>
		protected override void OnReset()
		{
			m_cumulativeRestrioction = 0;
			base.OnReset();
		}

        public int GetCount(string licenseName, System.Collections.Generic.IEnumerable<TzDataRow> users)
        {
            // Counts rows that are non-null, active and Obbenix users, with a trimmed license name
            // that matches by EqualNoCase.
            return users.Count(u => u != null && !u[TzUserAccountFilter.isInactive].BooleanValue && u[TzUserAccountFilter.isObbenixUser].BooleanValue && u[TzUserAccountFilter.licenseName].StringTrimValue.EqualNoCase(licenseName));
        }

        public int GetWebUsersCount(string licenseName, System.Collections.Generic.IEnumerable<TzDataRow> users)
        {
            // Same filter, but on the web-user flag instead of the Obbenix-user flag.
            return users.Count(u => u != null && !u[TzUserAccountFilter.isInactive].BooleanValue && u[TzUserAccountFilter.isWebUser].BooleanValue && u[TzUserAccountFilter.licenseName].StringTrimValue.EqualNoCase(licenseName));
        }

        public int GetApiUsersCount(string licenseName, System.Collections.Generic.IEnumerable<TzDataRow> users)
        {
            // Counts active API users with a matching license name that are not Obbenix users, so
            // no row is counted both here and in GetCount.
            return users.Count(u => u != null && !u[TzUserAccountFilter.isInactive].BooleanValue && u[TzUserAccountFilter.isAPIUser].BooleanValue && !u[TzUserAccountFilter.isObbenixUser].BooleanValue && u[TzUserAccountFilter.licenseName].StringTrimValue.EqualNoCase(licenseName));
        }
	}

	#endregion
}
