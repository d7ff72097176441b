/*
 * Static facade over per-login license instances: nearly every method indexes LicenseInstances by
 * login and forwards to that instance, and the parameterless overloads pass a null login. A
 * separate default instance is created lazily under a lock and evaluated once through
 * TzLicenseServer. Company licenses are ".lic" files named from a group name, which the manager
 * lists from the common application directory, deletes and renames.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Runtime.ConstrainedExecution;
using System.Data;
using System.Windows;
using System.Windows.Forms;
using System.IO;

namespace IxtaVik
{
  public class TzLicenseManager
  {
    /// <summary>
    /// Guards only the lazy creation and evaluation of m_defaultInstance in LicenseInstance.
    /// </summary>
    private static object syncLicenseInstance = new object();

    /// <summary>
    /// Returns an empty collection; LicenseInstances calls it once, on its first read.
    /// </summary>
    protected static TzLicenseInstanceCollection InitInstances()
    {
      TzLicenseInstanceCollection instances = new TzLicenseInstanceCollection();
      return instances;
    }

    public static string LicenseString
    {
      get { return GetLicenseString(null); }
      set { SetLicenseString(null, value); }
    }

    public static String GetLicenseString(string login)
    {
      return LicenseInstances[login].GetXMLLicenseString();
    }

    public static void SetLicenseString(string login, String licenseString)
    {
      LicenseInstances[login].SetXMLLicenseString(licenseString);
    }

    public static void AddErrorTable(String login, System.Data.DataSet ds)
    {
      LicenseInstances[login].AddErrorTable(ds);
    }

    /// <summary>
    /// A non-empty name yields one instance for "&lt;name&gt;.lic" without checking that the file
    /// exists. A null name also takes this branch, because null differs from String.Empty, and
    /// yields an empty file name. Only String.Empty triggers the directory scan.
    /// </summary>
    public static List<TzLicenseInstance> GetCompanyLicenses(string licenseName)
    {
      List<TzLicenseInstance> res = new List<TzLicenseInstance>();
      if (licenseName != String.Empty)
      {
        res.Add(new TzLicenseInstance(true, GetFileNameByGroup(licenseName)));
      }
      else
      {
        // Evaluates to 4, the length of ".lic". A three-letter pattern such as "*.lic" can also
        // match longer extensions, so the check below keeps only four-character ones: "acme.licx"
        // has length 5 and is dropped.
        int extLength = Path.GetExtension("license.lic").Length;

        string[] fileNames = Directory.GetFiles(TzTypesSettings.GetCommonAppDirectory(), "*.lic", SearchOption.TopDirectoryOnly);
        foreach (string fileName in fileNames)
        {
          // Lower-casing makes the "license.lic" exclusion case-insensitive, and the names added
          // to the result are lower case too.
          string licenseFileName = Path.GetFileName(fileName).ToLower();
          if (licenseFileName != "license.lic".ToLower() && Path.GetExtension(licenseFileName).Length == extLength)
          {
            res.Add(new TzLicenseInstance(true, licenseFileName));
          }
        }
      }

      return res;
    }

    /// <summary>
    /// Does nothing when the file is absent.
    /// </summary>
    public static void RemoveCompanyLicense(string licenseCompany)
    {
      String targetPath = TzLicenseServer.GetLicenseFilePath(GetFileNameByGroup(licenseCompany));
      if (File.Exists(targetPath))
      {
        File.Delete(targetPath);
      }
    }

    /// <summary>
    /// Invalid file-name characters are removed first, so "Acme/East" becomes "AcmeEast". A name
    /// made only of such characters returns the error before any file is touched. A missing source
    /// file still returns OK. File.Move throws if the target already exists, and that exception
    /// reaches the caller.
    /// </summary>
    public static TzCommandError RenameCompanyLicense(string licenseCompany, string newCompany)
    {
      foreach (char c in Path.GetInvalidFileNameChars())
      {
        newCompany = newCompany.Replace(c.ToString(), String.Empty);
      }

      if (newCompany.Length == 0)
      {
        return TzCommandError.LICENSE_INVALID_COMPANY_LICESE_NAME;
      }
      
      String sourcePath = TzLicenseServer.GetLicenseFilePath(GetFileNameByGroup(licenseCompany));
      String targetPath = TzLicenseServer.GetLicenseFilePath(GetFileNameByGroup(newCompany));
      if (File.Exists(sourcePath))
      {
        File.Move(sourcePath, targetPath);
      }

      return TzCommandError.OK;
    }

    public static void GetErrorTable(String login, System.Data.DataSet ds)
    {
      LicenseInstances[login].GetErrorTable(ds);
    }

    /// <summary>
    /// Evaluation runs inside the lock, so concurrent readers wait until the instance is fully
    /// evaluated rather than seeing an unevaluated one.
    /// </summary>
    public static TzLicenseInstance LicenseInstance
    {
      get
      {
        lock (syncLicenseInstance)
        {
          if (m_defaultInstance == null)
          {
            m_defaultInstance = new TzLicenseInstance(false, string.Empty);
            TzLicenseServer.EvaluateLicense(m_defaultInstance, null);
          }

          return m_defaultInstance;
        }
      }
    }

    private static TzLicenseInstanceCollection m_instances;
    private static TzLicenseInstance m_defaultInstance;
    /// <summary>
    /// Created on first read by InitInstances; unlike LicenseInstance, no lock is taken here.
    /// </summary>
    public static TzLicenseInstanceCollection LicenseInstances
    {
      get
      {
        if (m_instances == null)
        {
          m_instances = InitInstances();
        }

        return m_instances;
      }
    }

    /// <summary>
    /// Resets only the collection; m_defaultInstance is left as it is.
    /// </summary>
    public static void Reset()
    {
      LicenseInstances.Reset();
    }

    /// <summary>
    /// Maps the instance's IsLicesed result to OK or LICENSE_USER_HAS_NO_LICENSE.
    /// </summary>
    public static TzCommandError CheckLicense(
      String login, Enum type)
    {
      if (LicenseInstances[login].IsLicesed(type))
      {
        return TzCommandError.OK;
      }
      else
      {
        return TzCommandError.LICENSE_USER_HAS_NO_LICENSE;
      }
    }

    public static int ExpireDays()
    {
      return ExpireDays(null);
    }

    public static int ExpireDays(String login)
    {
      return LicenseInstances[login].ExpireDays;
    }

    public static DateTime ExpirationDate()
    {
      return ExpirationDate(null);
    }

    public static DateTime ExpirationDate(String login)
    {
      return LicenseInstances[login].ExpirationDate;
    }

    public static bool GetIsExpired()
    {
      return GetIsExpired(null);
    }

    public static bool GetIsExpired(String login)
    {
      return LicenseInstances[login].IsExpired;
    }

    public static TzLicenseStatus GetLicenseStatus()
    {
      return GetLicenseStatus(null);
    }

    public static TzLicenseStatus GetLicenseStatus(String login)
    {
      return LicenseInstances[login].Status;
    }

    public static TzLicenseType GetLicenseType()
    {
      return GetLicenseType(null);
    }

    public static TzLicenseType GetLicenseType(String login)
    {
      return LicenseInstances[login].LicenseType;
    }

    public static TzLicenseAction GetLicenseAction()
    {
      return GetLicenseAction(null);
    }

    public static TzLicenseAction GetLicenseAction(String login)
    {
      return LicenseInstances[login].LicenseAction;
    }

    public static bool IsLicensed(ITzLicenseItem item)
    {
      return IsLicensed(null, item);
    }

    /// <summary>
    /// Reads item.Type, so item must not be null.
    /// </summary>
    public static bool IsLicensed(String login, ITzLicenseItem item)
    {
      return IsLicensed(login, item.Type);
    }

    public static bool IsLicensed(String login, Enum type)
    {
      return LicenseInstances[login].IsLicesed(type);
    }

    public static bool IsLicensed(Enum type)
    {
      return LicenseInstances[null].IsLicesed(type);
    }
    /// <summary>
    /// "Acme" becomes "Acme.lic"; null or empty gives an empty string. The other methods build file
    /// names through this.
    /// </summary>
    public static string GetFileNameByGroup(string groupName)
    {
      if(!string.IsNullOrEmpty(groupName))
      {
        return groupName + ".lic";
      }
      return string.Empty;
    }
  }
}
