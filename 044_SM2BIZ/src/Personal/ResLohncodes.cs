using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>Schlüssel eines Reserve-Lohncodes einer Stelle: die Stelle und die Lohncode-Nummer.</summary>
    public struct MitarbeiterResLohncodeKey
    {
        [Persistent("fk_Mastelle")]
        public int fk_Mastelle { get; set; }
        [Persistent("ResLohncodeNr")]
        public int ResLohncodeNr { get; set; }
    }

    /// <summary>Der Wert eines Reserve-Lohncodes der Firma für eine Stelle (Tabelle sal_mitarbeiterreslohncode; Wert 0-19 = Code 1-20).</summary>
    [Persistent("sal_mitarbeiterreslohncode")]
    public class sal_mitarbeiterreslohncode : XPLiteObject
    {
        public sal_mitarbeiterreslohncode() : base() { }
        public sal_mitarbeiterreslohncode(Session session) : base(session) { }

        [Key, Persistent]
        public MitarbeiterResLohncodeKey key { get; set; }
        public int ResLohncodeWert { get; set; }
        public DateTime? fromdate { get; set; }
        public DateTime? todate { get; set; }
        public DateTime? insertdate { get; set; }
        [Size(50)]
        public string insertuser { get; set; }
    }

    /// <summary>Schlüssel eines Reserve-Lohncodes eines Mitarbeiters: der Mitarbeiter und die Lohncode-Nummer.</summary>
    public struct MitarbeiterResLohncodePersKey
    {
        [Persistent("fk_mitarbeiter")]
        public int fk_mitarbeiter { get; set; }
        [Persistent("ResLohncodeNr")]
        public int ResLohncodeNr { get; set; }
    }

    /// <summary>Der Wert eines Personen-Reserve-Lohncodes der Firma für einen Mitarbeiter (Tabelle sal_mitarbeiterreslohncodepers).</summary>
    [Persistent("sal_mitarbeiterreslohncodepers")]
    public class sal_mitarbeiterreslohncodepers : XPLiteObject
    {
        public sal_mitarbeiterreslohncodepers() : base() { }
        public sal_mitarbeiterreslohncodepers(Session session) : base(session) { }

        [Key, Persistent]
        public MitarbeiterResLohncodePersKey key { get; set; }
        public int ResLohncodeWert { get; set; }
        public DateTime? fromdate { get; set; }
        public DateTime? todate { get; set; }
        public DateTime? insertdate { get; set; }
        [Size(50)]
        public string insertuser { get; set; }
    }

    /// <summary>Die Reserve-Lohncodes der Stellen: je Reserve-Lohncode der Firma (sal_firmareslohncode) ein Wert (Vorgabe 0).</summary>
    public class MitarbeiterResLohncode
    {
        private static Session Session => XpoDefault.Session;

        internal static List<int> FirmenLohncodes(Session session, string table)
        {
            return (session ?? Session).ExecuteQuery($"SELECT lohncodenr FROM {table} ORDER BY lohncodenr").ResultSet[0].Rows
                .Select(x => Convert.ToInt32(x.Values[0])).Distinct().ToList();
        }

        /// <summary>Legt für die Stelle die Werte der Reserve-Lohncodes an, die ihr noch fehlen.</summary>
        public void CheckMitarbeiterResLohncodeData(sal_xxmitarbeiterstelle stelle)
        {
            if (stelle == null)
                return;
            var vorhanden = Data(stelle.Key_MaStelle, Session).Select(x => x.key.ResLohncodeNr).ToList();
            foreach (var nr in FirmenLohncodes(Session, "sal_firmareslohncode").Except(vorhanden))
                new sal_mitarbeiterreslohncode(Session) { key = new MitarbeiterResLohncodeKey { fk_Mastelle = stelle.Key_MaStelle, ResLohncodeNr = nr }, insertdate = DateTime.Now, insertuser = SessionManager.Current?.LoggedInUser.Loginname }.Save();
        }

        /// <summary>Die Werte der Reserve-Lohncodes der Stelle, nach Nummer.</summary>
        public XPCollection<sal_mitarbeiterreslohncode> Data(int keyStelle, Session session)
        {
            return new XPCollection<sal_mitarbeiterreslohncode>(session, (session ?? Session).Query<sal_mitarbeiterreslohncode>().Where(x => x.key.fk_Mastelle == keyStelle).ToList().OrderBy(x => x.key.ResLohncodeNr).ToList());
        }

        /// <summary>Der Wert des Reserve-Lohncodes der Stelle; -1, wenn die Stelle keinen hat.</summary>
        public int ResLCWert(int keyStelle, int resLohncodeNr)
        {
            return Session.GetObjectByKey<sal_mitarbeiterreslohncode>(new MitarbeiterResLohncodeKey { fk_Mastelle = keyStelle, ResLohncodeNr = resLohncodeNr })?.ResLohncodeWert ?? -1;
        }

        /// <summary>Setzt den Wert des Reserve-Lohncodes der Stelle (legt ihn an, wenn er fehlt).</summary>
        public void SetWert(int keyStelle, int resLohncodeNr, int wert, DateTime? von, DateTime? bis)
        {
            var key = new MitarbeiterResLohncodeKey { fk_Mastelle = keyStelle, ResLohncodeNr = resLohncodeNr };
            var row = Session.GetObjectByKey<sal_mitarbeiterreslohncode>(key)
                      ?? new sal_mitarbeiterreslohncode(Session) { key = key, insertdate = DateTime.Now, insertuser = SessionManager.Current?.LoggedInUser.Loginname };
            row.ResLohncodeWert = wert;
            row.fromdate = von;
            row.todate = bis;
            row.Save();
        }

        /// <summary>Die Werte eines Reserve-Lohncodes aller Stellen, nach Stelle.</summary>
        public Dictionary<sal_xxmitarbeiterstelle, sal_mitarbeiterreslohncode> GetLohncodesByEmployment(Session session, int resLohncodeNr)
        {
            session = session ?? Session;
            var result = new Dictionary<sal_xxmitarbeiterstelle, sal_mitarbeiterreslohncode>();
            foreach (var row in session.Query<sal_mitarbeiterreslohncode>().Where(x => x.key.ResLohncodeNr == resLohncodeNr).ToList())
            {
                var stelle = session.GetObjectByKey<sal_xxmitarbeiterstelle>(row.key.fk_Mastelle);
                if (stelle != null)
                    result[stelle] = row;
            }
            return result;
        }
    }

    /// <summary>Die Personen-Reserve-Lohncodes der Mitarbeiter: je Reserve-Lohncode der Firma (sal_firmareslohncodepers) ein Wert.</summary>
    public class MitarbeiterResLohncodePers
    {
        private static Session Session => XpoDefault.Session;

        /// <summary>Legt für den Mitarbeiter die Werte der Personen-Reserve-Lohncodes an, die ihm noch fehlen.</summary>
        public void CheckMitarbeiterResLohncodeData(int keyMitarbeiter)
        {
            var vorhanden = Data(keyMitarbeiter, Session).Select(x => x.key.ResLohncodeNr).ToList();
            foreach (var nr in MitarbeiterResLohncode.FirmenLohncodes(Session, "sal_firmareslohncodepers").Except(vorhanden))
                new sal_mitarbeiterreslohncodepers(Session) { key = new MitarbeiterResLohncodePersKey { fk_mitarbeiter = keyMitarbeiter, ResLohncodeNr = nr }, insertdate = DateTime.Now, insertuser = SessionManager.Current?.LoggedInUser.Loginname }.Save();
        }

        public XPCollection<sal_mitarbeiterreslohncodepers> Data(int keyMitarbeiter, Session session)
        {
            return new XPCollection<sal_mitarbeiterreslohncodepers>(session, (session ?? Session).Query<sal_mitarbeiterreslohncodepers>().Where(x => x.key.fk_mitarbeiter == keyMitarbeiter).ToList().OrderBy(x => x.key.ResLohncodeNr).ToList());
        }
    }
}
