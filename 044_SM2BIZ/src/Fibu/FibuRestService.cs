/*
 * Talks to the accounting system over HTTP with JSON and Basic authentication, and copies its
 * accounts, cost centres and views into the payroll tables of one payroll run. Connect builds the
 * base URI, probes "clients" and only then keeps the HttpClient; the Http property reconnects on
 * demand from the stored Host, Login, Password and UseSsl whenever no client is held. Get and
 * Verbuche turn a 404 on a year-scoped request into FiscalYearNotFoundException, so callers can
 * report the missing fiscal year. The three imports share one order: read the year's elements,
 * work out keys with Schluessel while the old rows still exist, delete the run's old rows, then
 * insert new rows whose parent and end-level flag come from the element list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Commons;
using DevExpress.Xpo;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NLog;
using SM2.BIZ.Fibu.API;
using SM2.BIZ.Fibu.FibuExceptions;
using SM2.BIZ.Model;

namespace SM2.BIZ.Fibu
{
    /// <summary>
    /// Die Verbindung zur Finanzbuchhaltung über ihre HTTP-Schnittstelle (JSON unter "&lt;Adresse&gt;/api/", Anmeldung mit
    /// Benutzer und Passwort): als Onlineservice ist die Adresse eine URL, direkt ist sie "Server[:Port]" (https mit SSL).
    /// Mandant, Nummernkreis und Belegart kommen aus den Optionen (siehe <see cref="FibuServiceProvider"/>).
    /// </summary>
    public class FibuRestService : IFibuService
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private readonly bool _direct;
        /// <summary>
        /// Null until Connect succeeds and again after Disconnect; the Http property fills it when
        /// it is needed.
        /// </summary>
        private HttpClient _http;

        public FibuRestService(bool direct)
        {
            _direct = direct;
        }

        /// <summary>Adresse, Benutzer, Passwort und SSL der Optionen, mit denen sich der Dienst bei Bedarf selbst verbindet.</summary>
        internal string Host { get; set; }
        internal string Login { get; set; }
        internal string Password { get; set; }
        internal bool UseSsl { get; set; }
        /// <summary>Der Mandant der Optionen (PelriDorD).</summary>
        internal Guid? Mandant { get; set; }

        private Uri BaseUri(string host, bool useSsl)
        {
            var address = (host ?? string.Empty).Trim();
            if (!address.StartsWith("http://", StringComparison.OrdinalIgnoreCase) && !address.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
                address = (_direct && useSsl ? "https://" : "http://") + address;
            return new Uri(address.TrimEnd('/') + "/api/");
        }

        /// <summary>
        /// Reports a bad address, a rejected login, another failing status, an unreachable host or
        /// a timeout as a FibuConnection with Error set, rather than throwing.
        /// </summary>
        public FibuConnection Connect(string host, string login, string password, bool useSsl)
        {
            Disconnect();
            // The settings are stored before the check, so a later access to Http retries the
            // connection with them even if this attempt fails.
            Host = host; Login = login; Password = password; UseSsl = useSsl;
            Uri baseUri;
            try
            {
                baseUri = BaseUri(host, useSsl);
            }
            catch (UriFormatException ex)
            {
                return new FibuConnection { Error = ConnectionError.FehlerInDerVerbindung, ErrorMessage = ex.Message };
            }
            // A request that runs past the 30 seconds surfaces as TaskCanceledException, which the
            // catch below reports as PortNotAccessible.
            var http = new HttpClient { BaseAddress = baseUri, Timeout = TimeSpan.FromSeconds(30) };
            // Basic scheme: the base64 of the UTF-8 bytes of "login:password".
            http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic",
                Convert.ToBase64String(Encoding.UTF8.GetBytes($"{login}:{password}")));
            try
            {
                // Probe request; the client is kept in _http only when this request succeeds.
                using (var response = http.GetAsync("clients").GetAwaiter().GetResult())
                {
                    if (response.StatusCode == HttpStatusCode.Unauthorized)
                        return new FibuConnection { Error = ConnectionError.SessionProblem, ErrorMessage = $"Anmeldung bei {baseUri} abgelehnt" };
                    if (!response.IsSuccessStatusCode)
                        return new FibuConnection { Error = ConnectionError.FehlerInDerVerbindung, ErrorMessage = $"{baseUri}: {(int)response.StatusCode} {response.ReasonPhrase}" };
                }
            }
            catch (Exception ex) when (ex is HttpRequestException || ex is System.Threading.Tasks.TaskCanceledException)
            {
                Logger.Warn(ex, $"Fibu {baseUri} not reachable");
                // The inner exception's message is preferred when there is one.
                return new FibuConnection { Error = ConnectionError.PortNotAccessible, ErrorMessage = $"{baseUri}: {ex.InnerException?.Message ?? ex.Message}" };
            }
            _http = http;
            return new FibuConnection { Handle = baseUri };
        }

        public void Disconnect()
        {
            // Clearing the field makes the next use of Http connect again.
            _http?.Dispose();
            _http = null;
        }

        /// <summary>
        /// Connects on first use; if that fails, the connection's error message is thrown as
        /// InvalidOperationException.
        /// </summary>
        private HttpClient Http
        {
            get
            {
                if (_http != null)
                    return _http;
                var connection = Connect(Host, Login, Password, UseSsl);
                if (connection.HasError)
                    throw new InvalidOperationException(connection.ErrorMessage);
                return _http;
            }
        }

        /// <summary>
        /// A mandant passed in wins over the one from the options; if neither is set, or the value
        /// is an empty Guid, the call throws before any request is made.
        /// </summary>
        private string MandantPfad(Guid? mandant = null)
        {
            var guid = mandant ?? Mandant;
            if (guid == null || guid == Guid.Empty)
                throw new InvalidOperationException("In den Optionen ist kein Mandant der Finanzbuchhaltung gewählt.");
            return $"clients/{guid}";
        }

        /// <summary>
        /// The body is read before the status is checked, so error responses can carry its text. A
        /// 404 counts as a missing fiscal year only when a year is given. Example: a 404 on
        /// "clients/{guid}/years/2024/accounts" throws FiscalYearNotFoundException(2024), while a
        /// 404 on "vatcodes" throws InvalidOperationException.
        /// </summary>
        private JToken Get(string path, int? jahr = null)
        {
            using (var response = Http.GetAsync(path).GetAwaiter().GetResult())
            {
                var text = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                if (response.StatusCode == HttpStatusCode.NotFound && jahr.HasValue)
                    throw new FiscalYearNotFoundException(jahr.Value);
                if (!response.IsSuccessStatusCode)
                    throw new InvalidOperationException($"Finanzbuchhaltung: {(int)response.StatusCode} {Fehlertext(text)}");
                return JToken.Parse(text);
            }
        }

        /// <summary>
        /// Takes the "error" field of a JSON object body; if that field is absent, or the body
        /// cannot be parsed as a JSON object, the whole text is used.
        /// </summary>
        private static string Fehlertext(string text)
        {
            try { return (string)JObject.Parse(text)["error"] ?? text; }
            catch (JsonException) { return text; }
        }

        public List<IClient> GetClients(bool direct)
        {
            return Get("clients").Select(x => (IClient)new FibuClient
            {
                ID = (int)x["ID"], GUID = (Guid?)x["GUID"], Name = (string)x["Name"]
            }).ToList();
        }

        /// <summary>
        /// The year is always that of the current payroll run's billing date; the client's GUID
        /// overrides the options' mandant, and a null client falls back to it.
        /// </summary>
        public List<INumRange> GetNumRanges(IClient client, bool direct) => NumRanges(client?.GUID, Lohnlauf.Abrechnungsdatum.Year);

        public List<INumRange> GetNumRangesInFiscalYear() => NumRanges(null, Lohnlauf.Abrechnungsdatum.Year);

        /// <summary>
        /// Passing the year to Get turns a 404 into FiscalYearNotFoundException, which FibuGateway
        /// reports through its wrong-year callback.
        /// </summary>
        private List<INumRange> NumRanges(Guid? mandant, int jahr)
        {
            return Get($"{MandantPfad(mandant)}/years/{jahr}/numranges", jahr)
                .Select(x => (INumRange)new FibuNumRange { ID = (int)x["ID"], Name = (string)x["Name"] }).ToList();
        }

        /// <summary>Die Elemente (Konten, Kostenstellen, Sichten) der Finanzbuchhaltung in einem Geschäftsjahr.</summary>
        private List<FibuElement> Elemente(string art, int jahr)
        {
            // A missing CostCenters flag reads as false; ID and GUID stay null when absent.
            return Get($"{MandantPfad()}/years/{jahr}/{art}", jahr).Select(x => new FibuElement
            {
                ID = (int?)x["ID"], GUID = (Guid?)x["GUID"], Number = (string)x["Number"], Name = (string)x["Name"],
                Parent = (string)x["Parent"], CostCenters = (bool?)x["CostCenters"] ?? false
            }).ToList();
        }

        /// <summary>Die GUIDs der Elemente (Konten, Kostenstellen, Sichten) des Geschäftsjahres zu ihrer Nummer (ID).</summary>
        internal Dictionary<int, Guid> Guids(string art, int jahr)
        {
            // Elements without both an ID and a GUID are left out; when an ID repeats, the first
            // element's GUID is kept.
            return Elemente(art, jahr).Where(x => x.ID.HasValue && x.GUID.HasValue).GroupBy(x => x.ID.Value).ToDictionary(g => g.Key, g => g.First().GUID.Value);
        }

        public void KostenStelleImport(LohnLaufStruct lohnlauf) => KostenStellenImport(lohnlauf.key_Lohnlauf, lohnlauf.abrechnungsdatum.Year);

        public void KostenStelleImport(sal_firmaLohnlaeufe lohnlauf) => KostenStellenImport(lohnlauf.key_Lohnlauf, lohnlauf.abrechnungsdatum.Year);

        private void KostenStellenImport(int lohnlauf, int jahr)
        {
            // Each imported element becomes an end level (1) unless another element names its
            // number as Parent, in which case it gets 0.
            var elemente = Elemente("costcenters", jahr);
            var s = XpoDefault.Session;
            var bisher = Kostenstelle.Alle(s, lohnlauf);
            // The next free key is read before the old rows are deleted, so new keys start above
            // every key in use, including those about to be removed.
            var keys = Schluessel(elemente, bisher.ToDictionary(x => x.kstnr.SecureTrim(), x => x.key.key_kst), new Kostenstelle().GetUniqueKey(s));
            s.Delete(bisher);
            foreach (var e in elemente)
                new sal_kostenstellen(s)
                {
                    // Schluessel gave every element's number a key, so this lookup always finds
                    // one.
                    key = new sal_kostenstellen.KstKey { key_kst = keys[e.Number], fk_lohnlauf = lohnlauf },
                    kstnr = e.Number, bezeichnung0 = e.Name, endstufe = elemente.Any(x => x.Parent == e.Number) ? 0 : 1,
                    fk_parent = e.Parent != null && keys.TryGetValue(e.Parent, out var p) ? p : 0,
                    FK_Firma = Firma.StandardFirmaData(s), ObbenixID = e.ID, PelriDorD = e.GUID,
                    insertdate = DateTime.Now, insertuser = SessionManager.Current?.LoggedInUser.Loginname, insertmachine = Environment.MachineName
                }.Save();
        }

        public void ImportSichten(LohnLaufStruct lohnlauf, Sichten sicht) => SichtenImport(lohnlauf.key_Lohnlauf, lohnlauf.abrechnungsdatum.Year, sicht);

        public void ImportSichten(sal_firmaLohnlaeufe lohnlauf, Sichten sicht) => SichtenImport(lohnlauf.key_Lohnlauf, lohnlauf.abrechnungsdatum.Year, sicht);

        private void SichtenImport(int lohnlauf, int jahr, Sichten sicht)
        {
            var elemente = Elemente($"views/{(int)sicht}", jahr);
            var s = XpoDefault.Session;
            // Only the rows of the requested view are replaced; rows of other views in the same
            // run stay.
            var bisher = KstSichten.Alle(s, lohnlauf).Where(x => x.sichtweise == (int)sicht).ToList();
            var keys = Schluessel(elemente, bisher.ToDictionary(x => x.kstnr.SecureTrim(), x => x.key.key_kst), new KstSichten().GetUniqueKey(s));
            s.Delete(bisher);
            foreach (var e in elemente)
                new sal_kstsichtweisen(s)
                {
                    key = new sal_kostenstellen.KstKey { key_kst = keys[e.Number], fk_lohnlauf = lohnlauf },
                    sichtweise = (int)sicht, kstnr = e.Number, bezeichnung0 = e.Name, endstufe = elemente.Any(x => x.Parent == e.Number) ? 0 : 1,
                    fk_parent = e.Parent != null && keys.TryGetValue(e.Parent, out var p) ? p : 0,
                    FK_Firma = Firma.StandardFirmaData(s), ObbenixID = e.ID, PelriDorD = e.GUID,
                    insertdate = DateTime.Now, insertuser = SessionManager.Current?.LoggedInUser.Loginname, insertmachine = Environment.MachineName
                }.Save();
        }

        public void KontenImport(int lohnlauf)
        {
            var s = XpoDefault.Session;
            var ll = s.GetObjectByKey<sal_firmaLohnlaeufe>(lohnlauf) ?? throw new InvalidOperationException($"Lohnlauf {lohnlauf} nicht gefunden");
            // The fiscal year is the billing year of the run, which must exist in the current
            // session.
            var elemente = Elemente("accounts", ll.abrechnungsdatum.Year);
            var bisher = FibuKonto.Konten(s, lohnlauf);
            var keys = Schluessel(elemente, bisher.ToDictionary(x => x.fibukontonr.SecureTrim(), x => x.key.key_konto), new FibuKonto().GetUniqueKey(s));
            // Snapshot of the old rows by key, taken before the delete, so the cost-centre, S3 and
            // S4 flags the user set survive a reimport.
            var sichtbarkeit = bisher.ToDictionary(x => x.key.key_konto);
            s.Delete(bisher);
            foreach (var e in elemente)
            {
                var key = keys[e.Number];
                sichtbarkeit.TryGetValue(key, out var alt);
                new sal_fibukonto(s)
                {
                    key = new sal_fibukonto.KontoKey { key_konto = key, fk_lohnlauf = lohnlauf },
                    fibukontonr = e.Number, bezeichnung0 = e.Name, endstufe = elemente.Any(x => x.Parent == e.Number) ? 0 : 1,
                    fk_parent = e.Parent != null && keys.TryGetValue(e.Parent, out var p) ? p : 0,
                    kstaktiv = alt?.kstaktiv ?? (e.CostCenters ? 1 : 0), s3aktiv = alt?.s3aktiv ?? 0, s4aktiv = alt?.s4aktiv ?? 0,
                    fk_firma = Firma.StandardFirmaData(s)?.key_firma, ObbenixID = e.ID, PelriDorD = e.GUID,
                    insertdate = DateTime.Now, insertuser = SessionManager.Current?.LoggedInUser.Loginname, insertmachine = Environment.MachineName
                }.Save();
            }
        }

        /// <summary>Die Schlüssel der eingelesenen Elemente: bisherige Nummern behalten ihren Schlüssel, neue bekommen neue.</summary>
        private static Dictionary<string, int> Schluessel(List<FibuElement> elemente, Dictionary<string, int> bisher, int naechster)
        {
            // Keys are matched on the trimmed number but stored under the number exactly as sent,
            // so Parent strings find them. Example: existing {"1000": 7}, next 20, elements
            // "1000", "1020", "1030" give 7, 20 and 21.
            var keys = new Dictionary<string, int>();
            foreach (var e in elemente)
                keys[e.Number] = bisher.TryGetValue(e.Number.SecureTrim(), out var k) ? k : naechster++;
            return keys;
        }

        /// <summary>
        /// Any 404 here is read as a missing fiscal year for the document's date. Returns the ID
        /// the accounting system gives the posted document.
        /// </summary>
        public int Verbuche(FibuBeleg beleg)
        {
            var json = JsonConvert.SerializeObject(beleg);
            using (var response = Http.PostAsync($"{MandantPfad()}/documents", new StringContent(json, Encoding.UTF8, "application/json")).GetAwaiter().GetResult())
            {
                var text = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                if (response.StatusCode == HttpStatusCode.NotFound)
                    throw new FiscalYearNotFoundException(beleg.Date.Year);
                if (!response.IsSuccessStatusCode)
                    throw new InvalidOperationException($"Finanzbuchhaltung: Beleg nicht verbucht: {Fehlertext(text)}");
                return (int)JObject.Parse(text)["ID"];
            }
        }

        public void DeleteBeleg(int belegId)
        {
            // A 404 is accepted, so deleting a document that no longer exists does not fail.
            using (var response = Http.DeleteAsync($"{MandantPfad()}/documents/{belegId}").GetAwaiter().GetResult())
            {
                if (!response.IsSuccessStatusCode && response.StatusCode != HttpStatusCode.NotFound)
                    throw new InvalidOperationException($"Finanzbuchhaltung: Beleg {belegId} nicht gelöscht: {(int)response.StatusCode}");
            }
        }

        public List<FibuMwst> GetMwstCodes()
        {
            // The VAT codes are not scoped to a year, so a 404 here raises
            // InvalidOperationException, not the fiscal-year exception; the JSON array is mapped
            // to FibuMwst by property name.
            return Get($"{MandantPfad()}/vatcodes").ToObject<List<FibuMwst>>();
        }

        /// <summary>
        /// ToString returns the name, so a list of these objects shows it.
        /// </summary>
        private class FibuClient : IClient
        {
            public int ID { get; set; }
            public Guid? GUID { get; set; }
            public string Name { get; set; }
            public override string ToString() => Name;
        }

        private class FibuNumRange : INumRange
        {
            public int ID { get; set; }
            public string Name { get; set; }
            public override string ToString() => Name;
        }

        /// <summary>
        /// One item of accounts, cost centres or a view; Parent holds the number of the parent
        /// element, not its ID.
        /// </summary>
        private class FibuElement
        {
            public int? ID { get; set; }
            public Guid? GUID { get; set; }
            public string Number { get; set; }
            public string Name { get; set; }
            public string Parent { get; set; }
            public bool CostCenters { get; set; }
        }
    }
}
