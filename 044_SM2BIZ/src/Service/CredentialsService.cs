using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Commons.Service;
using SM2.BIZ.Model.Xml;

namespace SM2.BIZ.Service
{
    /// <summary>
    /// Die gespeicherten Anmeldungen (Benutzer, Master-Datenbank, zuletzt gewählter Mandant) in der Datei
    /// credentials.xml im Anwendungsdaten-Ordner; ein Passwort bleibt nur gespeichert, wenn SavePassword gesetzt ist.
    /// </summary>
    public partial class CredentialsService
    {
        private readonly string _file = Path.Combine(new AppInfoService().AppDataDir, "credentials.xml");

        /// <summary>Alle gespeicherten Anmeldungen, eine leere Liste wenn keine Datei da ist.</summary>
        public List<Credentials> GetCredentials()
        {
            if (!File.Exists(_file))
                return new List<Credentials>();
            using (var stream = File.OpenRead(_file))
                return (List<Credentials>)new XmlSerializer(typeof(List<Credentials>)).Deserialize(stream);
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

        private void Write(List<Credentials> list)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(_file));
            using (var stream = File.Create(_file))
                new XmlSerializer(typeof(List<Credentials>)).Serialize(stream, list);
        }
    }
}
