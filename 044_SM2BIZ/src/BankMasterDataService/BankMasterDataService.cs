using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SM2.BIZ;
using SM2.BIZ.Model.API;

namespace BankMasterDataService
{
    /// <summary>Die Antwort des Bankenstamm-Dienstes: Stichtag und Einträge (Banken und andere Eintragsarten).</summary>
    public class BankMasterJsonResponse
    {
        public DateTime? ValidOn { get; set; }
        public List<BankMasterBase> Entries { get; set; } = new List<BankMasterBase>();
    }

    /// <summary>Ein Eintrag des Bankenstamms (Institutsidentifikation IID, Art des Eintrags).</summary>
    public class BankMasterBase
    {
        public string EntryType { get; set; }
        public string Group { get; set; }
        public int Iid { get; set; }
        public DateTime? ValidOn { get; set; }
    }

    /// <summary>Eine Bank bzw. Filiale des Bankenstamms.</summary>
    public class BankMaster : BankMasterBase
    {
        public int? NewIid { get; set; }
        public string SicIid { get; set; }
        public int? HeadQuarters { get; set; }
        /// <summary>HEADQUARTERS, MAIN_BRANCH oder BRANCH.</summary>
        public string IidType { get; set; }
        public string BankOrInstitutionName { get; set; }
        public string StreetName { get; set; }
        public string BuildingNumber { get; set; }
        public string PostCode { get; set; }
        public string TownName { get; set; }
        public string Country { get; set; }
        public string Bic { get; set; }
        public bool? SicParticipation { get; set; }
        public bool? EuroSicParticipation { get; set; }
    }
}

namespace SM2.BIZ.Model.API
{
    /// <summary>Der Bankenstamm-Dienst (Adresse aus den Parametern, <see cref="ParamConfig.Bankenstamm_URL_Key"/>).</summary>
    public interface IBankMasterService
    {
        /// <summary>Prüft, ob der Dienst antwortet; wirft, wenn nicht.</summary>
        Task HeadHealthCheckForGetAsync();
        Task<BankMasterDataService.BankMasterJsonResponse> GetBankmasterAsync();
    }
}

namespace SM2.BIZ
{
    /// <summary>
    /// Holt den Bankenstamm (JSON: validOn, entries mit entryType "BankMaster" und den Angaben der Bank) von der Adresse
    /// der Parameter der Master-Datenbank.
    /// </summary>
    public class BankMasterService : IBankMasterService
    {
        private static readonly HttpClient Http = new HttpClient { Timeout = TimeSpan.FromMinutes(2) };
        private readonly ParamConfig _paramConfig = new ParamConfig();

        private string Url
        {
            get
            {
                var url = _paramConfig.GetParam(ParamConfig.Bankenstamm_URL_Key);
                if (string.IsNullOrWhiteSpace(url))
                    throw new InvalidOperationException($"Der Parameter {ParamConfig.Bankenstamm_URL_Key} (Adresse des Bankenstamms) ist nicht erfasst.");
                return url.Trim();
            }
        }

        public async Task HeadHealthCheckForGetAsync()
        {
            using (var response = await Http.SendAsync(new HttpRequestMessage(HttpMethod.Head, Url)).ConfigureAwait(false))
                response.EnsureSuccessStatusCode();
        }

        public async Task<BankMasterDataService.BankMasterJsonResponse> GetBankmasterAsync()
        {
            var text = await Http.GetStringAsync(Url).ConfigureAwait(false);
            return Parse(text);
        }

        /// <summary>Liest die JSON-Antwort; Einträge der Art "BankMaster" werden Banken, die übrigen bleiben allgemeine Einträge.</summary>
        public static BankMasterDataService.BankMasterJsonResponse Parse(string json)
        {
            var root = JObject.Parse(json);
            var response = new BankMasterDataService.BankMasterJsonResponse { ValidOn = (DateTime?)root["validOn"] };
            foreach (var entry in (JArray)root["entries"] ?? new JArray())
            {
                var bank = string.Equals((string)entry["entryType"], "BankMaster", StringComparison.OrdinalIgnoreCase);
                response.Entries.Add(bank
                    ? entry.ToObject<BankMasterDataService.BankMaster>()
                    : entry.ToObject<BankMasterDataService.BankMasterBase>());
            }
            return response;
        }
    }
}
