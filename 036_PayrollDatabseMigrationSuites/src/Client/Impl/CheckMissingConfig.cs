/*
 * Makes sure each configuration key checked in Execute has a row in the config table. Missing keys
 * are added with a default value, and existing rows are left as they are. Execute reads all config
 * rows once and starts a running id from the highest existing id. It then calls CheckExistingKey
 * once per key. Each call that finds no row with that key creates one under the next id and moves
 * the counter on. Keys that already exist keep their stored value, so a default only matters for a
 * new row.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using MigrationService.API;
using NLog;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;

namespace Payroll.Databse.Migration.Suites.Client.Impl
{
    class CheckMissingConfig : IClientExecutable, ISqlExecutable
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// The DAO is taken from the Bootstrapper container when this instance is built, not on
        /// each Execute call.
        /// </summary>
        private readonly ConfigDao _configDao = Bootstrapper.GetInstance<ConfigDao>();

        /// <summary>
        /// Next free sal_config_id. Execute sets it, and CheckExistingKey advances it only when it
        /// inserts a row, so ids added in one run are consecutive.
        /// </summary>
        int _id;

        public void Execute(UnitOfWork uow)
        {
            Logger.Debug("Checking missing Config Keys");

            // This one snapshot of all rows serves every check below. Rows inserted during this
            // run are not added to it.
            List<sal_config> currentConfiguration = _configDao.GetList(uow);
            // Ids are assigned here in code from the current maximum. With a highest id of 41, the
            // first missing key gets 42 and the next gets 43. Max throws on an empty sequence, so
            // at least one config row must already exist.
            _id = currentConfiguration.Max(x => x.sal_config_id) + 1;

            // A null default creates the key with no value. Only keys given a literal,
            // bool.TrueString or bool.FalseString start out with a value.
            CheckExistingKey(currentConfiguration, ConfigKeys.FirmaLohnblattPwdKey, null, uow);

            CheckExistingKey(currentConfiguration, ConfigKeys.LohnlaufBackupErstellenKey, null, uow);
            CheckExistingKey(currentConfiguration, ConfigKeys.LohnlaufBackupPathKey, null, uow);
            // bool.FalseString and bool.TrueString store "False" and "True", which
            // Convert.ToBoolean reads back as booleans.
            CheckExistingKey(currentConfiguration, ConfigKeys.QstBerechungInactiveKeyKey, bool.FalseString, uow);

            CheckExistingKey(currentConfiguration, ConfigKeys.MailSmtpFromKey, null, uow);
            CheckExistingKey(currentConfiguration, ConfigKeys.MailSmtpFromAddressKey, null, uow);
            CheckExistingKey(currentConfiguration, ConfigKeys.MailSmtpServiceTypeKey, null, uow);
            CheckExistingKey(currentConfiguration, ConfigKeys.MailSmtpActiveKey, null, uow);
            CheckExistingKey(currentConfiguration, ConfigKeys.MailSmtpHostNameKey, null, uow);
            CheckExistingKey(currentConfiguration, ConfigKeys.MailSmtpHostPortKey, null, uow);
            CheckExistingKey(currentConfiguration, ConfigKeys.MailSmtpUsernameKey, null, uow);
            CheckExistingKey(currentConfiguration, ConfigKeys.MailSmtpPasswordKey, null, uow);
            CheckExistingKey(currentConfiguration, ConfigKeys.MailSmtpAuthKey, null, uow);
            CheckExistingKey(currentConfiguration, ConfigKeys.MailSmtpStarttlsEnableKey, null, uow);
            CheckExistingKey(currentConfiguration, ConfigKeys.MailSmtpTimeoutSendKey, null, uow);
            CheckExistingKey(currentConfiguration, ConfigKeys.MailSmtpTimeoutReceiveKey, null, uow);

            CheckExistingKey(currentConfiguration, ConfigKeys.MailSmtpBriefButlerParamsKey, null, uow);
            CheckExistingKey(currentConfiguration, ConfigKeys.MailSmtpBriefButlerHostNameKey, null, uow);
            CheckExistingKey(currentConfiguration, ConfigKeys.MailSmtpBriefButlerHostPortKey, null, uow);
            CheckExistingKey(currentConfiguration, ConfigKeys.MailSmtpBriefButlerUsernameKey, null, uow);
            CheckExistingKey(currentConfiguration, ConfigKeys.MailSmtpBriefButlerPasswordKey, null, uow);
            CheckExistingKey(currentConfiguration, ConfigKeys.MailSmtpBriefButlerAuthKey, null, uow);
            CheckExistingKey(currentConfiguration, ConfigKeys.MailSmtpBriefButlerStarttlsEnableKey, null, uow);
            // Numeric defaults are stored as strings, because Value is filled from the string
            // parameter.
            CheckExistingKey(currentConfiguration, ConfigKeys.MailSmtpBriefButlerTimeoutSendKey, "200", uow);
            CheckExistingKey(currentConfiguration, ConfigKeys.MailSmtpBriefButlerTimeoutReceiveKey, "200", uow);

            CheckExistingKey(currentConfiguration, ConfigKeys.MailSmtpGoogleBrowserRedirectPortKey, "8888", uow);
            CheckExistingKey(currentConfiguration, ConfigKeys.MailSmtpGoogleClientIdKey, null, uow);
            CheckExistingKey(currentConfiguration, ConfigKeys.MailSmtpGoogleClientSecretKey, null, uow);
            CheckExistingKey(currentConfiguration, ConfigKeys.MailSmtpGoogleBrowserTimeoutKey, "200", uow);

            CheckExistingKey(currentConfiguration, ConfigKeys.MailSmtpMicrosoftClientIdKey, null, uow);
            CheckExistingKey(currentConfiguration, ConfigKeys.MailSmtpMicrosoftTenantIdKey, null, uow);
            CheckExistingKey(currentConfiguration, ConfigKeys.MailSmtpMicrosoftAdApptypeIdKey, null, uow);

            CheckExistingKey(currentConfiguration, ConfigKeys.AhvCentralServiceActiveKey, null, uow);

            CheckExistingKey(currentConfiguration, ConfigKeys.InsurancesShowDeletedKey, null, uow);

            CheckExistingKey(currentConfiguration, ConfigKeys.TranslatorDeeplUrlKey, null, uow);
            CheckExistingKey(currentConfiguration, ConfigKeys.TranslatorDeeplApiKeyKey, null, uow);

            CheckExistingKey(currentConfiguration, ConfigKeys.KeyJahresabschlussVisibleKey, null, uow);

            CheckExistingKey(currentConfiguration, ConfigKeys.FaBookingTextKey, null, uow);

            CheckExistingKey(currentConfiguration, ConfigKeys.ElmEnableMonthInYearlyProcess, bool.FalseString, uow);

            CheckExistingKey(currentConfiguration, ConfigKeys.ActivateVorerfassungSalaryItemFilter, bool.FalseString, uow);

            CheckExistingKey(currentConfiguration, ConfigKeys.ActivateVorerfassungDistribution, bool.FalseString, uow);

            CheckExistingKey(currentConfiguration, ConfigKeys.InsurancesShowActiveOnly, bool.TrueString, uow);

            CheckExistingKey(currentConfiguration, ConfigKeys.PublishingSalarySheetReportKey, null, uow);

            CheckExistingKey(currentConfiguration, ConfigKeys.EPostActiveKey, bool.FalseString, uow);
            CheckExistingKey(currentConfiguration, ConfigKeys.EPostHostKey, "https://api.epost.ch", uow);
            CheckExistingKey(currentConfiguration, ConfigKeys.EPostUserKey, null, uow);
            CheckExistingKey(currentConfiguration, ConfigKeys.EPostPasswordKey, null, uow);
            CheckExistingKey(currentConfiguration, ConfigKeys.EPostTenantIdKey, null, uow);
            CheckExistingKey(currentConfiguration, ConfigKeys.EPostCompanyIdKey, null, uow);
            CheckExistingKey(currentConfiguration, ConfigKeys.EPostCompanyNameKey, null, uow);
            CheckExistingKey(currentConfiguration, ConfigKeys.EPostCostCenterKey, null, uow);
            CheckExistingKey(currentConfiguration, ConfigKeys.EPostAllCredentialShouldMatchKey, bool.FalseString, uow);
            CheckExistingKey(currentConfiguration, ConfigKeys.EPostAllRecipientsRequiredKey, bool.FalseString, uow);
            CheckExistingKey(currentConfiguration, ConfigKeys.EPostDisplayDeliveredDocumentKey, bool.TrueString, uow);
            CheckExistingKey(currentConfiguration, ConfigKeys.EPostSendernamedKey, null, uow);
            CheckExistingKey(currentConfiguration, ConfigKeys.EPostDeliveryChannelPreferencesKey, null, uow);
            CheckExistingKey(currentConfiguration, ConfigKeys.EPostForcedOnboardingKey, null, uow);
            CheckExistingKey(currentConfiguration, ConfigKeys.EPostPhysicalAdditionalInfoKey, null, uow);
            CheckExistingKey(currentConfiguration, ConfigKeys.EPostDuplexKey, null, uow);
            CheckExistingKey(currentConfiguration, ConfigKeys.EPostEnvelopeSizeKey, null, uow);
            CheckExistingKey(currentConfiguration, ConfigKeys.EPostPostageKey, null, uow);
            CheckExistingKey(currentConfiguration, ConfigKeys.EPostWindowLocationKey, null, uow);
            CheckExistingKey(currentConfiguration, ConfigKeys.EPostReplyToEmailKey, "noreply@epost.ch", uow);
            CheckExistingKey(currentConfiguration, ConfigKeys.EPostReplyToNameKey, "noreply@epost.ch", uow);

            CheckExistingKey(currentConfiguration, ConfigKeys.SalaryCertificatePublishingChannelDefault, null, uow);
            CheckExistingKey(currentConfiguration, ConfigKeys.SalarySheetPublishingChannelDefault, null, uow);

            // Adding a new key means adding one more CheckExistingKey call, with its default, to
            // this sequence. The shared id counter then covers it.
            CheckExistingKey(currentConfiguration, ConfigKeys.ReportSqlTimeout, "30", uow);
        }

        /// <summary>
        /// Takes a Session rather than a UnitOfWork. Execute passes its UnitOfWork, which XPO
        /// derives from Session.
        /// </summary>
        private void CheckExistingKey(IEnumerable<sal_config> configList, string key, string defaultValue, Session uow)
        {
            // The match is an exact, case-sensitive string comparison on Key. Any row with that
            // key counts as present, whatever its value.
            if (configList.FirstOrDefault(x => x.Key == key) == null)
            {
                // The new row is created in the given session with the key's default value.
                var newItem = new sal_config(uow) { Key = key, Value = defaultValue };
                newItem.IsNew = true;
                // The primary key comes from _id, not from the database.
                newItem.sal_config_id = _id;
                newItem.Save();
                // The counter moves only after an insert, so the next missing key gets the
                // following id.
                _id++;
                Logger.Debug("Added key " + key + " to Config");
            }
            else
            {
                // An existing key is left unchanged, even if its stored value differs from the
                // default.
                Logger.Debug("Key " + key + " already in Config");
            }
        }
    }
}
