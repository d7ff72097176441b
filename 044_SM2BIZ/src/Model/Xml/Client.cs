namespace SM2.BIZ.Model.Xml
{
    /// <summary>
    /// Ein Mandant: Name, Datenbank (Catalog) und der Datenbank-Server, auf dem sie liegt.
    /// </summary>
    public class Client
    {
        public string Name { get; set; }
        public string Catalog { get; set; }
        public Server DBServer { get; set; }

        public override string ToString() => $"{Name} ({Catalog}@{DBServer?.Name})";
    }

    /// <summary>
    /// Ein Datenbank-Server mit seiner Anmeldung (SQL-Login oder integrierte Sicherheit).
    /// </summary>
    public class Server
    {
        public string Name { get; set; }
        public bool? IntegratedSecurity { get; set; }
        public string DBUser { get; set; }
        public string DBPassword { get; set; }
    }
}
