using System;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Die Programmoptionen der Firma (Tabelle sal_optionen, eine Zeile): Pfade, Meldungsdauer, Lohnausweis,
    /// Zahlungsdateien (DTA) und die Schnittstelle zur Finanzbuchhaltung.
    /// </summary>
    [Persistent("sal_optionen")]
    public class sal_optionen : XPLiteObject
    {
        public sal_optionen(Session session) : base(session) { }

        [Key(true)]
        public int key_optionen { get; set; }
        public string pfad1 { get; set; }
        public string pfad2 { get; set; }
        public string pfad3 { get; set; }
        public string pfad4 { get; set; }
        public string pfad5 { get; set; }
        public int pfad1aktiv { get; set; }
        public int pfad2aktiv { get; set; }
        public int pfad3aktiv { get; set; }
        public int pfad4aktiv { get; set; }
        public int pfad5aktiv { get; set; }
        public int NotifInfoDelay { get; set; }
        public int NotifWarnDelay { get; set; }
        public int NotifErrorDelay { get; set; }
        /// <summary>Adresse links auf dem Lohnausweis.</summary>
        public bool LALinks { get; set; }
        public string dtaabsender { get; set; }
        public string dtaauftraggeber { get; set; }
        public string dtatransaktionsnr { get; set; }
        /// <summary>Schnittstelle zur Finanzbuchhaltung aktiv.</summary>
        public bool ObbenixAktiv { get; set; }
        /// <summary>Verbindungstyp (<see cref="Optionen.FibuVerbindungTyp"/>).</summary>
        public int ObbenixConnType { get; set; }
        public string ObbenixIP { get; set; }
        public string ObbenixLogin { get; set; }
        public string ObbenixPW { get; set; }
        public bool ObbenixSSL { get; set; }
        public int? ObbenixNumKreisID { get; set; }
        public string ObbenixBelegGrp { get; set; }
        /// <summary>GUID des Mandanten in der Finanzbuchhaltung.</summary>
        public Guid? PelriDorD { get; set; }
        /// <summary>Nummer des Mandanten in der Finanzbuchhaltung.</summary>
        public int? PelvaTorID { get; set; }
    }
}
