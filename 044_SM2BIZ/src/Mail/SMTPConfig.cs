/*
 * Holds the client's mail settings as typed properties and converts them to and from the stored
 * key and value strings. The public constructor calls Reload, which reads every configuration row
 * through a short-lived session of its own. Helper functions parse each row as text, a flag or an
 * invariant-culture integer. Items does the reverse: it turns each property back into a string
 * through Item, keeping null as null. The receive timeout keeps its stored value apart from the
 * fallback it shows, so that only the stored value goes back into Items.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using MailClientOauth2.Common.Enums;
using Payroll.EmailService.Enums;
using SM2.BIZ.Dao;

namespace SM2.BIZ.Mail
{
    /// <summary>
    /// The mail settings of the client, read from the configuration values (sal_config) and written back by the mail
    /// option page through <see cref="Items"/>. The delivery channel preferences are those of the e-post options.
    /// </summary>
    public class SMTPConfig : ISMTPConfig
    {
        /// <summary>
        /// Null only for instances made by the private constructor; Reload uses it to tell such
        /// instances apart.
        /// </summary>
        private readonly IConfigDao _configDao;

        public SMTPConfig(IConfigDao configDao)
        {
            _configDao = configDao;
            // Loads the values at once, so a new instance shows the stored settings without a
            // separate call.
            Reload();
        }

        /// <summary>
        /// Leaves every property at its default (flags false, enums 0, numbers and texts null, an
        /// empty channel list), and Reload then returns without reading.
        /// </summary>
        private SMTPConfig()
        {
        }

        /// <summary>Settings not read from the client (all empty), e.g. to test what the option page shows.</summary>
        public static ISMTPConfig EmptySMTPConfig() => new SMTPConfig();

        public bool IsActive { get; set; }
        public EmailServiceType EmailServiceType { get; set; }
        public string From { get; set; }
        public string FromAddress { get; set; }
        public string Host { get; set; }
        public int? Port { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public bool AuthEnabled { get; set; }
        public bool TlsEncEnabled { get; set; }
        public int? SendTimeout { get; set; }

        /// <summary>The stored receive timeout; without one the timeout of the mail option page (its one field, <see cref="SendTimeout"/>).</summary>
        public int? ReceiveTimeout { get => _receiveTimeout ?? SendTimeout; set => _receiveTimeout = value; }
        /// <summary>
        /// Holds only what was stored under the receive key, so Items never writes the fallback:
        /// with SendTimeout 30 and no stored receive value, ReceiveTimeout reads 30 but Items
        /// writes null for that key.
        /// </summary>
        private int? _receiveTimeout;
        public string GoogleClientId { get; set; }
        public string GoogleClientSecret { get; set; }
        public int? BrowserResponseTimeoutInSeconds { get; set; }
        public int? BrowserRedirectPort { get; set; }
        public string MicrosoftClientId { get; set; }
        public string MicrosoftTenantId { get; set; }
        public MicrosoftActiveDirectoryApplicationType MicrosoftActiveDirectoryApplicationType { get; set; }
        public string BriefButlerParams { get; set; }
        public string BriefButlerHost { get; set; }
        public int? BriefButlerPort { get; set; }
        public string BriefButlerUsername { get; set; }
        public string BriefButlerPassword { get; set; }
        public bool BriefButlerAuthEnabled { get; set; }
        public bool BriefButlerTlsEncEnabled { get; set; }
        public int? BriefButlerSendTimeout { get; set; }
        public int? BriefButlerReceiveTimeout { get; set; }
        /// <summary>
        /// Filled by Reload from the e-post key, but Items has no entry for it, so writing Items
        /// back does not store it.
        /// </summary>
        public List<int> DeliveryChannelPreferences { get; set; } = new List<int>();

        /// <summary>
        /// Built anew on each read, so editing the returned list does not change the properties;
        /// the enums go in as their integer values, which Reload's Number reads back.
        /// </summary>
        public List<KeyValuePair<string, string>> Items => new List<KeyValuePair<string, string>>
        {
            Item(ConfigKeys.MailSmtpActiveKey, IsActive),
            Item(ConfigKeys.MailSmtpServiceTypeKey, (int)EmailServiceType),
            Item(ConfigKeys.MailSmtpFromKey, From),
            Item(ConfigKeys.MailSmtpFromAddressKey, FromAddress),
            Item(ConfigKeys.MailSmtpHostNameKey, Host),
            Item(ConfigKeys.MailSmtpHostPortKey, Port),
            Item(ConfigKeys.MailSmtpUsernameKey, Username),
            Item(ConfigKeys.MailSmtpPasswordKey, Password),
            Item(ConfigKeys.MailSmtpAuthKey, AuthEnabled),
            Item(ConfigKeys.MailSmtpStarttlsEnableKey, TlsEncEnabled),
            Item(ConfigKeys.MailSmtpTimeoutSendKey, SendTimeout),
            Item(ConfigKeys.MailSmtpTimeoutReceiveKey, _receiveTimeout),
            Item(ConfigKeys.MailSmtpGoogleClientIdKey, GoogleClientId),
            Item(ConfigKeys.MailSmtpGoogleClientSecretKey, GoogleClientSecret),
            Item(ConfigKeys.MailSmtpGoogleBrowserTimeoutKey, BrowserResponseTimeoutInSeconds),
            Item(ConfigKeys.MailSmtpGoogleBrowserRedirectPortKey, BrowserRedirectPort),
            Item(ConfigKeys.MailSmtpMicrosoftClientIdKey, MicrosoftClientId),
            Item(ConfigKeys.MailSmtpMicrosoftTenantIdKey, MicrosoftTenantId),
            Item(ConfigKeys.MailSmtpMicrosoftAdApptypeIdKey, (int)MicrosoftActiveDirectoryApplicationType),
            Item(ConfigKeys.MailSmtpBriefButlerParamsKey, BriefButlerParams),
            Item(ConfigKeys.MailSmtpBriefButlerHostNameKey, BriefButlerHost),
            Item(ConfigKeys.MailSmtpBriefButlerHostPortKey, BriefButlerPort),
            Item(ConfigKeys.MailSmtpBriefButlerUsernameKey, BriefButlerUsername),
            Item(ConfigKeys.MailSmtpBriefButlerPasswordKey, BriefButlerPassword),
            Item(ConfigKeys.MailSmtpBriefButlerAuthKey, BriefButlerAuthEnabled),
            Item(ConfigKeys.MailSmtpBriefButlerStarttlsEnableKey, BriefButlerTlsEncEnabled),
            Item(ConfigKeys.MailSmtpBriefButlerTimeoutSendKey, BriefButlerSendTimeout),
            Item(ConfigKeys.MailSmtpBriefButlerTimeoutReceiveKey, BriefButlerReceiveTimeout)
        };

        public void Reload()
        {
            // Keeps an instance from EmptySMTPConfig at its empty values instead of reading the
            // database.
            if (_configDao == null)
            {
                return;
            }

            // read from the database (the options page stores them through a session of its own)
            Dictionary<string, string> values;
            // The dictionary is built before the session is disposed; when a key occurs more than
            // once, the value of its first row wins.
            using (var session = new DevExpress.Xpo.Session(DevExpress.Xpo.XpoDefault.DataLayer))
                values = _configDao.GetModels(session).GroupBy(x => x.Key).ToDictionary(x => x.Key, x => x.First().Value);
            string Text(string key) => values.TryGetValue(key, out var value) ? value : null;
            // A missing or unparseable value gives false; bool.TryParse ignores case, so "true"
            // and "True" both give true.
            bool Flag(string key) => bool.TryParse(Text(key), out var flag) && flag;
            // Reads with the invariant culture and allows surrounding whitespace and a sign: " 25"
            // gives 25, while "" or "abc" gives null.
            int? Number(string key) => int.TryParse(Text(key), NumberStyles.Integer, CultureInfo.InvariantCulture, out var number) ? number : (int?)null;

            IsActive = Flag(ConfigKeys.MailSmtpActiveKey);
            // A missing or unreadable value falls back to enum value 0.
            EmailServiceType = (EmailServiceType)(Number(ConfigKeys.MailSmtpServiceTypeKey) ?? 0);
            From = Text(ConfigKeys.MailSmtpFromKey);
            FromAddress = Text(ConfigKeys.MailSmtpFromAddressKey);
            Host = Text(ConfigKeys.MailSmtpHostNameKey);
            Port = Number(ConfigKeys.MailSmtpHostPortKey);
            Username = Text(ConfigKeys.MailSmtpUsernameKey);
            Password = Text(ConfigKeys.MailSmtpPasswordKey);
            AuthEnabled = Flag(ConfigKeys.MailSmtpAuthKey);
            TlsEncEnabled = Flag(ConfigKeys.MailSmtpStarttlsEnableKey);
            SendTimeout = Number(ConfigKeys.MailSmtpTimeoutSendKey);
            // Goes through the setter to the backing field, so a missing value stays null and the
            // getter then falls back to SendTimeout.
            ReceiveTimeout = Number(ConfigKeys.MailSmtpTimeoutReceiveKey);
            GoogleClientId = Text(ConfigKeys.MailSmtpGoogleClientIdKey);
            GoogleClientSecret = Text(ConfigKeys.MailSmtpGoogleClientSecretKey);
            BrowserResponseTimeoutInSeconds = Number(ConfigKeys.MailSmtpGoogleBrowserTimeoutKey);
            BrowserRedirectPort = Number(ConfigKeys.MailSmtpGoogleBrowserRedirectPortKey);
            MicrosoftClientId = Text(ConfigKeys.MailSmtpMicrosoftClientIdKey);
            MicrosoftTenantId = Text(ConfigKeys.MailSmtpMicrosoftTenantIdKey);
            MicrosoftActiveDirectoryApplicationType = (MicrosoftActiveDirectoryApplicationType)(Number(ConfigKeys.MailSmtpMicrosoftAdApptypeIdKey) ?? 0);
            BriefButlerParams = Text(ConfigKeys.MailSmtpBriefButlerParamsKey);
            BriefButlerHost = Text(ConfigKeys.MailSmtpBriefButlerHostNameKey);
            BriefButlerPort = Number(ConfigKeys.MailSmtpBriefButlerHostPortKey);
            BriefButlerUsername = Text(ConfigKeys.MailSmtpBriefButlerUsernameKey);
            BriefButlerPassword = Text(ConfigKeys.MailSmtpBriefButlerPasswordKey);
            BriefButlerAuthEnabled = Flag(ConfigKeys.MailSmtpBriefButlerAuthKey);
            BriefButlerTlsEncEnabled = Flag(ConfigKeys.MailSmtpBriefButlerStarttlsEnableKey);
            BriefButlerSendTimeout = Number(ConfigKeys.MailSmtpBriefButlerTimeoutSendKey);
            BriefButlerReceiveTimeout = Number(ConfigKeys.MailSmtpBriefButlerTimeoutReceiveKey);
            // A missing key gives an empty list, because ParseNumbers treats null as empty text.
            DeliveryChannelPreferences = ParseNumbers(Text(ConfigKeys.EPostDeliveryChannelPreferencesKey));
        }

        /// <summary>A comma-separated list of numbers as the e-post options store it.</summary>
        internal static List<int> ParseNumbers(string text)
        {
            // Splits on commas and semicolons, drops empty parts and parts that are not integers:
            // "1, 3;x,,2" gives [1, 3, 2].
            return (text ?? string.Empty).Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(x => int.TryParse(x.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out var n) ? n : (int?)null)
                .Where(x => x.HasValue).Select(x => x.Value).ToList();
        }

        private static KeyValuePair<string, string> Item(string key, object value)
        {
            // Null stays null so that an unset value is stored as missing. Otherwise the invariant
            // culture writes bools as "True"/"False" and integers without separators, both of
            // which Reload's parsers read back.
            return new KeyValuePair<string, string>(key, value == null ? null : Convert.ToString(value, CultureInfo.InvariantCulture));
        }
    }
}
