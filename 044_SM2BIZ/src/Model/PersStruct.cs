/*
 * Plain data carriers for an employee's personal record, addresses and children. PersStruct keeps
 * references to other tables as int keys, most of them nullable so an unset reference is null
 * rather than 0, and keeps partner, emergency-contact and withholding-tax fields in one flat
 * object. The only behaviour is PersStruct.ToString, which builds a display label, and
 * MitarbeiterAdressenStruct.IsLohnblattAdresse, which exposes the stored int flag as a bool. No
 * class here validates or persists anything itself.
 */
using System;
using System.Drawing;
using Commons;

namespace SM2.BIZ.Model
{
    /// <summary>
    /// Die Personalien eines Mitarbeiters, wie die Personalseiten sie lesen und speichern (Key_mitarbeiter 0 = neu):
    /// eine Zeile von sal_mitarbeiter, die Verweise als Schlüssel.
    /// </summary>
    public class PersStruct
    {
        public int Key_mitarbeiter { get; set; }
        /// <summary>
        /// Unlike the other references, the company key is a plain int, so a new instance holds 0
        /// here until it is set.
        /// </summary>
        public int FK_Firma { get; set; }
        public string PersNr { get; set; }
        public string PersNr2 { get; set; }
        public string PersNr3 { get; set; }
        public bool IsTemplate { get; set; }
        public string Name { get; set; }
        public string Vorname { get; set; }
        public string Kuerzel { get; set; }
        public DateTime? GebDatum { get; set; }
        public string SozVersNr { get; set; }
        public int? FK_Anrede { get; set; }
        public int? FK_Titel { get; set; }
        public int? FK_Sprache { get; set; }
        public int? fk_muttersprache { get; set; }
        public int? Fk_nationalitaet { get; set; }
        public int? FK_FAK { get; set; }
        public int? FK_Zivilstand { get; set; }
        public DateTime? ZivilStandGueltigAb { get; set; }
        public int? KonkubinatsArt { get; set; }
        /// <summary>
        /// Nullable enum from Commons; null leaves the custody unset, independently of the
        /// Konkubinat flag and the int KonkubinatsArt.
        /// </summary>
        public ConcubinageCustody? KonkubinatsCustody { get; set; }
        public bool Konkubinat { get; set; }
        public int? FK_Konfession { get; set; }
        public int? FK_Heimatort { get; set; }
        public string Persinfo1 { get; set; }
        public string Persinfo2 { get; set; }
        public string Persinfo3 { get; set; }
        public string Persinfo4 { get; set; }
        public string Persinfo5 { get; set; }
        public string Persinfo6 { get; set; }
        public string Natel { get; set; }
        public string EMail { get; set; }
        public bool Alleinerziehend { get; set; }
        public DateTime? TechEintritt { get; set; }
        public int? AHVFreiGrenzeTyp { get; set; }
        /// <summary>
        /// System.Drawing.Image is IDisposable, and this class never disposes it, so the code that
        /// assigns the picture stays responsible for releasing it.
        /// </summary>
        public Image MitarbeiterBild { get; set; }
        public string LohnblattPwd { get; set; }
        public string Bemerkungen { get; set; }

        // Partner
        public string PartnerName { get; set; }
        public string PartnerVorname { get; set; }
        public DateTime? PartnerGebDatum { get; set; }
        public string PartnerSozVersNr { get; set; }
        public int? fk_partneranrede { get; set; }
        public int? FK_PartnerNationalitaet { get; set; }
        public int? FK_PartnerKonfession { get; set; }
        public int? FK_PartnerHeimatort { get; set; }
        public int? Partner_arbeitet { get; set; }
        public string Partner_AG { get; set; }
        public bool Partner_Hauptbesch { get; set; }
        public DateTime? Partner_BeschVon { get; set; }
        public DateTime? Partner_BeschBis { get; set; }
        public bool Partner_RentenBezueger { get; set; }
        public DateTime? Partner_RenteVon { get; set; }
        public DateTime? Partner_RenteBis { get; set; }
        public string Partnertelefon { get; set; }
        public string Partnermobile { get; set; }
        public string Partnerstrasse { get; set; }
        public string Partner_Strasse { get; set; }
        public int? FK_PartnerOrt { get; set; }

        // Notfall
        public int? FK_NotfallAnrede { get; set; }
        public string NotfallName { get; set; }
        public string NotfallVorname { get; set; }
        public string Notfalltelefon { get; set; }
        public string Notfallmobile { get; set; }
        public int? FK_NotfallOrt { get; set; }
        public int? fk_verwandtschaftsgrad { get; set; }

        // Quellensteuer
        public int? Fk_qst { get; set; }
        public int? FK_qstort { get; set; }
        public int? Fk_qstkanton { get; set; }
        public string Qstcode { get; set; }
        public int? Qstkinder { get; set; }
        public int? Qstnettoaufrechnen { get; set; }
        /// <summary>
        /// Stored as int? here, while MitQstCodeHistoryModel.Nebenerwerb is a bool, so copying
        /// between the two needs an explicit conversion.
        /// </summary>
        public int? Nebenerwerb { get; set; }
        public int? FK_Ausweis { get; set; }
        public DateTime? Ausweis_von { get; set; }
        public DateTime? Ausweis_bis { get; set; }
        public int? FK_QSTAustrittGrund { get; set; }
        public int? QSTandere { get; set; }
        public int? QSTRente { get; set; }
        public bool QSTWohnsitzSchweiz { get; set; }
        public bool QSTWohnsitzAusland { get; set; }
        public int? QSTWohnsitzKanton { get; set; }
        public int? QSTAufenthaltsTyp { get; set; }
        public int? QSTLand { get; set; }
        public int? QSTSonderfaelle { get; set; }
        public bool QSTSpezBewillCode { get; set; }
        public bool XBorder { get; set; }
        public int? CHTage { get; set; }

        public DateTime? bescheintritt { get; set; }
        public DateTime? beschaustritt { get; set; }
        public int? BestaPflichtig { get; set; }
        public int? BFSPflichtig { get; set; }
        /// <summary>
        /// Non-nullable, unlike ModifiziertAm: a new instance holds DateTime.MinValue here until
        /// the creation time is set, whereas a record never modified keeps ModifiziertAm null.
        /// </summary>
        public DateTime ErfasstAm { get; set; }
        public string ErfasstVon { get; set; }
        public DateTime? ModifiziertAm { get; set; }
        public string ModifiziertVon { get; set; }

        /// <summary>
        /// Builds the display label from the number and the two names, each passed through
        /// SecureTrim; for PersNr "42", Name "Muster" and Vorname "Anna" the result is "42 Muster,
        /// Anna".
        /// </summary>
        public override string ToString() => $"{PersNr.SecureTrim()} {Name.SecureTrim()}, {Vorname.SecureTrim()}";
    }

    /// <summary>Eine Adresse eines Mitarbeiters (fk_plzort null = Ortschaft unbekannt).</summary>
    public class MitarbeiterAdressenStruct
    {
        public int fk_mitarbeiter { get; set; }
        public int adressnr { get; set; }
        public int? fk_adresstyp { get; set; }
        public int? fk_plzort { get; set; }
        public string strasse { get; set; }
        public string houseNr { get; set; }
        public string zusatzbezeichnung { get; set; }
        public string telefon1 { get; set; }
        public string telefon2 { get; set; }
        /// <summary>
        /// Stored flag behind IsLohnblattAdresse; only the value 1 counts as the salary-sheet
        /// address, so 0 and any other number, such as 2, read as false.
        /// </summary>
        public int lohnblattadresse { get; set; }
        /// <summary>
        /// Nullable int flag with no bool wrapper, unlike lohnblattadresse, so callers compare its
        /// value themselves.
        /// </summary>
        public int? qstadresse { get; set; }
        public int sortorder { get; set; }
        public DateTime? fromdate { get; set; }
        public DateTime? insertdate { get; set; }
        public string insertuser { get; set; }

        /// <summary>Ob es die Adresse ist, die auf dem Lohnblatt steht.</summary>
        public bool IsLohnblattAdresse
        {
            get => lohnblattadresse == 1;
            // Writes only 0 or 1, so after setting true the stored value is 1 and the getter reads
            // true again; a stored 2 is replaced only when this setter runs.
            set => lohnblattadresse = value ? 1 : 0;
        }
    }

    /// <summary>Ein Kind eines Mitarbeiters mit Zulagen- und Quellensteuer-Zeiträumen (Flags 0/1).</summary>
    public class MitKinderModel
    {
        public int kindnr { get; set; }
        public string name { get; set; }
        public string vorname { get; set; }
        /// <summary>
        /// Non-nullable, so a child row without a birth date carries DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime gebdatum { get; set; }
        /// <summary>
        /// Unlike az and qst, this flag is nullable and has only an end date (kz_bis), with no
        /// start date.
        /// </summary>
        public int? kz { get; set; }
        public DateTime? kz_bis { get; set; }
        public int az { get; set; }
        public DateTime? az_von { get; set; }
        public DateTime? az_bis { get; set; }
        public int qst { get; set; }
        public DateTime? qst_von { get; set; }
        public DateTime? qst_bis { get; set; }
        /// <summary>
        /// Nullable bool: besides true and false, null remains as an unset case that readers must
        /// handle.
        /// </summary>
        public bool? Maennlich { get; set; }
        public string SozVersNr { get; set; }
        public bool Erwerbsunfaehig { get; set; }
        public double? differenzBetragKiZu { get; set; }
        public double? differenzBetragAuZu { get; set; }
    }
}
