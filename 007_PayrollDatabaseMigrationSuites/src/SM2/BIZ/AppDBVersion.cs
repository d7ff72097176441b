using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Welche Programm-Version welche Mandanten-Datenbank-Version braucht (eine Zeile je Migrations-Suite).
    /// </summary>
    [Persistent("AppDBVersion")]
    public class AppDBVersion : XPLiteObject
    {
        public AppDBVersion(Session session) : base(session) { }

        [Key(true)]
        public int Oid { get; set; }
        [Size(50)]
        public string Application { get; set; }
        public double? ClientDB { get; set; }
    }

    /// <summary>
    /// Welche Programm-Version welche Master-Datenbank-Version braucht (eine Zeile je Migrations-Suite).
    /// </summary>
    [Persistent("AppMasterDBVersion")]
    public class AppMasterDBVersion : XPLiteObject
    {
        public AppMasterDBVersion(Session session) : base(session) { }

        [Key(true)]
        public int Oid { get; set; }
        [Size(50)]
        public string Application { get; set; }
        [Size(50)]
        public string MasterDB { get; set; }
    }
}
