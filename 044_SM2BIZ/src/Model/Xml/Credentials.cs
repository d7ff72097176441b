using System;

namespace SM2.BIZ.Model.Xml
{
    /// <summary>
    /// Anmeldedaten einer Sitzung: Benutzer, Master-Datenbank und der zuletzt gewählte Mandant.
    /// </summary>
    public class Credentials
    {
        public string PayrollLogin { get; set; }
        public string PayrollPassword { get; set; }
        public bool SavePassword { get; set; }
        public string MasterDatabase { get; set; }
        public DateTime LastUsed { get; set; }
        public LastUsedClient Client { get; set; }
    }

    /// <summary>
    /// Der Mandant einer Sitzung: Name, Datenbank (Catalog) und Server.
    /// </summary>
    public class LastUsedClient
    {
        public string Name { get; set; }
        public string Catalog { get; set; }
        public string DBServer { get; set; }
    }
}
