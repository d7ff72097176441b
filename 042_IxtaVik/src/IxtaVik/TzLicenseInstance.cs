/*
 * Holds one license's state and moves it to and from XML: the feature groups and items, header
 * fields such as codes, dates, role and status, and an error manager. Each constructor calls Init,
 * which builds one group object per TzLicenseGroupType value and one item object per
 * TzLicenseItemType value and points each back at this instance. Init then fills the fields from
 * the supplied XML, or through TzLicenseServer.EvaluateLicense with the file path. IsLicesed
 * answers feature checks from the item table, and Compare narrows this instance's items against
 * TzLicenseManager.LicenseInstance. TzLicenseInstanceCollection keeps instances per login, matched
 * without regard to case, and falls back to the main instance for an empty login.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.IO;
using System.Text;
using System.Collections;
using System.Xml.Serialization;

namespace IxtaVik
{
	[TzCustomConfigClass]
	public sealed class TzLicenseInstance
	{
		private string m_sqlServerVersion = string.Empty;

		/// <summary>
		/// Root element name passed to TzConfigManager.Serialize in GetXMLLicenseString.
		/// </summary>
		const string xmlRootName = "ObbenixLicense";
        const string licensedPropName = "licensed";

		/// <summary>
		/// Groups keyed by their TzLicenseGroupType value.
		/// </summary>
		Hashtable m_groupHash;
		/// <summary>
		/// Items keyed by their TzLicenseItemType value.
		/// </summary>
		Hashtable m_itemHash;
		/// <summary>
		/// Holds both groups and items; a boxed value of one enum type never equals one of another
		/// type, so group and item keys cannot collide even when their numbers match.
		/// </summary>
		Hashtable m_allItemsHash;
		/// <summary>
		/// Guards the rebuild of the three tables in Init and the reads in Groups, AllLicenseItems,
		/// GetItems and GetXMLLicenseString.
		/// </summary>
		object syncHash = new object();
		string m_initXML = string.Empty;
		private string m_installCode = string.Empty;
		private string m_nativeInstallCode = string.Empty;
		private string m_licenseCode = string.Empty;
		private string m_email = string.Empty;
		private string m_licenseFilePath = string.Empty;
		private string m_company = string.Empty;
		private DateTime m_fileDate = DateTime.Now;
		private TzLicenseStatus m_status;
		private	TzLicenseProtectResult m_protectResult;
		private	TzLicenseRole m_licenseRole;
		private TzErrorManager m_errorManager;
		private TzLicenseAction m_licenseAction;
		private DateTime m_expirationDate = DateTime.Now;
		private bool m_isExpired;
		private int m_expireDays;
		private bool m_isForcedDemo;
		private TzLicenseType m_licenseType;
		public int MobilityExpieredDays = -1;

		public TzLicenseInstance(bool autoCompare, string licenseFilePath)
		{
			m_licenseFilePath = licenseFilePath;
			Init(autoCompare);
		}

		/// <summary>
		/// Leaves the file path empty, so IsGroupLicense is false and Init loads from this XML
		/// instead of asking the license server.
		/// </summary>
		public TzLicenseInstance(string initXML)
		{
			m_initXML = initXML;
			Init(true);
		}

		public string LicenseFilePath
		{
			get
			{
				return m_licenseFilePath;
			}
		}

		[TzConfigItem]
		public TzLicenseStatus Status
		{
			get
			{
				return m_status;
			}
			set
			{
				m_status = value;
			}
		}

		[TzConfigItem]
		public string Company
		{
			get
			{
				return m_company;
			}
			set
			{
				m_company = value;
			}
		}

		[TzConfigItem]
		public DateTime LicenseDate
		{
			get
			{
				return m_fileDate;
			}
			set
			{
				m_fileDate = value;
			}
		}

		[TzConfigItem]
		public int ExpireDays
		{
			get
			{
				return m_expireDays;
			}
			set
			{
				m_expireDays = value;
			}
		}

		[TzConfigItem]
		public DateTime ExpirationDate
		{
			get
			{
				return m_expirationDate;
			}
			set
			{
				m_expirationDate = value;
			}
		}

		[TzConfigItem]
		public bool IsExpired
		{
			get
			{
				return m_isExpired;
			}
			set
			{
				m_isExpired = value;
			}
		}

		[TzConfigItem]
		public TzLicenseAction LicenseAction
		{
			get
			{
				return m_licenseAction;
			}
			set
			{
				m_licenseAction = value;
			}
		}

		public TzLicenseType LicenseType
		{
			get
			{
				return m_licenseType;
			}
			set
			{
				m_licenseType = value;
			}
		}

		[TzConfigItem]
		public TzLicenseProtectResult ProtectResult
		{
			get
			{
				return m_protectResult;
			}
			// Any result other than Protected forces Demo status and sets the main error to
			// LICENSE_STARTED_IN_DEMO_MODE. It then appends the error mapped from the result
			// unless an item with that error is already listed, so setting the same result twice
			// adds it once.
			set
			{
				m_protectResult = value;
				if (value != TzLicenseProtectResult.Protected)
				{
					m_status = TzLicenseStatus.Demo;

					m_errorManager.Error = TzCommandError.LICENSE_STARTED_IN_DEMO_MODE;
					TzCommandError error = TzAttributProvider.GetCommandError(value);
					foreach(TzErrorItemAttribute item in m_errorManager.ErrorItems)
					{
						if (item.Error == error)
							return;
					}
					m_errorManager.ErrorItems.Add(new TzErrorItemAttribute(error));
				}
			}
		}

		[TzConfigItem]
		public TzLicenseRole LicenseRole
		{
			get
			{
				return m_licenseRole;
			}
			set
			{
				m_licenseRole = value;
			}
		}

		[TzConfigItem]
		public string InstallCode
		{
			get
			{
				return m_installCode;
			}
			set 
			{
				m_installCode = value;
			}
		}

		public string NativeInstallCode
		{
			get
			{
				return m_nativeInstallCode;
			}
			set 
			{
				m_nativeInstallCode = value;
			}
		}

		[TzConfigItem]
		public string LicenseCode
		{
			get
			{
				return m_licenseCode;
			}
			set 
			{
				m_licenseCode = value;
			}
		}

		#region sqlserver version
		/// <summary>
		/// Gets or sets the MS Sql Server version to be checked against.
		/// Set to Null to match ANY version.
		/// </summary>
		[TzConfigItem]
		public string SqlServerVersion
		{
			get
			{
				return m_sqlServerVersion;
			}
			set
			{
				m_sqlServerVersion = value;
			}
		}
		#endregion

		[TzConfigItem]
		public string Email
		{
			get
			{
				return m_email;
			}
			set 
			{
				m_email = value;
			}
		}

		[TzConfigItem]
		public bool IsForcedDemo
		{
			get
			{
				return m_isForcedDemo;
			}
			set
			{
				m_isForcedDemo = value;
			}
		}

		public TzErrorManager ErrorManager
		{
			get
			{
				return m_errorManager;
			}
		}


		/// <summary>
		/// Adds the table named "LicenseError" only while an error is set; GetErrorTable is the
		/// reverse and clears the manager when the table is absent.
		/// </summary>
		public void AddErrorTable(DataSet ds)
		{
			if (m_errorManager.Error != TzCommandError.NONE)
				ds.Tables.Add(m_errorManager.GetDataTable("LicenseError"));
		}

		public void GetErrorTable(DataSet ds)
		{
			if (ds.Tables.Contains("LicenseError"))
				m_errorManager.SetDataTable(ds.Tables["LicenseError"]);
			else
				m_errorManager.Clear();
		}

		/// <summary>
		/// The loops cast 0..Length-1 to each enum, so they reach every member only when its values
		/// run without gaps from zero. Each value must carry a matching attribute, and
		/// Hashtable.Add throws on a repeated key. The tables are built anew on every call,
		/// including through Reset.
		/// </summary>
		private void Init(bool autoComapre)
		{
			lock(syncHash)
			{
				m_groupHash = new Hashtable();
				m_itemHash = new Hashtable();
				m_allItemsHash = new Hashtable();
				for(int i = 0; i < Enum.GetValues(typeof(TzLicenseGroupType)).Length; i ++)
				{
					TzLicenseGroupType groupType = (TzLicenseGroupType)i ;
					TzLicenseGroup licenseGroup = TzAttributProvider.GetAttribute(groupType, typeof(TzLicenseGroup)) as TzLicenseGroup;
					licenseGroup.LicenseInstance = this;
					m_groupHash.Add(groupType, licenseGroup);
					m_allItemsHash.Add(groupType, licenseGroup);
				}

				for(int i = 0; i < Enum.GetValues(typeof(TzLicenseItemType)).Length; i ++)
				{
					TzLicenseItemType itemType = (TzLicenseItemType)i ;
					TzLicenseItem licenseItem = TzAttributProvider.GetAttribute(itemType, typeof(TzLicenseItem)) as TzLicenseItem;
					licenseItem.LicenseInstance = this;
					m_itemHash.Add(itemType, licenseItem);
					m_allItemsHash.Add(itemType, licenseItem);
				}
			}
			
			// Created before loading because the ProtectResult setter writes into it, and the
			// loading below fills this instance's properties.
			m_errorManager = new TzErrorManager();
			if (m_initXML != string.Empty)
			{
				SetXMLLicenseString(m_initXML);
			}
			else
			{
				TzLicenseServer.EvaluateLicense(this, m_licenseFilePath);
			}
		}

		/// <summary>
		/// True only for instances built from a non-blank file path, as done for each login in
		/// TzLicenseInstanceCollection.Add.
		/// </summary>
		public bool IsGroupLicense
		{
			get
			{
				return m_licenseFilePath.Trim() != string.Empty;
			}
		}

		#region group
		public string GroupName
		{
			get
			{
				// Gives the file name without its folder or extension, trimmed; for example a path
				// ending in "\Sales.xml" gives "Sales".
				return Path.GetFileNameWithoutExtension(Path.GetFileName(m_licenseFilePath)).Trim();
			}
		}
		#endregion

		/// <summary>
		/// The lock covers only fetching the reference; callers receive the live table, not a copy.
		/// </summary>
		public Hashtable Groups
		{
			get
			{
				lock(syncHash)
				{
					return m_groupHash;
				}
			}
		}

		[TzConfigItem]
		public Hashtable AllLicenseItems
		{
			get
			{
				lock(syncHash)
				{
					return m_allItemsHash;
				}
			}
		}

		/// <summary>
		/// Scans every item and keeps those whose group's Type equals the argument; because boxed
		/// enum equality also compares the type, only a TzLicenseGroupType value can match.
		/// </summary>
		public System.Collections.Generic.List<TzLicenseItem> GetItems(Enum group)
		{
			lock(syncHash)
			{
				System.Collections.Generic.List<TzLicenseItem> itemList = new System.Collections.Generic.List<TzLicenseItem>();
				foreach(TzLicenseItem item in m_itemHash.Values)
				{
					if (item.Group.Type.Equals(group))
					{
						itemList.Add(item);
					}
				}
				return itemList;
			}
		}

		/// <summary>
		/// Returns groups and items together in Hashtable order, without taking the lock.
		/// </summary>
		public System.Collections.Generic.List<ITzAccessItem> GetAccessItems()
		{
			System.Collections.Generic.List<ITzAccessItem> itemList = new System.Collections.Generic.List<ITzAccessItem>();
			foreach(ITzAccessItem item in m_allItemsHash.Values)
			{
				itemList.Add(item);
			}
			return itemList;
		}

		public System.Collections.Generic.List<TzLicenseGroup> GetGroups()
		{
			System.Collections.Generic.List<TzLicenseGroup> groupList = new System.Collections.Generic.List<TzLicenseGroup>();
			foreach(TzLicenseGroup group in m_groupHash.Values)
			{
				groupList.Add(group);
			}
			return groupList;
		}

		public void SetXMLLicenseString(string licenseString)
		{
            TzConfigManager.Deserialize(this, licenseString);
		}

		const string licenseFileName = "ObbenixLicense.xml";

		public void SetXMLLicense(string path)
		{
			SetXMLLicense(path, string.Empty);
		}

		/// <summary>
		/// A blank file name falls back to ObbenixLicense.xml; the text is read as UTF-16, the same
		/// encoding SaveXMLLicense writes, so a saved file reads back unchanged.
		/// </summary>
		public void SetXMLLicense(string path, string fileName)
		{
			if (fileName.Trim() == string.Empty)
				fileName = licenseFileName;

			string licenseText = string.Empty;
			using (StreamReader reader = new StreamReader(Path.Combine(path, fileName), Encoding.Unicode))
			{
				licenseText = reader.ReadToEnd();
			}
			SetXMLLicenseString(licenseText);
		}

		public string GetXMLLicenseString()
		{
			lock(syncHash)
			{
                return TzConfigManager.Serialize(xmlRootName, this);
			}
		}

		public void SaveXMLLicense(string path)
		{
			SaveXMLLicense(path, string.Empty);
		}

		public void SaveXMLLicense(string path, string fileName)
		{
			if (fileName.Trim() == string.Empty)
				fileName = licenseFileName;
			// Passing false overwrites any existing file rather than appending.
			using (StreamWriter writer = new StreamWriter(Path.Combine(path, fileName), false, Encoding.Unicode))
			{
				writer.Write(GetXMLLicenseString());
			}
		}

		/// <summary>
		/// True while status is Demo, for a null type, or for a type not in the table; only
		/// otherwise does the item's own Licensed decide. Thus in Demo every feature check passes.
		/// </summary>
		public bool IsLicesed(Enum itemType)
		{
			return (Status == TzLicenseStatus.Demo ||
				itemType == null ||
				!m_allItemsHash.Contains(itemType) ||
				(m_allItemsHash[itemType] as ITzLicenseItem).Licensed);
		}

		/// <summary>
		/// For each item, looks up the entry of the same Type in the main instance. When both are
		/// licensed, the item copies the main restriction, is a restriction license and the counts
		/// differ, it reloads the restriction from the server: first for its own Code, then for
		/// each header in order, stopping after the first one the server reports licensed. For
		/// headers "1050", "1000" and "1900", a licensed "1050" ends the loop at once.
		/// </summary>
		public void Compare()
		{
			foreach (ITzServerLicenseItem item in AllLicenseItems.Values)
			{
				ITzServerLicenseItem serverItem = TzLicenseManager.LicenseInstance.AllLicenseItems[item.Type] as ITzServerLicenseItem;

				if (item.Licensed)
				{
					if (serverItem.Licensed)
					{
						if (item.CopyMainRestriction)
						{
							if (item.IsRestrictionLicense)
							{
								if (item.RestrictionCount != serverItem.RestrictionCount)
								{
									if (item.Code != string.Empty)
									{
										item.SetRestriction(item.Code, TzLicenseServer.GetLicense(TzLicenseServer.LicenseInstance, item.Code));
									}

									if (item.LicenseHeaders != null
										&& item.LicenseHeaders.Length != 0)
									{
										foreach (string code in item.LicenseHeaders)
										{
											item.SetRestriction(code, TzLicenseServer.GetLicense(TzLicenseServer.LicenseInstance, code));
											if (TzLicenseServer.IsLicensed(TzLicenseServer.LicenseInstance, code))
												break;
										}
									}
								}
							}
						}
					}
				}
				// An item stays licensed only if the main instance also licenses it.
				item.Licensed = item.Licensed && serverItem.Licensed;
			}

			// A Demo status is kept; any other status takes the server's status.
			if (Status != TzLicenseStatus.Demo)
				Status = TzLicenseServer.Status;
		}

		public void Reset()
		{
			ErrorManager.Clear();
			// Rebuilds the tables and reloads from the same XML string or file path given at
			// construction.
			Init(true);
		}
	}

	#region TzLicenseInstanceCollection
	public class TzLicenseInstanceCollection
	{
		System.Collections.Generic.Dictionary<string, TzLicenseInstance> m_items;
		public TzLicenseInstanceCollection()
		{
			m_items = new System.Collections.Generic.Dictionary<string, TzLicenseInstance>(StringComparer.OrdinalIgnoreCase);
		}

		/// <summary>
		/// A null or empty login gives the main instance; an unknown login throws
		/// KeyNotFoundException from the dictionary.
		/// </summary>
		public TzLicenseInstance this[string login]
		{
			get
			{
				if (string.IsNullOrEmpty(login))
					return TzLicenseManager.LicenseInstance;

				return m_items[login];
			}
		}
		/// <summary>
		/// The new instance is built, and its license file evaluated, before the lookup; an
		/// existing entry for the same login is replaced.
		/// </summary>
		public void Add(string login, string fileName)
		{
			TzLicenseInstance item = new TzLicenseInstance(true, fileName);
			if (m_items.ContainsKey(login))
				m_items[login] = item;
			else
				m_items.Add(login, item);
		}

		/// <summary>
		/// Drops every per-login instance and reloads the main one.
		/// </summary>
		public void Reset()
		{
			m_items.Clear();
			TzLicenseManager.LicenseInstance.Reset();
		}
	}
	#endregion
}
