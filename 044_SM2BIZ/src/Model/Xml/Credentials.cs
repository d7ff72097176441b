using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SM2.BIZ.Model.Xml
{
    /// <summary>
    /// Anmeldedaten einer Sitzung: Benutzer, Master-Datenbank, der zuletzt gewählte Mandant und die Farbpalette.
    /// </summary>
    public class Credentials
    {
        private string _payrollPassword;
        private string _pwdClear;

        public string PayrollLogin { get; set; }

        /// <summary>Das Passwort, wie es gespeichert wird (nur wenn <see cref="SavePassword"/> gesetzt ist).</summary>
        public string PayrollPassword
        {
            get => _payrollPassword;
            set
            {
                _payrollPassword = value;
                if (value != null)
                    _pwdClear = value;
            }
        }

        /// <summary>Das Passwort der Anmeldung im Klartext, auch wenn es nicht gespeichert wird (für den Neustart mit einem anderen Mandanten).</summary>
        [XmlIgnore]
        public string PwdClear
        {
            get => _pwdClear ?? PayrollPassword;
            set => _pwdClear = value;
        }

        public bool SavePassword { get; set; }
        public string MasterDatabase { get; set; }
        public DateTime LastUsed { get; set; }
        public Client Client { get; set; }
        /// <summary>Name der Farbpalette des Programms (z.B. Calmness, Darkness).</summary>
        public string SkinColor { get; set; }

        /// <summary>Die zuletzt geöffneten Mandanten dieser Anmeldung, der neueste zuerst.</summary>
        public List<LastUsedClient> LastUsedClients { get; set; } = new List<LastUsedClient>();

        public override string ToString() => $"{PayrollLogin}@{MasterDatabase} ({Client})";
    }

    /// <summary>
    /// Ein zuletzt geöffneter Mandant: Name, Datenbank (Catalog) und Name des Datenbank-Servers.
    /// </summary>
    public class LastUsedClient
    {
        public string Name { get; set; }
        public string Catalog { get; set; }
        public string DBServer { get; set; }
        public DateTime LastUsed { get; set; }

        public override string ToString() => $"{Name} ({Catalog}@{DBServer})";
    }
}
