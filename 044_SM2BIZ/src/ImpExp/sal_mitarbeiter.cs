/*
 * Maps the sal_mitarbeiter table onto an XPO persistent class. As an XPLiteObject it has no
 * optimistic-locking or deferred-deletion columns, so deleting an object removes its row.
 * Properties marked with a column name in [Persistent] hold objects of the lookup classes, loaded
 * through their foreign-key columns, while the other FK_ columns stay plain integers. String
 * properties without a Size attribute get XPO's default length.
 */
using System;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Ein Mitarbeiter (Tabelle sal_mitarbeiter); die Verweise auf Firma, Anrede, Titel, Sprache, Nationalität,
    /// Heimatort, Quellensteuer-Ort und FAK sind Objekte der Nachschlagetabellen, die übrigen Schlüssel Zahlen.
    /// </summary>
    [Persistent("sal_mitarbeiter")]
    public class sal_mitarbeiter : XPLiteObject
    {
        /// <summary>
        /// Without a session argument, XPO uses its default session.
        /// </summary>
        public sal_mitarbeiter() : base() { }
        /// <summary>
        /// XPO uses this constructor when it loads rows, and code that works with an explicit
        /// session uses it as well.
        /// </summary>
        public sal_mitarbeiter(Session session) : base(session) { }

        /// <summary>Die Pflichtfelder mit Datum (nicht NULL in der Tabelle) bekommen beim Anlegen den Zeitpunkt.</summary>
        public override void AfterConstruction()
        {
            // XPO calls AfterConstruction only for objects created in code, not for loaded ones,
            // so loaded rows keep their stored dates. Later saves do not update ModifiziertAm
            // here.
            base.AfterConstruction();
            ErfasstAm = ModifiziertAm = insertdate = DateTime.Now;
        }

        /// <summary>
        /// The key is generated by the database when the object is first saved.
        /// </summary>
        [Key(true)]
        public int key_mitarbeiter { get; set; }
        /// <summary>
        /// The column stays FK_Firma while the property holds the company object, and a NULL column
        /// gives a null reference.
        /// </summary>
        [Persistent("FK_Firma")]
        public sal_firma FK_Firma { get; set; }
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
        /// <summary>
        /// FK_Zivilstand, like FK_Konfession and FK_Ausweis, is a plain number with no lookup
        /// object behind it.
        /// </summary>
        public int? FK_Zivilstand { get; set; }
        [Persistent("FK_Heimatort")]
        public sal_ortschaften FK_Heimatort { get; set; }
        [Persistent("FK_Nationalitaet")]
        public sal_nationalitaeten FK_Nationalitaet { get; set; }
        public int? FK_Konfession { get; set; }
        /// <summary>Sozialversicherungsnummer (die Spalte trägt den alten Namen).</summary>
        [Size(50)]
        public string Militaereinteilung { get; set; }
        public int? FK_Ausweis { get; set; }
        public DateTime? Ausweis_von { get; set; }
        public DateTime? Ausweis_bis { get; set; }
        public int? Nebenerwerb { get; set; }
        public string PartnerName { get; set; }
        public string PartnerVorname { get; set; }
        public DateTime? PartnerGebDatum { get; set; }
        public int? FK_PartnerNationalitaet { get; set; }
        public int? Partner_arbeitet { get; set; }
        public string Partner_AG { get; set; }
        public int? FK_PartnerHeimatort { get; set; }
        public int? FK_PartnerKonfession { get; set; }
        public int? FK_NotfallAnrede { get; set; }
        public string NotfallName { get; set; }
        public string NotfallVorname { get; set; }
        public DateTime ErfasstAm { get; set; }
        [Size(50)]
        public string ErfasstVon { get; set; }
        public DateTime ModifiziertAm { get; set; }
        [Size(50)]
        public string ModifiziertVon { get; set; }
        /// <summary>
        /// Unlimited maps to a text column without a length limit.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Bemerkungen { get; set; }
        [Size(50)]
        public string Natel { get; set; }
        public int? FK_NotfallOrt { get; set; }
        public int? fk_verwandtschaftsgrad { get; set; }
        [Persistent("fk_muttersprache")]
        public sal_Sprachen fk_muttersprache { get; set; }
        public string partnertelefon { get; set; }
        public string notfalltelefon { get; set; }
        public byte[] MitarbeiterBild { get; set; }
        public int? fk_qst { get; set; }
        public int? fk_qstkanton { get; set; }
        public string qstcode { get; set; }
        public int? qstkinder { get; set; }
        public string partnerstrasse { get; set; }
        public string partnermobile { get; set; }
        public string notfallmobile { get; set; }
        public int? qstnettoaufrechnen { get; set; }
        public string EMail { get; set; }
        public int? fk_partneranrede { get; set; }
        [Persistent("fk_qstort")]
        public sal_ortschaften fk_qstort { get; set; }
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
        public DateTime? bescheintritt { get; set; }
        public DateTime? beschaustritt { get; set; }
        public string PersNr2 { get; set; }
        public string PersNr3 { get; set; }
        public DateTime? TechEintritt { get; set; }
        public int? BestaPflichtig { get; set; }
        public int? BFSPflichtig { get; set; }
        /// <summary>
        /// The bool columns are not nullable, so a new object starts with false.
        /// </summary>
        public bool Alleinerziehend { get; set; }
        public string PartnerSozVersNr { get; set; }
        public int? FK_QSTAustrittGrund { get; set; }
        public int? QSTandere { get; set; }
        public int? QSTRente { get; set; }
        public bool QSTWohnsitzSchweiz { get; set; }
        public int? QSTWohnsitzKanton { get; set; }
        public int? QSTAufenthaltsTyp { get; set; }
        public int? QSTLand { get; set; }
        public int? QSTSonderfaelle { get; set; }
        public DateTime? ZivilStandGueltigAb { get; set; }
        public bool Konkubinat { get; set; }
        public bool Partner_RentenBezueger { get; set; }
        public bool Partner_Hauptbesch { get; set; }
        public DateTime? Partner_BeschVon { get; set; }
        public DateTime? Partner_BeschBis { get; set; }
        public DateTime? Partner_RenteVon { get; set; }
        public DateTime? Partner_RenteBis { get; set; }
        public int? KonkubinatsArt { get; set; }
        public bool QSTWohnsitzAusland { get; set; }
        public bool QSTSpezBewillCode { get; set; }
        public int? FK_PartnerOrt { get; set; }
        public string Partner_Strasse { get; set; }
        public int? KonkubinatsCustody { get; set; }
        public string lohnblatt_pwd { get; set; }
        /// <summary>
        /// template is not nullable and starts at 0 for a new object. The export queries keep only
        /// rows where it is NULL or 0.
        /// </summary>
        public int template { get; set; }
        public int? AHVFreiGrenzeTyp { get; set; }
        /// <summary>Grenzgänger (Quellensteuer).</summary>
        public bool xborder { get; set; }
        /// <summary>Arbeitstage in der Schweiz pro Monat (Quellensteuer).</summary>
        public int? CHTage { get; set; }
        /// <summary>
        /// insertdate is set in AfterConstruction, while insertuser and insertmachine are not
        /// filled by this class.
        /// </summary>
        public DateTime insertdate { get; set; }
        [Size(50)]
        public string insertuser { get; set; }
        [Size(50)]
        public string insertmachine { get; set; }

        /// <summary>
        /// Each part is trimmed and a null part becomes empty. PersNr " 7 ", Name "A " and Vorname
        /// "B" give "7 A, B", and all-null parts give " , ".
        /// </summary>
        public override string ToString() => $"{PersNr?.Trim()} {Name?.Trim()}, {Vorname?.Trim()}";
    }
}
