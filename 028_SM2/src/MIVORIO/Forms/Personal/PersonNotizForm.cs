/*
 * Edits a person's free-text notes and per-language payroll-sheet remarks. ToUI loads the notes
 * from the model and the remarks from the remarks DAO, then selects the logged-in user's language.
 * FromUI copies the editors back, and SaveModel stores the remarks and the person. The field
 * _lohnblattbemerkungen holds four language slots that share one editor; the language selector
 * writes the editor into the old slot before a switch and loads the new slot afterwards.
 */
using System;
using Commons;
using CommonsUI.UserControls;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using DevExpress.XtraEditors.Repository;

namespace SM2.Forms.Personal
{
  internal partial class PersonNotizForm : ModelControlBase<PersonStelleModel>
  {
    /// <summary>
    /// Not readonly, because ToUI replaces it and FromUI and the selector callbacks change its
    /// fields in place.
    /// </summary>
    private  LohnblattbemerkungenStruct _lohnblattbemerkungen;
    private readonly LohnblattBemerkungen _lohnblattBemerkungenDao = Bootstrapper.GetInstance<LohnblattBemerkungen>();
    private readonly Mitarbeiter _mitarbeiterDao = Bootstrapper.GetInstance<Mitarbeiter>();

    public PersonNotizForm()
    {
      InitializeComponent();
      // Runs while the old language is still selected, so edits to the shown text go into that
      // language's slot before the editor is reloaded.
      languageSelector1.BeforeChanging(ci => { SetTextOnModel(languageSelector1.GetSelected().Language); });

      languageSelector1.AfterSelection(ci =>
      {
        // Any language not listed falls through to the default branch and loads slot 0.
        switch (ci.Language)
        {
          case Language.Deutsch:
          default:
            richEditControlLohnblattBemerkungen.RtfText = _lohnblattbemerkungen.Bemerkung0.SecureTrim();
            break;
          case Language.Französisch:
            richEditControlLohnblattBemerkungen.RtfText = _lohnblattbemerkungen.Bemerkung1.SecureTrim();
            break;
          case Language.Italienisch:
            richEditControlLohnblattBemerkungen.RtfText = _lohnblattbemerkungen.Bemerkung2.SecureTrim();
            break;
          case Language.Englisch:
            richEditControlLohnblattBemerkungen.RtfText = _lohnblattbemerkungen.Bemerkung3.SecureTrim();
            break;
        }
      });
    }
    public override void ToUI(PersonStelleModel ps)
    {
      richEditControlNotizen.RtfText = ps.Person.Bemerkungen;

      // Must be loaded before the language is set, because the selection callbacks read and write
      // this field.
      _lohnblattbemerkungen = _lohnblattBemerkungenDao.Get(ps.Person.Key_mitarbeiter, LohnblattBemerkung.Person);
      languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(SessionManager.Current.LoggedInUser.Language));
      // A null or 0 value shows as unchecked, and any other value shows as checked.
      checkEditImmerAnzeigen.Checked = _lohnblattbemerkungen.immeranzeigen != null && _lohnblattbemerkungen.immeranzeigen != 0;
      dateEditVortragenbis.EditValue = _lohnblattbemerkungen.vortragenbis;
    }

    private void PersonNotizForm_Load(object sender, EventArgs e)
    {
    }

    public override void SaveModel(PersonStelleModel ps)
    {
      _lohnblattBemerkungenDao.Set(Current.Person.Key_mitarbeiter, LohnblattBemerkung.Person, _lohnblattbemerkungen);
      _mitarbeiterDao.Save(ps.Person);
    }

    public override void FromUI(PersonStelleModel ps)
    {
      _lohnblattbemerkungen.vortragenbis = (DateTime?)dateEditVortragenbis.EditValue;
      _lohnblattbemerkungen.immeranzeigen = checkEditImmerAnzeigen.Checked ? 1 : 0;

      Language lang = languageSelector1.GetSelected().Language;
      // The shown language's text exists only in the editor until this call copies it into its
      // slot.
      SetTextOnModel(lang);

      ps.Person.Bemerkungen = richEditControlNotizen.RtfText;
    }

    private void SetTextOnModel(Language language)
    {
      switch (language)
      {
        case Language.Deutsch:
          _lohnblattbemerkungen.Bemerkung0 = richEditControlLohnblattBemerkungen.RtfText;
          break;
        case Language.Französisch:
          _lohnblattbemerkungen.Bemerkung1 = richEditControlLohnblattBemerkungen.RtfText;
          break;
        case Language.Italienisch:
          _lohnblattbemerkungen.Bemerkung2 = richEditControlLohnblattBemerkungen.RtfText;
          break;
        case Language.Englisch:
          _lohnblattbemerkungen.Bemerkung3 = richEditControlLohnblattBemerkungen.RtfText;
          break;
      }
    }
  }
}
