using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Commons.Service;
using SM2.BIZ.Model.Xml;

namespace SM2.BIZ.Service
{
    /// <summary>
    /// Die gespeicherten Anmeldungen (Benutzer, Master-Datenbank, zuletzt gewählte Mandanten) in der Datei
    /// credentials.xml im Anwendungsdaten-Ordner, eine je Benutzer und Master-Datenbank; ein Passwort bleibt nur
    /// gespeichert, wenn SavePassword gesetzt ist.
    /// </summary>
    public partial class CredentialsService
    {
        /// <summary>So viele zuletzt geöffnete Mandanten merkt sich eine Anmeldung.</summary>
        private const int MaxLastUsedClients = 10;

        private readonly string _file = Path.Combine(new AppInfoService().AppDataDir, "credentials.xml");

        /// <summary>Alle gespeicherten Anmeldungen, eine leere Liste wenn keine Datei da ist.</summary>
        public List<Credentials> GetCredentials()
        {
            if (!File.Exists(_file))
                return new List<Credentials>();
            using (var stream = File.OpenRead(_file))
                return (List<Credentials>)new XmlSerializer(typeof(List<Credentials>)).Deserialize(stream);
        }

        /// <summary>
        /// Die Master-Datenbank-Server dieses Arbeitsplatzes: die Serverliste, die das Admin-Programm führt (Datei MasterDB im
        /// Anwendungsdaten-Ordner, ein Server je Zeile, der zuletzt gewählte zuerst), sonst keine.
        /// </summary>
        public List<string> GetMasterServers()
        {
            var file = Path.Combine(new AppInfoService().AppDataDir, "MasterDB");
            return File.Exists(file) ? File.ReadAllLines(file).Select(x => x.Trim()).Where(x => x.Length > 0).Distinct().ToList() : new List<string>();
        }

        /// <summary>Die zuletzt verwendete Anmeldung, null wenn keine gespeichert ist.</summary>
        public Credentials GetLastUsed()
        {
            return GetCredentials().OrderByDescending(x => x.LastUsed).FirstOrDefault();
        }

        /// <summary>Speichert die Anmeldung (ersetzt die gespeicherte desselben Benutzers auf derselben Master-Datenbank).</summary>
        public void SaveCredentials(Credentials credentials)
        {
            var list = GetCredentials();
            var stored = list.FirstOrDefault(x => IsSame(x, credentials));
            if (stored != null)
            {
                list.Remove(stored);
                if (credentials.LastUsedClients.Count == 0)
                    credentials.LastUsedClients = stored.LastUsedClients;
                if (credentials.Client == null)
                    credentials.Client = stored.Client;
            }

            list.Add(ForStorage(credentials));
            Write(list);
        }

        /// <summary>
        /// Speichert die Anmeldung mit dem geöffneten Mandanten: er wird der zuletzt gewählte und steht zuoberst in
        /// der Liste der zuletzt geöffneten Mandanten.
        /// </summary>
        public void Save(Credentials credentials, Client client = null)
        {
            client = client ?? credentials.Client;
            credentials.Client = client;
            credentials.LastUsed = DateTime.Now;
            if (client != null)
            {
                var stored = GetCredentials().FirstOrDefault(x => IsSame(x, credentials));
                var lastUsed = credentials.LastUsedClients.Count > 0 || stored == null ? credentials.LastUsedClients : stored.LastUsedClients;
                lastUsed.RemoveAll(x => IsClient(x, client.Catalog, client.DBServer?.Name));
                lastUsed.Insert(0, new LastUsedClient { Name = client.Name, Catalog = client.Catalog, DBServer = client.DBServer?.Name, LastUsed = DateTime.Now });
                credentials.LastUsedClients = lastUsed.Take(MaxLastUsedClients).ToList();
            }

            SaveCredentials(credentials);
        }

        /// <summary>Entfernt einen Mandanten aus der Liste der zuletzt geöffneten Mandanten der Anmeldung.</summary>
        public void DeleteLastUsed(Credentials credentials, LastUsedClient client)
        {
            credentials.LastUsedClients.RemoveAll(x => IsClient(x, client.Catalog, client.DBServer));
            if (credentials.Client != null && IsClient(client, credentials.Client.Catalog, credentials.Client.DBServer?.Name))
                credentials.Client = null;
            var list = GetCredentials();
            var stored = list.FirstOrDefault(x => IsSame(x, credentials));
            if (stored == null)
                return;
            stored.LastUsedClients.RemoveAll(x => IsClient(x, client.Catalog, client.DBServer));
            if (stored.Client != null && IsClient(client, stored.Client.Catalog, stored.Client.DBServer?.Name))
                stored.Client = null;
            Write(list);
        }

        /// <summary>Entfernt jedes Passwort im Klartext, dessen Anmeldung es nicht speichern soll.</summary>
        public void CleanupClearTextInfo()
        {
            var list = GetCredentials();
            var changed = false;
            foreach (var credentials in list)
            {
                if (credentials.SavePassword || credentials.PayrollPassword == null)
                    continue;
                credentials.PayrollPassword = null;
                changed = true;
            }
            if (changed)
                Write(list);
        }

        private static Credentials ForStorage(Credentials credentials)
        {
            return new Credentials
            {
                PayrollLogin = credentials.PayrollLogin,
                PayrollPassword = credentials.SavePassword ? credentials.PayrollPassword : null,
                SavePassword = credentials.SavePassword,
                MasterDatabase = credentials.MasterDatabase,
                LastUsed = credentials.LastUsed,
                Client = credentials.Client,
                SkinColor = credentials.SkinColor,
                LastUsedClients = credentials.LastUsedClients
            };
        }

        private static bool IsSame(Credentials a, Credentials b)
        {
            return string.Equals(a.PayrollLogin, b.PayrollLogin, StringComparison.InvariantCultureIgnoreCase)
                   && string.Equals(a.MasterDatabase, b.MasterDatabase, StringComparison.InvariantCultureIgnoreCase);
        }

        private static bool IsClient(LastUsedClient client, string catalog, string server)
        {
            return string.Equals(client.Catalog, catalog, StringComparison.InvariantCultureIgnoreCase)
                   && string.Equals(client.DBServer, server, StringComparison.InvariantCultureIgnoreCase);
        }

        private void Write(List<Credentials> list)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(_file));
            using (var stream = File.Create(_file))
                new XmlSerializer(typeof(List<Credentials>)).Serialize(stream, list);
        }
    }
}
