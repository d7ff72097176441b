/*
 * Adds every expected configuration key that is missing from the config table, using a given
 * default value or null. Execute loads all existing rows once and sets the next free id to the
 * highest existing id plus one. Each CheckExistingKey call then inserts a row with that id if its
 * key is absent and increments the id. Rows that already exist are never changed, and no commit is
 * issued here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using Payroll.MigrationService.API;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using NLog;

namespace Payroll.Database.Migration.Suites.Client.Impl
{
    internal class CheckMissingConfig : IClientExecutable
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private readonly ConfigDao _configDao = Bootstrapper.GetInstance<ConfigDao>();

        /// <summary>
        /// Holds the id for the next inserted row. It is valid only after Execute has set it, and
        /// it grows by one for each key that is added.
        /// </summary>
        private int _id = 0;

        public void Execute(UnitOfWork uow)
        {
            Logger.Debug("Checking missing Config Keys");
            var list = _configDao.GetList(uow);
            // Example: if the existing ids go up to 57, the missing keys get 58, 59 and so on, in
            // the order of the calls below. On an empty config table, Max throws
            // InvalidOperationException and no keys are added.
            _id = list.Max(x => x.sal_config_id) + 1;
            
            // A null default stores a row with a null Value. Changing the order of these calls
            // changes which id each newly added key gets.
            CheckExistingKey(list, ConfigKeys.FirmaLohnblattPwdKey, null, uow);
            CheckExistingKey(list, ConfigKeys.LohnlaufBackupErstellenKey, null, uow);
            CheckExistingKey(list, ConfigKeys.LohnlaufBackupPathKey, null, uow);
            CheckExistingKey(list, ConfigKeys.QstBerechungInactiveKeyKey, System.Boolean.FalseString, uow);
            CheckExistingKey(list, ConfigKeys.QstBerechungInactiveKeyKey, System.Boolean.FalseString, uow);
            CheckExistingKey(list, ConfigKeys.MailSmtpFromKey, null, uow);
            CheckExistingKey(list, ConfigKeys.MailSmtpFromAddressKey, null, uow);
            CheckExistingKey(list, ConfigKeys.MailSmtpServiceTypeKey, null, uow);
            CheckExistingKey(list, ConfigKeys.MailSmtpActiveKey, null, uow);
            CheckExistingKey(list, ConfigKeys.MailSmtpHostNameKey, null, uow);
            CheckExistingKey(list, ConfigKeys.MailSmtpHostPortKey, null, uow);
            CheckExistingKey(list, ConfigKeys.MailSmtpUsernameKey, null, uow);
            CheckExistingKey(list, ConfigKeys.MailSmtpPasswordKey, null, uow);
            CheckExistingKey(list, ConfigKeys.MailSmtpAuthKey, null, uow);
            CheckExistingKey(list, ConfigKeys.MailSmtpStarttlsEnableKey, null, uow);
            CheckExistingKey(list, ConfigKeys.MailSmtpTimeoutSendKey, null, uow);
            CheckExistingKey(list, ConfigKeys.MailSmtpTimeoutReceiveKey, null, uow);
            CheckExistingKey(list, ConfigKeys.MailSmtpBriefButlerParamsKey, null, uow);
            CheckExistingKey(list, ConfigKeys.MailSmtpBriefButlerHostNameKey, null, uow);
            CheckExistingKey(list, ConfigKeys.MailSmtpBriefButlerHostPortKey, null, uow);
            CheckExistingKey(list, ConfigKeys.MailSmtpBriefButlerUsernameKey, null, uow);
            CheckExistingKey(list, ConfigKeys.MailSmtpBriefButlerPasswordKey, null, uow);
            CheckExistingKey(list, ConfigKeys.MailSmtpBriefButlerAuthKey, null, uow);
            CheckExistingKey(list, ConfigKeys.MailSmtpBriefButlerStarttlsEnableKey, null, uow);
            // Numeric defaults are passed as text, like every other value.
            CheckExistingKey(list, ConfigKeys.MailSmtpBriefButlerTimeoutSendKey, "200", uow);
            CheckExistingKey(list, ConfigKeys.MailSmtpBriefButlerTimeoutReceiveKey, "200", uow);
            CheckExistingKey(list, ConfigKeys.MailSmtpGoogleBrowserRedirectPortKey, "8888", uow);
            CheckExistingKey(list, ConfigKeys.MailSmtpGoogleClientIdKey, null, uow);
            CheckExistingKey(list, ConfigKeys.MailSmtpGoogleClientSecretKey, null, uow);
            CheckExistingKey(list, ConfigKeys.MailSmtpGoogleBrowserTimeoutKey, "200", uow);
            CheckExistingKey(list, ConfigKeys.MailSmtpMicrosoftClientIdKey, null, uow);
            CheckExistingKey(list, ConfigKeys.MailSmtpMicrosoftTenantIdKey, null, uow);
            CheckExistingKey(list, ConfigKeys.MailSmtpMicrosoftAdApptypeIdKey, null, uow);
            CheckExistingKey(list, ConfigKeys.AhvCentralServiceActiveKey, null, uow);
            CheckExistingKey(list, ConfigKeys.InsurancesShowDeletedKey, null, uow);
            CheckExistingKey(list, ConfigKeys.TranslatorDeeplUrlKey, null, uow);
            CheckExistingKey(list, ConfigKeys.TranslatorDeeplApiKeyKey, null, uow);
            CheckExistingKey(list, ConfigKeys.KeyJahresabschlussVisibleKey, null, uow);
            CheckExistingKey(list, ConfigKeys.FaBookingTextKey, null, uow);
            // Boolean defaults use Boolean.FalseString or TrueString, which is the text "False" or
            // "True" that Convert.ToBoolean and bool.Parse read back.
            CheckExistingKey(list, ConfigKeys.ElmEnableMonthInYearlyProcess, System.Boolean.FalseString, uow);
            CheckExistingKey(list, ConfigKeys.ActivateVorerfassungSalaryItemFilter, System.Boolean.FalseString, uow);
            CheckExistingKey(list, ConfigKeys.ActivateVorerfassungDistribution, System.Boolean.FalseString, uow);
            CheckExistingKey(list, ConfigKeys.InsurancesShowActiveOnly, System.Boolean.TrueString, uow);
            CheckExistingKey(list, ConfigKeys.PublishingSalarySheetReportKey, null, uow);
            CheckExistingKey(list, ConfigKeys.EPostActiveKey, System.Boolean.FalseString, uow);
            CheckExistingKey(list, ConfigKeys.EPostHostKey, "https://api.epost.ch", uow);
            CheckExistingKey(list, ConfigKeys.EPostUserKey, null, uow);
            CheckExistingKey(list, ConfigKeys.EPostPasswordKey, null, uow);
            CheckExistingKey(list, ConfigKeys.EPostTenantIdKey, null, uow);
            CheckExistingKey(list, ConfigKeys.EPostCompanyIdKey, null, uow);
            CheckExistingKey(list, ConfigKeys.EPostCompanyNameKey, null, uow);
            CheckExistingKey(list, ConfigKeys.EPostCostCenterKey, null, uow);
            CheckExistingKey(list, ConfigKeys.EPostAllCredentialShouldMatchKey, System.Boolean.FalseString, uow);
            CheckExistingKey(list, ConfigKeys.EPostAllRecipientsRequiredKey, System.Boolean.FalseString, uow);
            CheckExistingKey(list, ConfigKeys.EPostDisplayDeliveredDocumentKey, System.Boolean.TrueString, uow);
            CheckExistingKey(list, ConfigKeys.EPostSendernamedKey, null, uow);
            CheckExistingKey(list, ConfigKeys.EPostDeliveryChannelPreferencesKey, null, uow);
            CheckExistingKey(list, ConfigKeys.EPostForcedOnboardingKey, null, uow);
            CheckExistingKey(list, ConfigKeys.EPostPhysicalAdditionalInfoKey, null, uow);
            CheckExistingKey(list, ConfigKeys.EPostDuplexKey, null, uow);
            CheckExistingKey(list, ConfigKeys.EPostEnvelopeSizeKey, null, uow);
            CheckExistingKey(list, ConfigKeys.EPostPostageKey, null, uow);
            CheckExistingKey(list, ConfigKeys.EPostWindowLocationKey, null, uow);
            CheckExistingKey(list, ConfigKeys.EPostReplyToEmailKey, "noreply@epost.ch", uow);
            CheckExistingKey(list, ConfigKeys.EPostReplyToNameKey, "noreply@epost.ch", uow);
            CheckExistingKey(list, ConfigKeys.SalaryCertificatePublishingChannelDefault, null, uow);
            CheckExistingKey(list, ConfigKeys.SalarySheetPublishingChannelDefault, null, uow);
            CheckExistingKey(list, ConfigKeys.ReportSqlTimeout, "30", uow);
            CheckExistingKey(list, ConfigKeys.ValidateBrirelioReports, System.Boolean.FalseString, uow);
            CheckExistingKey(list, ConfigKeys.ReWeMaxVisibleItems, "12", uow);
            CheckExistingKey(list, ConfigKeys.SalaryCycleMaxVisibleItems, "12", uow);
        }

        /// <summary>
        /// Inserts one config row for the key if it is absent. A key that is already present keeps
        /// its stored value even if that value differs from defaultValue or is null.
        /// </summary>
        private void CheckExistingKey(IEnumerable<sal_config> configList, string key, string defaultValue, Session uow)
        {
            // The key is compared case-sensitively and exactly, and only against the list loaded
            // at the start of Execute. Rows inserted by earlier calls are not added to that list.
            if (configList.FirstOrDefault(x => x.Key == key) == null)
            {
                var sal_config = new sal_config(uow) { Key = key, Value = defaultValue };
                sal_config.IsNew = true; // we want to preserve the id, so explicitly flag new items for persist
                // The id is set before Save so that the row is stored under this value, and _id is
                // incremented only after the row has been saved.
                sal_config.sal_config_id = _id;
                sal_config.Save();
                _id++;
                Logger.Debug("Added key " + key + " to Config");
            }
            else
            {
                Logger.Debug("Key " + key + " already in Config");
            }
        }
    }
}
