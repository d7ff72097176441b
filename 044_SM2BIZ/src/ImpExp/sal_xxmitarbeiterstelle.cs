/*
 * Maps a worker's positions and related master data to XPO objects: the position itself, its
 * entry/exit, its salary fields, the worker's children, wage-code history periods, BUR businesses
 * and the assignment of positions to them. Loer.Pruefe decides from a position's lock, activity,
 * entry and exit whether it is calculated at all. Loer.SalaerDerStelle reads its salary fields,
 * and Loer.AhvCode picks the wage-code period valid on the billing date. Keys marked [Key] are
 * assigned by the caller, [Key(true)] ones are generated, and two classes use struct keys spanning
 * two columns.
 */
using System;
using Commons.API.i18n;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Eine Stelle eines Mitarbeiters (Tabelle sal_xxmitarbeiterstelle) mit Ein-/Austritt, Pensum, Lohnstatus,
    /// Funktion/Abteilung, Nettolohn-Angaben, Infofeldern und Sperre.
    /// </summary>
    [Persistent("sal_xxmitarbeiterstelle")]
    public class sal_xxmitarbeiterstelle : XPLiteObject
    {
        public sal_xxmitarbeiterstelle() : base() { }
        public sal_xxmitarbeiterstelle(Session session) : base(session) { }

        /// <summary>Die Pflichtfelder mit Datum (nicht NULL in der Tabelle) bekommen beim Anlegen den Zeitpunkt.</summary>
        public override void AfterConstruction()
        {
            // XPO calls AfterConstruction only for newly created objects, not when loading, so
            // ErfasstAm is stamped once; base runs first, and without this step the non-nullable
            // column would hold DateTime.MinValue.
            base.AfterConstruction();
            ErfasstAm = DateTime.Now;
        }

        /// <summary>
        /// Not generated: the caller sets Key_MaStelle, and Loer loads the position with
        /// GetObjectByKey on this value.
        /// </summary>
        [Key]
        public int Key_MaStelle { get; set; }
        [Persistent("FK_EinAustritt")]
        public sal_mitarbeitereinaustritt FK_EinAustritt { get; set; }
        [Persistent("FK_Stelle")]
        public sal_Stellen FK_Stelle { get; set; }
        public int? Vorgabe_Stelle { get; set; }
        /// <summary>
        /// Loer.Pruefe rejects only the value 0 (Stelle_Gesperrt_Inaktiv), so a null counts as
        /// active.
        /// </summary>
        public int? Stelle_Aktiv { get; set; }
        public int? FK_Funktion { get; set; }
        public int? FK_FFunktion { get; set; }
        [Persistent("FK_Abteilung")]
        public sal_abteilungen FK_Abteilung { get; set; }
        /// <summary>
        /// A null entry gives Keine_Stelle_Noch_Nicht_Eingetreten, and an entry after the billing
        /// month's last day gives Stelleneintritt_Zukunft; either way nothing is calculated.
        /// </summary>
        public DateTime? Stelle_Eintritt { get; set; }
        /// <summary>
        /// An exit before the first of the billing month gives Ausgetreten unless the run has a
        /// pre-entry for this position: a position that left in the previous month but has one
        /// sal_vorerfassung row in the run is still calculated.
        /// </summary>
        public DateTime? Stelle_Austritt { get; set; }
        public int? FK_Austrittsgrund { get; set; }
        public double? Stelle_Pensum { get; set; }
        public string Info1 { get; set; }
        public string Info2 { get; set; }
        public string Info3 { get; set; }
        public string Info4 { get; set; }
        public string Info5 { get; set; }
        public string Info6 { get; set; }
        public string Info7 { get; set; }
        public string Info8 { get; set; }
        public string Info9 { get; set; }
        public string Info10 { get; set; }
        public int? FK_Lohnstatus { get; set; }
        public int? FK_Anstellungsstatus { get; set; }
        public int? FK_AnzLohnzahlungen { get; set; }
        /// <summary>
        /// Non-nullable, hence set in AfterConstruction.
        /// </summary>
        public DateTime ErfasstAm { get; set; }
        [Size(50)]
        public string ErfasstVon { get; set; }
        public DateTime? ModifiziertAm { get; set; }
        [Size(50)]
        public string ModifiziertVon { get; set; }
        public int? nettoberechnung { get; set; }
        public int? nettoschluessel { get; set; }
        public double? nettobetrag { get; set; }
        public int? nettolohnart { get; set; }
        public int? fk_einstufung { get; set; }
        /// <summary>
        /// Loer.BerechneLohnLaufUI selects positions by this worker's key, and Loer.Zeile copies it
        /// into each result's FK_Pers; a position without a worker is never picked there.
        /// </summary>
        [Persistent("fk_mitarbeiter")]
        public sal_mitarbeiter fk_mitarbeiter { get; set; }
        /// <summary>Nachzahlung nach Austritt: die ausgetretene Stelle wird im Lohnlauf noch abgerechnet.</summary>
        public int? austrittaufheben { get; set; }
        [Size(SizeAttribute.Unlimited)]
        public string bemerkungen { get; set; }
        public int? StelleSortierung { get; set; }
        public double? Jahreslohn { get; set; }
        public string ArbeitsortZusatz { get; set; }
        public string gesperrtgrund { get; set; }
        public DateTime? insertdate { get; set; }
        [Size(50)]
        public string insertuser { get; set; }
        [Size(50)]
        public string insertmachine { get; set; }
        /// <summary>
        /// Only 1 locks the position in Loer.Pruefe; null and other values do not.
        /// </summary>
        public int? gesperrt { get; set; }
        public int? fk_gesperrtgrund { get; set; }
        public int? Beschaeftigungsmonate { get; set; }
        public int? fk_lohnlaufvorgetragen { get; set; }
        public int? VonNLAAusschliessen { get; set; }
        public bool VonStatistikAusschliessen { get; set; }
        public double? Wochenstunden { get; set; }
        public double? AnzahlLektionen { get; set; }
        public int WorkingType { get; set; }
        public string FibuFreeText { get; set; }
        public bool? AhvFreeAmountRenounced { get; set; }
        /// <summary>Ein- und Austritt sind der AHV gemeldet (ELM).</summary>
        public bool AHVGemeldet { get; set; }
    }

    /// <summary>Ein Ein-/Austritt (Tabelle sal_mitarbeitereinaustritt), auf den die Stellen eines Eintritts zeigen.</summary>
    [Persistent("sal_mitarbeitereinaustritt")]
    public class sal_mitarbeitereinaustritt : XPLiteObject
    {
        public sal_mitarbeitereinaustritt() : base() { }
        public sal_mitarbeitereinaustritt(Session session) : base(session) { }

        [Key]
        public int key_eintritt { get; set; }
        public DateTime? eintritt { get; set; }
        public DateTime? austritt { get; set; }
    }

    /// <summary>Ein Salärfeld einer Stelle (Tabelle sal_mitarbeitersalaer, Schlüssel Stelle + Sortkey).</summary>
    [Persistent("sal_mitarbeitersalaer")]
    public class sal_mitarbeitersalaer : XPLiteObject
    {
        /// <summary>
        /// Composite key: XPO stores both members as the columns FK_MaStelle and Sortkey of the
        /// same table.
        /// </summary>
        public struct SalaerKey
        {
            [Persistent("FK_MaStelle")]
            public int FK_MaStelle { get; set; }
            [Persistent("Sortkey")]
            public int Sortkey { get; set; }
        }

        public sal_mitarbeitersalaer() : base() { }
        public sal_mitarbeitersalaer(Session session) : base(session) { }

        /// <summary>
        /// A struct is returned by value, so changing one part needs a whole new SalaerKey
        /// assigned, since assigning to key.Sortkey does not compile.
        /// </summary>
        [Key, Persistent]
        public SalaerKey key { get; set; }
        /// <summary>
        /// Loer.Salaer adds 5000 to numbers below 5000 before looking up Sortkey, so Salaer(12)
        /// reads Sortkey 5012, and a missing field reads 0.
        /// </summary>
        public double Wert { get; set; }
        public DateTime? insertdate { get; set; }
        [Size(50)]
        public string insertuser { get; set; }
    }

    /// <summary>Ein Kind eines Mitarbeiters (Tabelle sal_mitarbeiterkinder, Schlüssel Kind-Nr. + Mitarbeiter).</summary>
    [Persistent("sal_mitarbeiterkinder")]
    public class sal_mitarbeiterkinder : XPLiteObject
    {
        /// <summary>
        /// Kind number plus the worker reference form the key, so child numbers only need to be
        /// unique per worker.
        /// </summary>
        public struct KindKey
        {
            [Persistent("kindnr")]
            public int kindnr { get; set; }
            [Persistent("fk_mitarbeiter")]
            public sal_mitarbeiter fk_mitarbeiter { get; set; }
        }

        public sal_mitarbeiterkinder() : base() { }
        public sal_mitarbeiterkinder(Session session) : base(session) { }

        [Key, Persistent]
        public KindKey key { get; set; }
        public string name { get; set; }
        public string vorname { get; set; }
        public DateTime gebdatum { get; set; }
        public int? kz { get; set; }
        public DateTime? kz_bis { get; set; }
        public DateTime? az_von { get; set; }
        public DateTime? az_bis { get; set; }
        public int? az { get; set; }
        public DateTime? qst_von { get; set; }
        public DateTime? qst_bis { get; set; }
        public int? qst { get; set; }
        public bool? Maennlich { get; set; }
        public string SozVersNr { get; set; }
        public DateTime? insertdate { get; set; }
        [Size(50)]
        public string insertuser { get; set; }
    }

    /// <summary>Ein Zeitraum der Lohncode-Historie eines Mitarbeiters (Tabelle sal_lohncodeHist).</summary>
    [Persistent("sal_lohncodeHist")]
    public class sal_lohncodeHist : XPLiteObject
    {
        public sal_lohncodeHist() : base() { }
        public sal_lohncodeHist(Session session) : base(session) { }

        /// <summary>
        /// Generated identity; Id below only mirrors it and has no column because of
        /// [NonPersistent].
        /// </summary>
        [Key(true)]
        public int key_lohncodeHist { get; set; }
        [Persistent("fk_mitarbeiter")]
        public sal_mitarbeiter fk_mitarbeiter { get; set; }
        public DateTime Von { get; set; }
        /// <summary>
        /// Null means the period is open; Loer.AhvCode takes such a period as valid on the billing
        /// date and, of several valid ones, uses the one with the latest Von.
        /// </summary>
        public DateTime? Bis { get; set; }
        public string Bemerkung { get; set; }
        [NonPersistent]
        public int Id => key_lohncodeHist;
    }

    /// <summary>Ein Betrieb im Betriebs- und Unternehmensregister (Tabelle sal_bur) mit seiner Normalarbeitszeit.</summary>
    [Persistent("sal_bur")]
    public partial class sal_bur : XPLiteObject
    {
        public sal_bur() : base() { }
        public sal_bur(Session session) : base(session) { }

        [Key(true)]
        public int BUR_ID { get; set; }
        public string Nr { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Non-nullable, so a business without figures stores 0.
        /// </summary>
        public double Stunden { get; set; }
        public double Lektionen { get; set; }
    }

    /// <summary>Zuordnung einer Stelle zu einem BUR-Betrieb ab einem Datum (Tabelle sal_burstelle).</summary>
    [Persistent("sal_burstelle")]
    public class sal_burstelle : XPLiteObject
    {
        public sal_burstelle() : base() { }
        public sal_burstelle(Session session) : base(session) { }

        [Key(true)]
        public int BURStell_ID { get; set; }
        /// <summary>
        /// Only a start date is stored; the class holds no end date.
        /// </summary>
        public DateTime Von { get; set; }
        [Persistent("fk_Stelle_Key")]
        public sal_xxmitarbeiterstelle fk_Stelle_Key { get; set; }
        [Persistent("fk_bur")]
        public sal_bur fk_bur { get; set; }
    }
}
