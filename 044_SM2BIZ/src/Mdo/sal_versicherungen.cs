/*
 * Maps the sal_versicherungen table through XPO and exposes its four-column text groups through
 * the I18n interfaces the class implements. The display name comes from I18nUtils.GetBezeichnung,
 * and ToString returns it. The time lines are reached through the "versicherung-hist" association,
 * whose other end is sal_versicherungenHist.fk_versicherung. The other references (company,
 * parent, postcode, canton) are bare integer keys that this class never resolves.
 */
using System;
using Commons.API.i18n;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Eine Versicherung der Firma (Tabelle sal_versicherungen): Adresse, Kontakt, Policen, Typ (VersTyp: die
    /// LohncodePerson-Nummer), Kanton, Bezeichnung, Typ, Notizen und Grund "keine Versicherung" in vier Sprachen.
    /// Enabled = false heisst gelöscht (die Versicherung bleibt für die Historie).
    /// </summary>
    [Persistent("sal_versicherungen")]
    public class sal_versicherungen : XPLiteObject, I18nBezeichnung, I18nNotizen, I18nTyp, I18nNoneReason
    {
        public sal_versicherungen(Session session) : base(session) { }

        /// <summary>
        /// Key(true): XPO generates key_versicherung when the object is first saved, so it is still
        /// 0 on a new object.
        /// </summary>
        [Key(true)]
        public int key_versicherung { get; set; }
        /// <summary>
        /// Read-only alias that is not mapped, so it adds no column and always equals
        /// key_versicherung.
        /// </summary>
        [NonPersistent]
        public int Id => key_versicherung;
        public int fk_firma { get; set; }
        public string kuerzel { get; set; }
        public int endstufe { get; set; }
        public int? fk_parent { get; set; }
        public string gesellschaft { get; set; }
        public string zusatz { get; set; }
        public string strasse { get; set; }
        public string adresszusatz { get; set; }
        public int? fk_plzort { get; set; }
        public string kontaktfunktion { get; set; }
        public string kontaktname { get; set; }
        public string kontaktvorname { get; set; }
        public string kontakttelefon { get; set; }
        public string kontaktmobile { get; set; }
        public string kontaktfax { get; set; }
        public string kontaktemail { get; set; }
        public string kontakthomepage { get; set; }
        public string policeabrnr { get; set; }
        public string policename { get; set; }
        public string policenr { get; set; }
        public int? gridtyp { get; set; }
        public int sortkey { get; set; }
        public DateTime? fromdate { get; set; }
        public DateTime? todate { get; set; }
        public DateTime? insertdate { get; set; }
        public string insertuser { get; set; }
        public string insertmachine { get; set; }
        public string versNr1 { get; set; }
        public string versNr2 { get; set; }
        public string versNr3 { get; set; }
        public string versNr4 { get; set; }
        /// <summary>
        /// Nullable, so a row can hold null as well as true or false; this class does not interpret
        /// either value.
        /// </summary>
        public bool? Enabled { get; set; }
        public int? VersTyp { get; set; }
        public int? fk_kanton { get; set; }
        public string UID { get; set; }
        /// <summary>
        /// Bezeichnung, Notizen, Typ and NoneReason each come as four columns, one group for each
        /// of the four I18n interfaces on the class.
        /// </summary>
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public string Notizen0 { get; set; }
        public string Notizen1 { get; set; }
        public string Notizen2 { get; set; }
        public string Notizen3 { get; set; }
        public string Typ0 { get; set; }
        public string Typ1 { get; set; }
        public string Typ2 { get; set; }
        public string Typ3 { get; set; }
        public string NoneReason0 { get; set; }
        public string NoneReason1 { get; set; }
        public string NoneReason2 { get; set; }
        public string NoneReason3 { get; set; }

        /// <summary>Die Zeitachsen der Versicherung.</summary>
        [Association("versicherung-hist")]
        public XPCollection<sal_versicherungenHist> sal_versicherungenHist => GetCollection<sal_versicherungenHist>(nameof(sal_versicherungenHist));

        /// <summary>
        /// Delegates to I18nUtils with this object as the I18nBezeichnung; which of the four
        /// columns is returned is decided there.
        /// </summary>
        public string GetBezeichnung() => I18nUtils.GetBezeichnung(this);

        /// <summary>
        /// Returns the display name, so a list or combo box bound to insurances shows the name
        /// rather than the type name.
        /// </summary>
        public override string ToString() => GetBezeichnung();
    }
}
