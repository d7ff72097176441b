/*
 * Data model for one company insurance that also serves as its ModelBase<int> entity and carries
 * the four-language name, notes, type and none-reason texts. The constructor taking a
 * sal_versicherungen row copies its values in through VersicherungDao.CopyValues, so this class
 * does no mapping itself. Id and Kuerzel are aliases over the column-named properties
 * key_versicherung and kuerzel, and Deleted is the inverse view of Enabled, so each pair shares
 * one stored value. Name and type reads and writes go through I18nUtils, while SetNotizen picks
 * the notes field itself from the current language.
 */
using System;
using Commons;
using Commons.API.i18n;

namespace SM2.BIZ.Model
{
    /// <summary>
    /// An insurance of the company (table sal_versicherungen): address, contact, policy numbers,
    /// type (VersTyp: the LohncodePerson number) and multi-language name and notes.
    /// </summary>
    public class VersicherungModel : Payroll.Model.ModelBase<int>, I18nBezeichnung, I18nNotizen, I18nTyp, I18nNoneReason
    {
        public VersicherungModel()
        {
        }

        public VersicherungModel(sal_versicherungen source)
        {
            Dao.VersicherungDao.CopyValues(source, this);
        }

        public int key_versicherung { get; set; }
        /// <summary>
        /// Overrides ModelBase&lt;int&gt;.Id with key_versicherung as its only storage, so setting
        /// Id = 7 makes key_versicherung 7, and the reverse.
        /// </summary>
        public override int Id
        {
            get => key_versicherung;
            set => key_versicherung = value;
        }
        public int fk_firma { get; set; }
        public string kuerzel { get; set; }
        /// <summary>
        /// Pascal-case alias of kuerzel; both names read and write the same value.
        /// </summary>
        public string Kuerzel
        {
            get => kuerzel;
            set => kuerzel = value;
        }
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
        public string versNr1 { get; set; }
        public string versNr2 { get; set; }
        public string versNr3 { get; set; }
        public string versNr4 { get; set; }
        /// <summary>Eingeschaltet; eine ausgeschaltete Versicherung gilt als gelöscht (beim FAK-Verband: nicht aktiv).</summary>
        public bool Enabled { get; set; } = true;

        /// <summary>Gelöscht: die Versicherung ist ausgeschaltet (Enabled = false) und wird nicht mehr angeboten.</summary>
        public bool Deleted
        {
            // Example: a new instance has Enabled true, so Deleted reads false; setting Deleted =
            // true stores Enabled = false.
            get => !Enabled;
            set => Enabled = !value;
        }

        public string UID { get; set; }
        public int? VersTyp { get; set; }
        public int? fk_kanton { get; set; }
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

        /// <summary>
        /// Name reads and writes are delegated to I18nUtils through the I18nBezeichnung interface
        /// this class implements.
        /// </summary>
        public string GetBezeichnung() => I18nUtils.GetBezeichnung(this);

        public void SetBezeichnung(string bezeichnung) => I18nUtils.SetBezeichnung(this, bezeichnung);

        public string GetTyp() => I18nUtils.GetTyp(this);

        public void SetTyp(string typ) => I18nUtils.SetTyp(this, typ);

        /// <summary>
        /// Stores the notes in the field of the current language.
        /// </summary>
        public void SetNotizen(string notizen)
        {
            // Maps DE to Notizen0, FR to Notizen1, IT to Notizen2 and EN to Notizen3; any other
            // Language value throws ArgumentOutOfRangeException instead of falling back to German,
            // and the other three notes fields stay untouched.
            switch (CultureInfoProvider.GetCurrent().Language)
            {
                case Language.DE:
                    Notizen0 = notizen;
                    break;
                case Language.FR:
                    Notizen1 = notizen;
                    break;
                case Language.IT:
                    Notizen2 = notizen;
                    break;
                case Language.EN:
                    Notizen3 = notizen;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Returns the name from GetBezeichnung, so a list bound to these models displays the
        /// insurance's I18nUtils name.
        /// </summary>
        public override string ToString() => GetBezeichnung();
    }
}

namespace SM2.BIZ.Model
{
    /// <summary>A heading row of an insurance list (a group, no insurance of its own).</summary>
    public class VersicherungsModelTitle : VersicherungModel
    {
    }
}
