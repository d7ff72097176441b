/*
 * Constant sal_config key names used by the migration and the option settings. Nearly every value
 * comes from nameof, so it equals the identifier character for character, and renaming a constant
 * renames the key that is written and looked up. The two payroll-run backup keys are the
 * exception: their values are fixed dotted lowercase strings, so their identifiers can change but
 * their strings cannot without losing the match to rows already stored under them. Because the
 * members are const, their values are copied into each calling assembly at compile time, so a
 * changed value only takes effect there after that assembly is rebuilt.
 */
namespace SM2.BIZ
{
    /// <summary>
    /// Schlüssel der Konfigurationswerte, die die Migration (CheckMissingConfig, MigrateStructuredAddresses) in sal_config anlegt oder liest.
    /// </summary>
    public static partial class ConfigKeys
    {
        /// <summary>
        /// The members are sorted in ordinal order of the identifier, with uppercase before
        /// lowercase. That is why EPost comes before Elm and ReWe before ReportSql; a new key keeps
        /// that order.
        /// </summary>
        public const string ActivateVorerfassungDistribution = nameof(ActivateVorerfassungDistribution);
        public const string ActivateVorerfassungSalaryItemFilter = nameof(ActivateVorerfassungSalaryItemFilter);
        /// <summary>
        /// The stored value is the text AhvCentralServiceActiveKey, Key suffix included; for each
        /// nameof constant that carries the suffix, the suffix is part of the stored name.
        /// </summary>
        public const string AhvCentralServiceActiveKey = nameof(AhvCentralServiceActiveKey);
        /// <summary>
        /// In the EPost group each value is the identifier itself, e.g. EPostHostKey is stored as
        /// the text EPostHostKey.
        /// </summary>
        public const string EPostActiveKey = nameof(EPostActiveKey);
        public const string EPostAllCredentialShouldMatchKey = nameof(EPostAllCredentialShouldMatchKey);
        public const string EPostAllRecipientsRequiredKey = nameof(EPostAllRecipientsRequiredKey);
        public const string EPostCompanyIdKey = nameof(EPostCompanyIdKey);
        public const string EPostCompanyNameKey = nameof(EPostCompanyNameKey);
        public const string EPostCostCenterKey = nameof(EPostCostCenterKey);
        public const string EPostDeliveryChannelPreferencesKey = nameof(EPostDeliveryChannelPreferencesKey);
        public const string EPostDisplayDeliveredDocumentKey = nameof(EPostDisplayDeliveredDocumentKey);
        public const string EPostDuplexKey = nameof(EPostDuplexKey);
        public const string EPostEnvelopeSizeKey = nameof(EPostEnvelopeSizeKey);
        public const string EPostForcedOnboardingKey = nameof(EPostForcedOnboardingKey);
        public const string EPostHostKey = nameof(EPostHostKey);
        public const string EPostPasswordKey = nameof(EPostPasswordKey);
        public const string EPostPhysicalAdditionalInfoKey = nameof(EPostPhysicalAdditionalInfoKey);
        public const string EPostPostageKey = nameof(EPostPostageKey);
        public const string EPostReplyToEmailKey = nameof(EPostReplyToEmailKey);
        public const string EPostReplyToNameKey = nameof(EPostReplyToNameKey);
        /// <summary>
        /// EPostSendernamedKey keeps its spelling as it stands, and the stored key has the same
        /// spelling, so correcting the identifier also changes the key.
        /// </summary>
        public const string EPostSendernamedKey = nameof(EPostSendernamedKey);
        public const string EPostTenantIdKey = nameof(EPostTenantIdKey);
        public const string EPostUserKey = nameof(EPostUserKey);
        public const string EPostWindowLocationKey = nameof(EPostWindowLocationKey);
        /// <summary>
        /// ElmEnableMonthInYearlyProcess has no Key suffix, so its stored name has none either; a
        /// hand-typed name with Key appended would not match.
        /// </summary>
        public const string ElmEnableMonthInYearlyProcess = nameof(ElmEnableMonthInYearlyProcess);
        /// <summary>
        /// FaBookingTextKey is a different string from FaExportBookingTextKey, so the two name two
        /// separate rows.
        /// </summary>
        public const string FaBookingTextKey = nameof(FaBookingTextKey);
        public const string FirmaLohnblattPwdKey = nameof(FirmaLohnblattPwdKey);
        public const string InsurancesShowActiveOnly = nameof(InsurancesShowActiveOnly);
        public const string InsurancesShowDeletedKey = nameof(InsurancesShowDeletedKey);
        public const string KeyJahresabschlussVisibleKey = nameof(KeyJahresabschlussVisibleKey);
        /// <summary>The key the payroll-run option page reads and writes (OptionenLohnlaufForm.LL_Backup_Erstellen_Key).</summary>
        public const string LohnlaufBackupErstellenKey = "lohnlauf.backup.erstellen";
        /// <summary>The key the payroll-run option page reads and writes (OptionenLohnlaufForm.LL_Backup_Path_Key).</summary>
        public const string LohnlaufBackupPathKey = "lohnlauf.backup.path";
        /// <summary>
        /// The MailSmtp keys share one prefix, but the BriefButler, Google and Microsoft subsets
        /// below are separate names; for example, MailSmtpHostNameKey and
        /// MailSmtpBriefButlerHostNameKey are two different rows.
        /// </summary>
        public const string MailSmtpActiveKey = nameof(MailSmtpActiveKey);
        public const string MailSmtpAuthKey = nameof(MailSmtpAuthKey);
        public const string MailSmtpBriefButlerAuthKey = nameof(MailSmtpBriefButlerAuthKey);
        public const string MailSmtpBriefButlerHostNameKey = nameof(MailSmtpBriefButlerHostNameKey);
        public const string MailSmtpBriefButlerHostPortKey = nameof(MailSmtpBriefButlerHostPortKey);
        public const string MailSmtpBriefButlerParamsKey = nameof(MailSmtpBriefButlerParamsKey);
        public const string MailSmtpBriefButlerPasswordKey = nameof(MailSmtpBriefButlerPasswordKey);
        public const string MailSmtpBriefButlerStarttlsEnableKey = nameof(MailSmtpBriefButlerStarttlsEnableKey);
        public const string MailSmtpBriefButlerTimeoutReceiveKey = nameof(MailSmtpBriefButlerTimeoutReceiveKey);
        public const string MailSmtpBriefButlerTimeoutSendKey = nameof(MailSmtpBriefButlerTimeoutSendKey);
        public const string MailSmtpBriefButlerUsernameKey = nameof(MailSmtpBriefButlerUsernameKey);
        public const string MailSmtpFromAddressKey = nameof(MailSmtpFromAddressKey);
        public const string MailSmtpFromKey = nameof(MailSmtpFromKey);
        public const string MailSmtpGoogleBrowserRedirectPortKey = nameof(MailSmtpGoogleBrowserRedirectPortKey);
        public const string MailSmtpGoogleBrowserTimeoutKey = nameof(MailSmtpGoogleBrowserTimeoutKey);
        public const string MailSmtpGoogleClientIdKey = nameof(MailSmtpGoogleClientIdKey);
        public const string MailSmtpGoogleClientSecretKey = nameof(MailSmtpGoogleClientSecretKey);
        public const string MailSmtpHostNameKey = nameof(MailSmtpHostNameKey);
        public const string MailSmtpHostPortKey = nameof(MailSmtpHostPortKey);
        public const string MailSmtpMicrosoftAdApptypeIdKey = nameof(MailSmtpMicrosoftAdApptypeIdKey);
        public const string MailSmtpMicrosoftClientIdKey = nameof(MailSmtpMicrosoftClientIdKey);
        public const string MailSmtpMicrosoftTenantIdKey = nameof(MailSmtpMicrosoftTenantIdKey);
        public const string MailSmtpPasswordKey = nameof(MailSmtpPasswordKey);
        public const string MailSmtpServiceTypeKey = nameof(MailSmtpServiceTypeKey);
        public const string MailSmtpStarttlsEnableKey = nameof(MailSmtpStarttlsEnableKey);
        public const string MailSmtpTimeoutReceiveKey = nameof(MailSmtpTimeoutReceiveKey);
        public const string MailSmtpTimeoutSendKey = nameof(MailSmtpTimeoutSendKey);
        public const string MailSmtpUsernameKey = nameof(MailSmtpUsernameKey);
        public const string MigrateStructuredAddressesKey = nameof(MigrateStructuredAddressesKey);
        public const string PublishingSalarySheetReportKey = nameof(PublishingSalarySheetReportKey);
        /// <summary>
        /// QstBerechungInactiveKeyKey ends in KeyKey and is spelled Berechung. The stored name is
        /// exactly this text, so both quirks must stay as they are to match existing rows.
        /// </summary>
        public const string QstBerechungInactiveKeyKey = nameof(QstBerechungInactiveKeyKey);
        public const string ReWeMaxVisibleItems = nameof(ReWeMaxVisibleItems);
        /// <summary>
        /// ReportSqlTimeout, like the other names without a Key suffix, is stored without one.
        /// </summary>
        public const string ReportSqlTimeout = nameof(ReportSqlTimeout);
        public const string SalaryCertificatePublishingChannelDefault = nameof(SalaryCertificatePublishingChannelDefault);
        public const string SalaryCycleMaxVisibleItems = nameof(SalaryCycleMaxVisibleItems);
        public const string SalarySheetPublishingChannelDefault = nameof(SalarySheetPublishingChannelDefault);
        public const string ValidateBrirelioReports = nameof(ValidateBrirelioReports);
    }
}
