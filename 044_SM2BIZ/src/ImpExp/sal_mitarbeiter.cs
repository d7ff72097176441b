using System;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Ein Mitarbeiter (Tabelle sal_mitarbeiter); die Verweise auf Anrede, Titel, Sprache, Nationalität,
    /// Heimatort und FAK sind Objekte der Nachschlagetabellen.
    /// </summary>
    [Persistent("sal_mitarbeiter")]
    public class sal_mitarbeiter : XPLiteObject
    {
        public sal_mitarbeiter(Session session) : base(session) { }

        [Key(true)]
        public int key_mitarbeiter { get; set; }
        public int FK_Firma { get; set; }
        [Size(50)]
        public string PersNr { get; set; }
        [Persistent("FK_Titel")]
        public sal_Titel FK_Titel { get; set; }
        [Persistent("FK_Anrede")]
        public sal_anreden FK_Anrede { get; set; }
        [Size(100)]
        public string Name { get; set; }
        [Size(100)]
        public string Vorname { get; set; }
        [Size(50)]
        public string Kuerzel { get; set; }
        public DateTime? GebDatum { get; set; }
        [Size(50)]
        public string AHVNr { get; set; }
        [Persistent("FK_Sprache")]
        public sal_Sprachen FK_Sprache { get; set; }
        [Persistent("FK_FAK")]
        public sal_familienak FK_FAK { get; set; }
        public int? FK_Zivilstand { get; set; }
        [Persistent("FK_Heimatort")]
        public sal_ortschaften FK_Heimatort { get; set; }
        [Persistent("FK_Nationalitaet")]
        public sal_nationalitaeten FK_Nationalitaet { get; set; }
        public int? FK_Konfession { get; set; }
        /// <summary>Sozialversicherungsnummer (die Spalte trägt den alten Namen).</summary>
        [Size(50)]
        public string Militaereinteilung { get; set; }
        public DateTime? ErfasstAm { get; set; }
        [Size(50)]
        public string ErfasstVon { get; set; }
        public DateTime? ModifiziertAm { get; set; }
        [Size(50)]
        public string ModifiziertVon { get; set; }
        [Size(50)]
        public string Natel { get; set; }
        [Persistent("fk_muttersprache")]
        public sal_Sprachen fk_muttersprache { get; set; }
        [Size(255)]
        public string persinfo1 { get; set; }
        [Size(255)]
        public string persinfo2 { get; set; }
        [Size(255)]
        public string persinfo3 { get; set; }
        [Size(255)]
        public string persinfo4 { get; set; }
        [Size(255)]
        public string persinfo5 { get; set; }
        [Size(255)]
        public string persinfo6 { get; set; }
        public bool Alleinerziehend { get; set; }
        public DateTime? ZivilStandGueltigAb { get; set; }
        public int? KonkubinatsArt { get; set; }
        public int? template { get; set; }
        public DateTime? insertdate { get; set; }
        [Size(50)]
        public string insertuser { get; set; }
        [Size(50)]
        public string insertmachine { get; set; }
    }
}
