/*
 * Keeps activation counts per license code, protect code and item type in one DataSet table,
 * stored encrypted through an ILicenseDataService. ActivateFeatures loads the set via GetData,
 * finds or adds the matching row, refuses once the count reaches the item's RestrictionCount times
 * restrictionMultiplier, and otherwise increments the count and writes the whole set back via
 * SaveData. CheckData replaces unreadable or missing data with either an empty table or one whose
 * client-dependent items already sit at the limit. The stored blob is UTF-8 text from
 * TzSecuredConfig, paired with the stored model's Id.
 */
using System;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace IxtaVik
{
    public static class EncryptedLicenseDataManager
    {
        /// <summary>
        /// Factor on each item's RestrictionCount that gives the activation ceiling; with
        /// RestrictionCount 2 and the default 3 the ceiling is 6. The same product seeds the
        /// restricted rows, so changing it affects both paths.
        /// </summary>
        public static int restrictionMultiplier = 3;
        public static string licenseTableName = "LicenseTable";

        public static TzCommandError ActivateFeatures(ILicenseDataService service, TzLicenseInstance instance, TzLicenseItemType itemType, out ActivationErrorMetadata metaData)
        {
            // metaData is set only when the count limit is hit; every other return leaves it null.
            metaData = null;
            var result = TzCommandError.OK;
            if (instance == null)
                return TzCommandError.LICENSE_UNKNOWN_CODE;
            DataSet ds;
            result = GetData(service, out ds);
            if (result != TzCommandError.OK)
                return result;

            var dt = ds.Tables[licenseTableName];
            // A fresh zero-count row is prepared in case nothing matches; it joins the table only
            // in the else branch below.
            var tableRow = dt.NewRow();
            tableRow["licenseCode"] = instance.LicenseCode;
            tableRow["protectCode"] = ((TzLicenseItem)instance.AllLicenseItems[itemType]).ProtectCode;
            tableRow["licenseItem"] = (int)itemType;
            tableRow["activationCount"] = 0;
            // Values have single quotes doubled so an apostrophe stays inside the filter literal;
            // sorting by count descending means that if duplicate rows exist, the highest count is
            // the one checked and incremented.
            var rows = dt.Select(string.Format("licenseCode = '{0}' AND protectCode = '{1}' AND licenseItem = {2}", EscapeFilterValue(instance.LicenseCode), EscapeFilterValue(((TzLicenseItem)instance.AllLicenseItems[itemType]).ProtectCode), (int)itemType), "activationCount desc");
            if (rows.Length > 0)
                tableRow = rows[0];
            else
                dt.Rows.Add(tableRow);
            int activationCount = (int)tableRow["activationCount"];
            // The test is >=, so with a ceiling of 6 six calls succeed and leave the count at 6,
            // and the seventh is rejected. A rejected call never reaches SaveData, so nothing is
            // written.
            if (activationCount >= ((TzLicenseItem)instance.AllLicenseItems[itemType]).RestrictionCount * restrictionMultiplier)
            {
                metaData = new ActivationErrorMetadata() { ItemType = itemType, Count = activationCount };
                return TzCommandError.LICENSE_CLIENT_ACTIVATION_COUNT;
            }
            // Only the in-memory row changes here; SaveData persists it by re-encrypting the whole
            // DataSet.
            tableRow["activationCount"] = ((int)tableRow["activationCount"]) + 1;

            return SaveData(service, ds);
        }

        static string EscapeFilterValue(object value)
        {
            // Convert.ToString turns null into an empty string, so a null code matches rows with
            // an empty code.
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Only LICENSE_DATA_CORRUPTED triggers a rewrite; any other result, OK included, is
        /// returned and stored data is left as is.
        /// </summary>
        public static TzCommandError CheckData(ILicenseDataService service, bool createEmpty)
        {
            DataSet ds;
            var result = GetData(service, out ds);
            if (result == TzCommandError.LICENSE_DATA_CORRUPTED)
                return SaveData(service, createEmpty ? CreateEmptyLicenseData() : CreateRestrictedLicenseData());
            return result;
        }

        /// <summary>
        /// A missing model, a null or empty payload and any exception while decrypting all map to
        /// LICENSE_DATA_CORRUPTED, the signal CheckData reinitializes on. ds is always assigned, as
        /// an empty DataSet on failure.
        /// </summary>
        static TzCommandError GetData(ILicenseDataService service, out DataSet ds)
        {
            ds = new DataSet();
            var encryptedLicenseData = service.GetLicenseData();
            if (encryptedLicenseData == null || encryptedLicenseData.Data == null || encryptedLicenseData.Data.Length == 0)
                return TzCommandError.LICENSE_DATA_CORRUPTED;
            try
            {
                // The model's Id string goes with the text to LoadDecrypted, matching what
                // SaveData passes to SaveEncrypted.
                ds = TzSecuredConfig.LoadDecrypted(Encoding.UTF8.GetString(encryptedLicenseData.Data), encryptedLicenseData.Id.ToString());
            }
            catch
            {
                return TzCommandError.LICENSE_DATA_CORRUPTED;
            }
            return TzCommandError.OK;
        }

        /// <summary>
        /// Reuses the stored model so its Id matches the one GetData passes; only when none exists
        /// is a new one made by the factory. Always returns OK.
        /// </summary>
        static TzCommandError SaveData(ILicenseDataService service, DataSet ds)
        {
            var model = service.GetLicenseData();
            if (model == null)
                model = service.GetLicenseDataFactory().CreateLicenseData();

            model.Data = Encoding.UTF8.GetBytes(TzSecuredConfig.SaveEncrypted(ds, model.Id.ToString()));
            service.SaveLicenseData(model);
            return TzCommandError.OK;
        }

        /// <summary>
        /// Seeds rows for the current license and each company license with counts already at the
        /// ceiling, so ActivateFeatures refuses them until the data is replaced.
        /// </summary>
        static DataSet CreateRestrictedLicenseData()
        {
            DataSet ds = CreateEmptyLicenseData();
            var instance = TzLicenseManager.LicenseInstance;
            AddAllResrtictedItem(ds, TzLicenseManager.LicenseInstance);
            foreach (var licenseInstance in TzLicenseManager.GetCompanyLicenses(string.Empty))
                AddAllResrtictedItem(ds, licenseInstance);
            return ds;
        }

        /// <summary>
        /// Only items that are TzClientDependentLicenseItem get a row; other item types are
        /// skipped.
        /// </summary>
        static void AddAllResrtictedItem(DataSet ds, TzLicenseInstance instance)
        {
            foreach (var kv in instance.AllLicenseItems.Values)
            {
                var item = kv as TzClientDependentLicenseItem;
                if (item != null)
                    AddRestrictedItem(ds, instance, item.Type);
            }
        }

        /// <summary>
        /// Values are positional and must follow the column order from CreateEmptyLicenseData:
        /// licenseCode, protectCode, licenseItem, activationCount.
        /// </summary>
        static void AddRestrictedItem(DataSet ds, TzLicenseInstance licenseInstance, TzLicenseItemType item)
        {
            ds.Tables[licenseTableName].Rows.Add(
                    new object[] {
                                    licenseInstance.LicenseCode,
                                    ((TzLicenseItem)licenseInstance.AllLicenseItems[item]).ProtectCode,
                                    (int)item,
                                    ((TzLicenseItem)licenseInstance.AllLicenseItems[item]).RestrictionCount * restrictionMultiplier,
                                }
                    );
        }

        /// <summary>
        /// Column names and types here must match the filter string and the int casts in
        /// ActivateFeatures.
        /// </summary>
        public static DataSet CreateEmptyLicenseData()
        {
            DataSet ds = new DataSet();
            var dt = ds.Tables.Add(licenseTableName);
            dt.Columns.Add("licenseCode", typeof(string));
            dt.Columns.Add("protectCode", typeof(string));
            dt.Columns.Add("licenseItem", typeof(int));
            dt.Columns.Add("activationCount", typeof(int));
            return ds;
        }
    }

    /// <summary>
    /// Filled by ActivateFeatures when it refuses; Count is the stored count at that moment.
    /// </summary>
    public class ActivationErrorMetadata
    {
        public TzLicenseItemType ItemType { get; set; }
        public int Count { get; set; }
    }
}
