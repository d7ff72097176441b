using Commons;
using PayrollAdminBIZ.API.Service;

namespace SM2.BIZ
{
    /// <summary>
    /// Die Parameter der Master-Datenbank (adm_config, im Administrationsprogramm unter Parameter gepflegt), die das
    /// Lohnprogramm liest: die Adressen des Bankenstamms, der Gemeinden und der Wegleitung zum Lohnausweis.
    /// </summary>
    public class ParamConfig
    {
        public const string Bankenstamm_URL_Key = "Bankenstamm_URL";
        public const string Municipalities_URL_Key = "Municipalities_URL";
        public const string Lohnausweis_URL_Key = "Lohnausweis_URL";

        /// <summary>Der Wert des Parameters, null wenn er nicht erfasst ist.</summary>
        public string GetParam(string key)
        {
            return PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<IConfigService>().GetValue(key);
        }

        /// <summary>Die Wegleitung zum Lohnausweis in der Sprache (Parameter Lohnausweis_URL_de/fr/it/en, sonst Lohnausweis_URL).</summary>
        public string GetLohnausweisUrl(Language language)
        {
            var suffix = new[] { "de", "fr", "it", "en" }[((int)language + 3) % 4];
            var url = GetParam($"{Lohnausweis_URL_Key}_{suffix}");
            return string.IsNullOrWhiteSpace(url) ? GetParam(Lohnausweis_URL_Key) : url;
        }
    }
}
