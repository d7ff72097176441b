/*
 * Builds the e-post options once from all configuration rows and turns them back into key and
 * value strings through Items. The constructor reads every value through local helpers that fall
 * back to null, false or 0, so missing or unreadable entries never throw. Host and CompanyAddress
 * are the only options Items leaves out, and CompanyAddress is never read from configuration, so
 * the caller must set it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Payroll.Model.API;
using SM2.BIZ.Dao;
using SM2.BIZ.Mail;

namespace SM2.BIZ.Service
{
    /// <summary>The e-post options of the client, read from the configuration values (sal_config).</summary>
    public class EPostConfig : IEPostConfig
    {
        public EPostConfig(IConfigDao configDao)
        {
            // Grouping first keeps duplicate keys from making ToDictionary throw; the first row
            // per key, in the order GetModels returns them, wins.
            var values = configDao.GetModels().GroupBy(x => x.Key).ToDictionary(x => x.Key, x => x.First().Value);
            string Text(string key) => values.TryGetValue(key, out var value) ? value : null;
            // Only text that bool.TryParse accepts as true, such as "true" or "True", yields true;
            // a missing key, an empty value or any other text yields false.
            bool Flag(string key) => bool.TryParse(Text(key), out var flag) && flag;
            // Parsed with the invariant culture and integer style, so " 3 " gives 3, while
            // "1,000", "2.5" or a missing key give 0.
            int Number(string key) => int.TryParse(Text(key), NumberStyles.Integer, CultureInfo.InvariantCulture, out var number) ? number : 0;

            IsActive = Flag(ConfigKeys.EPostActiveKey);
            Host = Text(ConfigKeys.EPostHostKey);
            Username = Text(ConfigKeys.EPostUserKey);
            Password = Text(ConfigKeys.EPostPasswordKey);
            TenantId = Text(ConfigKeys.EPostTenantIdKey);
            CompanyId = Text(ConfigKeys.EPostCompanyIdKey);
            CompanyName = Text(ConfigKeys.EPostCompanyNameKey);
            DeliveryChannelPreferences = SMTPConfig.ParseNumbers(Text(ConfigKeys.EPostDeliveryChannelPreferencesKey));
            CostCenter = Text(ConfigKeys.EPostCostCenterKey);
            Sendername = Text(ConfigKeys.EPostSendernamedKey);
            ForcedOnboarding = Flag(ConfigKeys.EPostForcedOnboardingKey);
            Duplex = Flag(ConfigKeys.EPostDuplexKey);
            EnvelopeSize = Number(ConfigKeys.EPostEnvelopeSizeKey);
            Postage = Number(ConfigKeys.EPostPostageKey);
            WindowLocation = Number(ConfigKeys.EPostWindowLocationKey);
        }

        /// <summary>
        /// Host has no setter and is not part of Items, so it is read from configuration but never
        /// written back through Items.
        /// </summary>
        public string Host { get; }
        public bool IsActive { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string TenantId { get; set; }
        public string CompanyId { get; set; }
        public string CompanyName { get; set; }
        public List<int> DeliveryChannelPreferences { get; set; }
        public string CostCenter { get; set; }
        public string Sendername { get; set; }
        public bool ForcedOnboarding { get; set; }
        public bool Duplex { get; set; }
        public int EnvelopeSize { get; set; }
        public int Postage { get; set; }
        public int WindowLocation { get; set; }
        public IAddress CompanyAddress { get; set; }

        /// <summary>
        /// A new list is built on each access. Values go through Item, so bools become "True" or
        /// "False", which Flag reads back correctly. A null DeliveryChannelPreferences becomes an
        /// empty string, and [1, 3] becomes "1,3".
        /// </summary>
        public List<KeyValuePair<string, string>> Items => new List<KeyValuePair<string, string>>
        {
            Item(ConfigKeys.EPostActiveKey, IsActive),
            Item(ConfigKeys.EPostUserKey, Username),
            Item(ConfigKeys.EPostPasswordKey, Password),
            Item(ConfigKeys.EPostTenantIdKey, TenantId),
            Item(ConfigKeys.EPostCompanyIdKey, CompanyId),
            Item(ConfigKeys.EPostCompanyNameKey, CompanyName),
            Item(ConfigKeys.EPostDeliveryChannelPreferencesKey, string.Join(",", DeliveryChannelPreferences ?? new List<int>())),
            Item(ConfigKeys.EPostCostCenterKey, CostCenter),
            Item(ConfigKeys.EPostSendernamedKey, Sendername),
            Item(ConfigKeys.EPostForcedOnboardingKey, ForcedOnboarding),
            Item(ConfigKeys.EPostDuplexKey, Duplex),
            Item(ConfigKeys.EPostEnvelopeSizeKey, EnvelopeSize),
            Item(ConfigKeys.EPostPostageKey, Postage),
            Item(ConfigKeys.EPostWindowLocationKey, WindowLocation)
        };

        private static KeyValuePair<string, string> Item(string key, object value)
        {
            // Convert.ToString turns a null value into an empty string, so an unset text option is
            // stored as "" and read back by Text as "" rather than null.
            return new KeyValuePair<string, string>(key, Convert.ToString(value, CultureInfo.InvariantCulture));
        }
    }
}
