/*
 * Holds two kinds of data: the description of an external program with its launch details, and
 * proxy settings kept per user in the registry under the update manager key. The proxy settings
 * live in static fields shared by the whole process. LoadProxyPoperties fills them from the
 * current user's 32-bit registry view, and SaveProxyPoperties writes the same three values back,
 * creating the key when it is missing.
 */
using System;
using System.Diagnostics;
using ZENRETIX.Tools.Xml;
using System.IO;
using System.ServiceProcess;

namespace IxtaVik
{
	/// <summary>
	/// Description of an external tool
	/// </summary>
	public class TzTool
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TzTool"/> class.
		/// </summary>
		/// <param name="name">Tool name.</param>
		/// <param name="path">Tool path.</param>
		public TzTool(string name, string path)
		{
			Name = name;
			Path = path;
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Returns Name, so a list control that displays items through ToString shows the tool's
		/// name.
		/// </summary>
		public override string ToString()
		{
			return Name;
		}

		#endregion

		#region Public Vars

		public string Name = "Tool";
		
		public string Path = string.Empty;
		
		/// <summary>
		/// The working directory and the command-line arguments both default to empty.
		/// </summary>
		public string WDir = string.Empty;
		
		public string Args = string.Empty;
	
		#endregion
	}


    public static class TzUpdateFtpProxySettings
    {
        #region Static Vars
    
        /// <summary>
        /// These values are shared process-wide: Load overwrites them, and Save writes whatever
        /// they hold at that moment.
        /// </summary>
        public static bool UseProxy = false;
        public static string ProxyAddress = string.Empty;
        public static int Port = 0;

        #endregion

        #region Methods
        #region Public

        /// <summary>
        /// Returns false when the key is missing or any read throws. The fields then keep their
        /// earlier values, or are partly updated if the failure came midway.
        /// </summary>
        public static bool LoadProxyPoperties()
        {
            try
            {
                Microsoft.Win32.RegistryKey rootKey =
                    Microsoft.Win32.RegistryKey.OpenBaseKey(
                            Microsoft.Win32.RegistryHive.CurrentUser,
                            Microsoft.Win32.RegistryView.Registry32); //cu  

                // Debug.Assert exists only in debug builds, so release builds go on and any
                // failure surfaces in the catch.
                System.Diagnostics.Debug.Assert(rootKey != null,
                    "Failed to get current user key");

                Microsoft.Win32.RegistryKey dwaKey =
                rootKey.OpenSubKey("Software\\Obbenix Software\\Obbenix\\Obbenix Update Manager", false);

                if (dwaKey == null)
                {
                    return false;
                }

                // Each field's current value is the GetValue default, so a missing value leaves
                // its field unchanged. Save stores the bool as the string True or False, which
                // Convert.ToBoolean parses back.
                UseProxy = Convert.ToBoolean(dwaKey.GetValue("UseProxy", UseProxy));
                ProxyAddress = (string)dwaKey.GetValue("ProxyAddress", ProxyAddress);
                Port = Convert.ToInt32(dwaKey.GetValue("Port", Port));

            }
            catch (Exception) 
            {
                return false;
            }

            return true;
        }  
        
        /// <summary>
        /// Returns true once all three values are written. It returns false when the key can
        /// neither be opened nor created, or on any exception, such as missing write access.
        /// </summary>
        public static bool SaveProxyPoperties()
        {
            try
            {
                Microsoft.Win32.RegistryKey rootKey =
                    Microsoft.Win32.RegistryKey.OpenBaseKey(
                            Microsoft.Win32.RegistryHive.CurrentUser,
                            Microsoft.Win32.RegistryView.Registry32); //cu  

                System.Diagnostics.Debug.Assert(rootKey != null,
                    "Failed to get current user key");

                Microsoft.Win32.RegistryKey dwaKey =
                rootKey.OpenSubKey(
                    "Software\\Obbenix Software\\Obbenix\\Obbenix Update Manager", true);

                if (dwaKey == null)
                {//if this sub key does not exist, create it.
                    // CreateSubKey creates every missing level of the path and returns it opened
                    // for writing.
                    dwaKey = Microsoft.Win32.RegistryKey.OpenBaseKey(
                                        Microsoft.Win32.RegistryHive.CurrentUser,
                                        Microsoft.Win32.RegistryView.Registry32).CreateSubKey("Software\\Obbenix Software\\Obbenix\\Obbenix Update Manager");
                }

                if (dwaKey == null)
                {
                    return false;
                }

                dwaKey.SetValue("UseProxy", UseProxy);
                dwaKey.SetValue("ProxyAddress", ProxyAddress);
                // Port is an int, so it is stored as a DWORD value; the other two are stored as
                // strings.
                dwaKey.SetValue("Port", Port);

                dwaKey.Close();
            }
            catch (Exception) 
            {
                return false;
            }

            return true;
        }   

        #endregion
        #endregion
    }
}
