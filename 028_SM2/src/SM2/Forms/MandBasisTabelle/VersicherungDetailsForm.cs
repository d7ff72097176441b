/*
 * Lets the user edit one insurance record held in MandBasisTabelleModel.VersicherungModel and
 * writes it back to the database. ToUI resets the panel, sets its labels, visible fields and
 * validation rules by insurance type, and then fills the editors from the model. FromUI copies the
 * editors back into the same model object. SaveModel calls FromUI and then stores the record.
 * ValidateUI runs the checks collected in _validationProvider. The constructor registers the fixed
 * rules, and UpdateIdentifikationGroup adds or removes the type-specific ones each time a record
 * is shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using Commons;
using Commons.API.i18n;
using CommonsUI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraLayout;
using DevExpress.XtraRichEdit;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Properties;
using SM2.UIModel;
using SM2.UserControls;
using CommonsUI.UserControls;

namespace SM2.Forms.MandBasisTabelle;

internal class VersicherungDetailsForm : ModelControlBase<MandBasisTabelleModel>
{
    /// <summary>
    /// Shared by the constructor, which registers the fixed rules, and UpdateIdentifikationGroup,
    /// which swaps the policy-number and member-number rules on every ToUI call.
    /// </summary>
    private readonly ValidationProvider _validationProvider;
    /// <summary>
    /// The services below are resolved once per panel instance from the Bootstrapper container and
    /// reused for every record shown.
    /// </summary>
    private readonly IVersicherungDao _versicherungDao = Bootstrapper.GetInstance<IVersicherungDao>();
    private readonly PLZOrt _plzOrtDao = Bootstrapper.GetInstance<PLZOrt>();
    private readonly KantonDao _kantonDao = Bootstrapper.GetInstance<KantonDao>();

    private MainMandantBasisTabelleForm _parent;

    private IContainer components;
    private GroupControl groupControlAllgemein;
    private CantonSelector cantonSelector1;
    private CheckEdit checkEditFakVerbAktivieren;
    private LabelControl labelControlKt;
    private LabelControl labelControlBezeichnung;
    private TextEdit textEditBezeichnung;
    private LabelControl labelControlTyp;
    private LayoutControl layoutControl1;
    private DocumentControl documentControl1;
    private GroupControl groupControlNotizen;
    private RichEditControl richEditControlNotizen2;
    private TextEdit textEditVersNr1;
    private TextEdit textEditPoliceNr;
    private TextEdit textEditVersNr2;
    private LabelControl labelControlAbrNr2;
    private TextEdit textEditAbrechNr;
    private LabelControl labelControlPolNr2;
    private LabelControl labelControlAbrNr1;
    private LabelControl labelControlPolNr1;
    private GroupControl groupControlKontakt;
    private LabelControl labelControl22;
    private LabelControl labelControl23;
    private TextEdit textEditTel2;
    private LabelControl labelControl24;
    private LabelControl labelControl25;
    private TextEdit textEditMobile2;
    private TextEdit textEditFax2;
    private TextEdit textEditKontaktFunktion2;
    private TextEdit textEditKontaktVorname2;
    private LabelControl labelControl26;
    private LabelControl labelControl27;
    private LabelControl labelControl28;
    private TextEdit textEditKontakName2;
    private LabelControl labelControl29;
    private HyperLinkEdit hyperLinkEditWeb2;
    private HyperLinkEdit hyperLinkEditMail2;
    private XtraUserControlPLZOrt2 xtraUserControlPLZOrt22;
    private LabelControl labelControl30;
    private TextEdit textEditStrasse2;
    private LabelControl labelControl31;
    private TextEdit textEditAdressZusatz2;
    private TextEdit textEditFirma2;
    private TextEdit textEditZusatz2;
    private LabelControl labelControl32;
    private LabelControl labelControl33;
    private LabelControl labelControl34;
    private TextEdit textEditVersTyp2;
    private LabelControl labelControl35;
    private LayoutControlGroup Root;
    private LayoutControlGroup layoutControlGroup2;
    private LayoutControlItem layoutControlItem2;
    private LayoutControlGroup layoutControlGroup5;
    private LayoutControlItem layoutControlItem5;
    private LayoutControlGroup layoutControlGroup4;
    private LayoutControlItem layoutControlItem4;
    private GroupControl groupControlDetails;
    
    /// <summary>
    /// Builds the controls and registers the checks that apply to every insurance type: e-mail and
    /// web address format, a required name, and a required canton.
    /// </summary>
    public VersicherungDetailsForm()
    {
        InitializeComponent();

        _validationProvider = new ValidationProvider(this)
            .Register(labelControl25, hyperLinkEditMail2, new EmailValidationRule())
            .Register(labelControl22, hyperLinkEditWeb2, new UrlValidationRule())
            .Register(labelControlBezeichnung, textEditBezeichnung, new MandatoryValidationRule<BaseEdit, BaseControl>())
            .Register(labelControlKt, cantonSelector1.GetControl(), new MandatoryValidationRule<BaseEdit, BaseControl>()
                .ValueGetter(_ => cantonSelector1.Selected));
    }

    /// <summary>
    /// Moves focus onto a plain label so that no editor keeps focus.
    /// </summary>
    public override void ClearFocus()
    {
        labelControl22.Focus();
    }

    /// <summary>
    /// Loads the model's insurance into the panel. It first resets and configures the layout
    /// through UpdateVersicherungDetails, then binds the document list, and only then fills the
    /// editors. The cast of MainParent throws InvalidCastException if the host is not a
    /// MainMandantBasisTabelleForm.
    /// </summary>
    public override void ToUI(MandBasisTabelleModel model)
    {
        _parent = (MainMandantBasisTabelleForm)MainParent;

        var item = model.VersicherungModel;

        VersicherungsHistory.GetActualData(item.Id, Lohnlauf.Abrechnungsdatum);
        UpdateVersicherungDetails(item);

        // The document control is bound before the type check, so attachments are linked to the
        // record's Id even when it has no type.
        documentControl1.DocOwner(new DocumentService.BIZ.Model.InsuranceOwner(item.Id));

        // With no type the method stops here, and the editors are not filled from this record.
        if (!item.VersTyp.HasValue) return;

        labelControlTyp.Text = Commons.Utils.GetDescription(((LohncodePerson)item.VersTyp.Value));
        // The activation checkbox appears only when the type code equals 5020. Its state is loaded
        // from item.Enabled.
        checkEditFakVerbAktivieren.Visible = item.VersTyp.HasValue && item.VersTyp.Value == 5020;
        checkEditFakVerbAktivieren.Checked = item.Enabled;

        textEditBezeichnung.Text = I18nUtils.GetBezeichnung(item);
        textEditVersTyp2.Text = I18nUtils.GetTyp(item);
        textEditVersNr1.Text = item.versNr1.SecureTrim();
        textEditVersNr2.Text = item.versNr2.SecureTrim();
        textEditFirma2.Text = item.gesellschaft.SecureTrim();
        textEditZusatz2.Text = item.zusatz.SecureTrim();
        textEditStrasse2.Text = item.strasse.SecureTrim();
        textEditAdressZusatz2.Text = item.adresszusatz.SecureTrim();
        xtraUserControlPLZOrt22.SetValue(item.fk_plzort);
        textEditKontakName2.Text = item.kontaktname.SecureTrim();
        textEditKontaktVorname2.Text = item.kontaktvorname.SecureTrim();
        textEditTel2.Text = item.kontakttelefon.SecureTrim();
        textEditMobile2.Text = item.kontaktmobile.SecureTrim();
        textEditFax2.Text = item.kontaktfax.SecureTrim();
        textEditKontaktFunktion2.Text = item.kontaktfunktion.SecureTrim();
        hyperLinkEditMail2.Text = item.kontaktemail.SecureTrim();
        hyperLinkEditWeb2.Text = item.kontakthomepage.SecureTrim();
        textEditPoliceNr.Text = item.policenr.SecureTrim();
        textEditAbrechNr.Text = item.policeabrnr.SecureTrim();
        richEditControlNotizen2.RtfText = I18nUtils.GetNotizen(item);
        var sal_kanton = _kantonDao.ByPk(item.fk_kanton);
        // Canton fallback: if fk_kanton does not resolve to a canton, the canton of the record's
        // postcode/locality is used instead. If that is also missing, the selector is cleared to
        // null.
        if (sal_kanton == null && item.fk_plzort.HasValue) sal_kanton = _plzOrtDao.ByPk(item.fk_plzort.Value)?.fk_kanton;
        cantonSelector1.Selected = sal_kanton;
    }

    /// <summary>
    /// Resets the type label, the activation checkbox, the canton row and the read-only flag before
    /// every load. This keeps state left over from the previously shown record from carrying over.
    /// </summary>
    private void UpdateVersicherungDetails(VersicherungModel versicherung)
    {
        labelControlTyp.Text = string.Empty;
        checkEditFakVerbAktivieren.Visible = false;
        labelControlKt.Visible = false;
        cantonSelector1.Visible = false;
        textEditBezeichnung.ReadOnly = false;

        if (versicherung == null)
            return;

        // An endstufe of 0 marks a group entry. It gets its name and the group caption, and the
        // identification fields are not configured for it.
        if (versicherung.endstufe == 0)
        {
            textEditBezeichnung.Text = I18nUtils.GetBezeichnung(versicherung);
            labelControlTyp.Text = Resources.XtraFormMandantenBasisTabelle_Gruppe;
        }
        else
        {
            UpdateIdentifikationGroup(versicherung);
        }
    }

    /// <summary>
    /// Sets captions, visibility, input mask and extra validation for the identification numbers
    /// according to the insurance type. Every call first restores the default state: no mask, AHV
    /// rules removed, all three groups enabled, all number fields visible, canton hidden. Each case
    /// then changes only what differs from that default. A type not listed keeps the defaults and
    /// whatever captions the labels already had.
    /// </summary>
    private void UpdateIdentifikationGroup(VersicherungModel versicherung)
    {
        if(!versicherung.VersTyp.HasValue) return;
        
        textEditPoliceNr.Properties.Mask.MaskType = MaskType.None;
        // Removing these rules is required because only the AHV case registers them; without this
        // they would stay active after switching to another type.
        _validationProvider.Unregister(textEditPoliceNr).Unregister(textEditVersNr1);
        groupControlDetails.Enabled = groupControlKontakt.Enabled = groupControlNotizen.Enabled = true;
        labelControlAbrNr1.Visible = textEditAbrechNr.Visible = true;
        labelControlAbrNr2.Visible = textEditVersNr2.Visible = true;
        labelControlPolNr1.Visible = textEditPoliceNr.Visible = true;
        cantonSelector1.Visible = labelControlKt.Visible = false;
        switch ((LohncodePerson)versicherung.VersTyp)
        {
            case LohncodePerson.AHVAusgleichskasse:
                labelControlPolNr1.Text = Resources.XtraFormMandantenBasisTabelle_VersichererNr;
                labelControlPolNr2.Text = Resources.XtraFormMandantenBasisTabelle_MitgliederNr;
                labelControlAbrNr2.Text = Resources.XtraFormMandantenBasisTabelle_UpdateIdentifikationGroup_Subnummer;
                labelControlAbrNr1.Visible = textEditAbrechNr.Visible = false;
                // A simple mask with digit placeholders. SaveLiteral keeps the dot in Text, so a
                // full entry reads like "123.456".
                textEditPoliceNr.Properties.Mask.MaskType = MaskType.Simple;
                textEditPoliceNr.Properties.Mask.EditMask = "000.000";
                textEditPoliceNr.Properties.Mask.SaveLiteral = true;
                textEditPoliceNr.Properties.Mask.ShowPlaceHolders = true;
                // Because blanks are not ignored, an unfinished entry such as "12_.___" keeps its
                // underscores in Text. The third rule below rejects it because it contains "_".
                // The second rejects numbers like "000.123".
                textEditPoliceNr.Properties.Mask.IgnoreMaskBlank = false;
                _validationProvider
                    .Register(labelControlPolNr1, textEditPoliceNr, new List<IValidationRule<BaseEdit, BaseControl>>
                    {
                        new MandatoryValidationRule<BaseEdit, BaseControl>(),
                        new CustomValidationRule(value => !value.StartsWith("000"), Resources.XtraFormMandantenBasisTabelle_Darfnichtmit000anfangen),
                        new CustomValidationRule(value => !value.Equals("___.___") && !value.Contains("_"), Resources.XtraFormMandantenBasisTabelle_Feldmussausgeflltsein)
                    })
                    .Register(labelControlPolNr2, textEditVersNr1, new MandatoryValidationRule<BaseEdit, BaseControl>());
                break;
            case LohncodePerson.Sozialversicherung:
            case LohncodePerson.KollektivtaggeldUVG:
                labelControlPolNr1.Text = Resources.XtraFormMandantenBasisTabelle_VersichererNr;
                labelControlPolNr2.Text = Resources.XtraFormMandantenBasisTabelle_UpdateIdentifikationGroup_Kundennummer;
                labelControlAbrNr1.Text = Resources.XtraFormMandantenBasisTabelle_UpdateIdentifikationGroup_Vertrags__Subnr;
                labelControlAbrNr2.Visible = textEditVersNr2.Visible = false;
                break;
            case LohncodePerson.Unfallversicherungskasse:
            case LohncodePerson.Lohnausgleichskasse:
                labelControlPolNr1.Text = Resources.XtraFormMandantenBasisTabelle_VersichererNr;
                labelControlPolNr2.Text = Resources.XtraFormMandantenBasisTabelle_UpdateIdentifikationGroup_Kundennummer;
                labelControlAbrNr1.Text = Resources.XtraFormMandantenBasisTabelle_VertragsNr;
                labelControlAbrNr2.Visible = textEditVersNr2.Visible = false;
                break;
            case LohncodePerson.AHV_Nr:
            case LohncodePerson.Personalvorsorgestiftung:
                labelControlPolNr1.Text = Resources.XtraFormMandantenBasisTabelle_VersichererNr;
                labelControlPolNr2.Text = Resources.XtraFormMandantenBasisTabelle_UpdateIdentifikationGroup_Kundennummer;
                labelControlAbrNr1.Text = Resources.XtraFormMandantenBasisTabelle_VertragsNr; 
                labelControlAbrNr2.Text = Resources.XtraFormMandantenBasisTabelle_UpdateIdentifikationGroup_Subnummer;
                labelControlAbrNr1.Visible = textEditAbrechNr.Visible = labelControlAbrNr2.Visible = textEditVersNr2.Visible = true;
                break;
            case LohncodePerson.Versicherungsgesellschaft:
            case LohncodePerson.Krankenkasse:
                labelControlPolNr1.Text = Resources.XtraFormMandantenBasisTabelle_VersichererNr;
                labelControlPolNr2.Text = Resources.XtraFormMandantenBasisTabelle_UpdateIdentifikationGroup_Kundennummer;
                labelControlAbrNr1.Text = Resources.XtraFormMandantenBasisTabelle_VertragsNr;
                labelControlAbrNr2.Text = Resources.XtraFormMandantenBasisTabelle_Buchungskreis;
                break;
            case LohncodePerson.Familienausgleichskasse:
                labelControlPolNr1.Text = Resources.XtraFormMandantenBasisTabelle_VersichererNr;
                labelControlPolNr2.Text = Resources.XtraFormMandantenBasisTabelle_MitgliederNr;
                labelControlAbrNr2.Text = Resources.XtraFormMandantenBasisTabelle_UpdateIdentifikationGroup_Subnummer;
                labelControlAbrNr1.Visible = textEditAbrechNr.Visible = false;
                break;
            case LohncodePerson.AHVASGIFAKKanton:
                labelControlPolNr1.Text = Resources.XtraFormMandantenBasisTabelle_VersichererNr;
                labelControlPolNr2.Text = Resources.XtraFormMandantenBasisTabelle_MitgliederNr;
                labelControlAbrNr2.Text = Resources.XtraFormMandantenBasisTabelle_UpdateIdentifikationGroup_Subnummer;
                labelControlKt.Text = Resources.XtraFormMandantenBasisTabelle_UpdateVersicherungDetails_FAK_Kanton;
                labelControlAbrNr1.Visible = textEditAbrechNr.Visible = false;
                // Only the first Familienausgleichskasse returned is checked. The three groups are
                // disabled when that record is enabled, has a versNr1 and has a blank name; the
                // canton row is shown in either case.
                var famkasse = _versicherungDao.GetVersicherungen(LohncodePerson.Familienausgleichskasse).FirstOrDefault();
                if (famkasse != null && famkasse.Enabled.HasValue && famkasse.Enabled.Value && !string.IsNullOrWhiteSpace(famkasse.versNr1) && string.IsNullOrWhiteSpace(I18nUtils.GetBezeichnung(famkasse)))
                    groupControlDetails.Enabled = groupControlKontakt.Enabled = groupControlNotizen.Enabled = false;
                cantonSelector1.Visible = labelControlKt.Visible = true;
                break;
            case LohncodePerson.QuellensteuerKanton:
                // This type has no insurer-number label text; both the policy number field and the
                // settlement number field are hidden, leaving the canton and the second number
                // pair.
                labelControlPolNr2.Text = Resources.XtraFormMandantenBasisTabelle_UpdateIdentifikationGroup_SSL_Nummer;
                labelControlAbrNr2.Text = Resources.XtraFormMandantenBasisTabelle_Buchungskreis;
                labelControlPolNr1.Visible = labelControlAbrNr1.Visible = textEditAbrechNr.Visible = textEditPoliceNr.Visible = false;
                labelControlKt.Text = Resources.XtraFormMandantenBasisTabelle_UpdateVersicherungDetails_QST_Kanton;
                labelControlAbrNr1.Visible = false;
                cantonSelector1.Visible = labelControlKt.Visible = true;
                break;
            case LohncodePerson.Pensionskasse:
                labelControlPolNr1.Text = Resources.XtraFormMandantenBasisTabelle_VersichererNr;
                labelControlPolNr2.Text = Resources.XtraFormMandantenBasisTabelle_UpdateIdentifikationGroup_Kundennummer;
                labelControlAbrNr1.Text = Resources.XtraFormMandantenBasisTabelle_VertragsNr; 
                labelControlAbrNr2.Text = Resources.XtraFormMandantenBasisTabelle_Buchungskreis;
                break;
            case LohncodePerson.AHVAGFIANKonto:
                labelControlPolNr1.Text = Resources.XtraFormMandantenBasisTabelle_VersichererNr;
                labelControlPolNr2.Text = Resources.XtraFormMandantenBasisTabelle_UpdateIdentifikationGroup_Kundennummer;
                labelControlAbrNr1.Text = Resources.XtraFormMandantenBasisTabelle_VertragsNr; 
                labelControlAbrNr2.Visible = textEditVersNr2.Visible = false;
                break;
        }
    }

    /// <summary>
    /// Writes every editor back into the model the panel was loaded from. Hidden fields are written
    /// too, with whatever text they hold. Nothing is done when the model has no insurance.
    /// </summary>
    public override void FromUI(MandBasisTabelleModel model)
    {
        if (model.VersicherungModel == null)
            return;

        model.VersicherungModel.versNr1 = textEditVersNr1.Text;
        model.VersicherungModel.versNr2 = textEditVersNr2.Text;
        I18nUtils.SetBezeichnung(model.VersicherungModel, textEditBezeichnung.Text);
        I18nUtils.SetTyp(model.VersicherungModel, textEditVersTyp2.Text);
        model.VersicherungModel.gesellschaft = textEditFirma2.Text;
        model.VersicherungModel.zusatz = textEditZusatz2.Text;
        model.VersicherungModel.strasse = textEditStrasse2.Text;
        model.VersicherungModel.fk_plzort = xtraUserControlPLZOrt22.GetValue();
        model.VersicherungModel.adresszusatz = textEditAdressZusatz2.Text;
        model.VersicherungModel.kontaktname = textEditKontakName2.Text;
        model.VersicherungModel.kontakttelefon = textEditTel2.Text;
        model.VersicherungModel.kontaktmobile = textEditMobile2.Text;
        model.VersicherungModel.kontaktvorname = textEditKontaktVorname2.Text;
        model.VersicherungModel.kontaktfax = textEditFax2.Text;
        model.VersicherungModel.kontaktfunktion = textEditKontaktFunktion2.Text;
        model.VersicherungModel.kontaktemail = hyperLinkEditMail2.Text;
        model.VersicherungModel.kontakthomepage = hyperLinkEditWeb2.Text;
        model.VersicherungModel.policenr = textEditPoliceNr.Text;
        model.VersicherungModel.policeabrnr = textEditAbrechNr.Text;
        model.VersicherungModel.SetNotizen(richEditControlNotizen2.RtfText);
        // The picked canton wins. Otherwise the canton of the selected postcode/locality is used.
        // If neither gives one, fk_kanton keeps its previous value.
        if (cantonSelector1.Selected != null)
            model.VersicherungModel.fk_kanton = cantonSelector1.Selected.FK_Kanton;
        else
        {
            var plzOrt = _plzOrtDao.ByPk(model.VersicherungModel.fk_plzort.GetValueOrDefault());
            if (plzOrt?.fk_kanton != null)
                model.VersicherungModel.fk_kanton = plzOrt.fk_kanton.FK_Kanton;
        }

        // Enabled is true only when the checkbox is both visible and checked, so saving any record
        // whose type does not show the checkbox sets Enabled to false.
        if (checkEditFakVerbAktivieren.Visible && checkEditFakVerbAktivieren.Checked)
            model.VersicherungModel.Enabled = true;
        else
            model.VersicherungModel.Enabled = false;
    }

    /// <summary>
    /// True only when every rule currently registered passes, including the type-specific ones
    /// added by the last ToUI call.
    /// </summary>
    public override bool ValidateUI()
    {
        return _validationProvider.IsValid();
    }

    /// <summary>
    /// Does not validate by itself; ValidateUI is the separate check. A fresh XPO Session is
    /// created for each save.
    /// </summary>
    public override void SaveModel(MandBasisTabelleModel model)
    {
        if (model.VersicherungModel == null)
            return;

        FromUI(model);

        _versicherungDao.Save(new DevExpress.Xpo.Session(), model.VersicherungModel);
    }

    /// <summary>
    /// Disposes the designer component container, if any, before the base control is disposed.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and places the controls. Texts and sizes come from the form's resources. The
    /// contact, notes and documents layout groups start collapsed and can be expanded by the user.
    /// The BeginInit/SuspendLayout calls at the top and the EndInit/ResumeLayout calls at the end
    /// must stay paired so that properties are applied in one batch.
    /// </summary>
    private void InitializeComponent()
    {
        var resources = new ComponentResourceManager(typeof(VersicherungDetailsForm));
        groupControlAllgemein = new GroupControl();
        cantonSelector1 = new CantonSelector();
        checkEditFakVerbAktivieren = new CheckEdit();
        labelControlKt = new LabelControl();
        labelControlBezeichnung = new LabelControl();
        textEditBezeichnung = new TextEdit();
        labelControlTyp = new LabelControl();
        layoutControl1 = new LayoutControl();
        documentControl1 = new DocumentControl();
        groupControlNotizen = new GroupControl();
        richEditControlNotizen2 = new RichEditControl();
        groupControlKontakt = new GroupControl();
        labelControl22 = new LabelControl();
        labelControl23 = new LabelControl();
        textEditTel2 = new TextEdit();
        labelControl24 = new LabelControl();
        labelControl25 = new LabelControl();
        textEditMobile2 = new TextEdit();
        textEditFax2 = new TextEdit();
        textEditKontaktFunktion2 = new TextEdit();
        textEditKontaktVorname2 = new TextEdit();
        labelControl26 = new LabelControl();
        labelControl27 = new LabelControl();
        labelControl28 = new LabelControl();
        textEditKontakName2 = new TextEdit();
        labelControl29 = new LabelControl();
        hyperLinkEditWeb2 = new HyperLinkEdit();
        hyperLinkEditMail2 = new HyperLinkEdit();
        Root = new LayoutControlGroup();
        layoutControlGroup2 = new LayoutControlGroup();
        layoutControlItem2 = new LayoutControlItem();
        layoutControlGroup5 = new LayoutControlGroup();
        layoutControlItem5 = new LayoutControlItem();
        layoutControlGroup4 = new LayoutControlGroup();
        layoutControlItem4 = new LayoutControlItem();
        textEditVersNr1 = new TextEdit();
        textEditPoliceNr = new TextEdit();
        textEditVersNr2 = new TextEdit();
        labelControlAbrNr2 = new LabelControl();
        textEditAbrechNr = new TextEdit();
        labelControlPolNr2 = new LabelControl();
        labelControlAbrNr1 = new LabelControl();
        labelControlPolNr1 = new LabelControl();
        xtraUserControlPLZOrt22 = new XtraUserControlPLZOrt2();
        labelControl30 = new LabelControl();
        textEditStrasse2 = new TextEdit();
        labelControl31 = new LabelControl();
        textEditAdressZusatz2 = new TextEdit();
        textEditFirma2 = new TextEdit();
        textEditZusatz2 = new TextEdit();
        labelControl32 = new LabelControl();
        labelControl33 = new LabelControl();
        labelControl34 = new LabelControl();
        textEditVersTyp2 = new TextEdit();
        labelControl35 = new LabelControl();
        groupControlDetails = new GroupControl();
        ((ISupportInitialize)groupControlAllgemein).BeginInit();
        groupControlAllgemein.SuspendLayout();
        ((ISupportInitialize)checkEditFakVerbAktivieren.Properties).BeginInit();
        ((ISupportInitialize)textEditBezeichnung.Properties).BeginInit();
        ((ISupportInitialize)layoutControl1).BeginInit();
        layoutControl1.SuspendLayout();
        ((ISupportInitialize)groupControlNotizen).BeginInit();
        groupControlNotizen.SuspendLayout();
        ((ISupportInitialize)groupControlKontakt).BeginInit();
        groupControlKontakt.SuspendLayout();
        ((ISupportInitialize)textEditTel2.Properties).BeginInit();
        ((ISupportInitialize)textEditMobile2.Properties).BeginInit();
        ((ISupportInitialize)textEditFax2.Properties).BeginInit();
        ((ISupportInitialize)textEditKontaktFunktion2.Properties).BeginInit();
        ((ISupportInitialize)textEditKontaktVorname2.Properties).BeginInit();
        ((ISupportInitialize)textEditKontakName2.Properties).BeginInit();
        ((ISupportInitialize)hyperLinkEditWeb2.Properties).BeginInit();
        ((ISupportInitialize)hyperLinkEditMail2.Properties).BeginInit();
        ((ISupportInitialize)Root).BeginInit();
        ((ISupportInitialize)layoutControlGroup2).BeginInit();
        ((ISupportInitialize)layoutControlItem2).BeginInit();
        ((ISupportInitialize)layoutControlGroup5).BeginInit();
        ((ISupportInitialize)layoutControlItem5).BeginInit();
        ((ISupportInitialize)layoutControlGroup4).BeginInit();
        ((ISupportInitialize)layoutControlItem4).BeginInit();
        ((ISupportInitialize)textEditVersNr1.Properties).BeginInit();
        ((ISupportInitialize)textEditPoliceNr.Properties).BeginInit();
        ((ISupportInitialize)textEditVersNr2.Properties).BeginInit();
        ((ISupportInitialize)textEditAbrechNr.Properties).BeginInit();
        ((ISupportInitialize)textEditStrasse2.Properties).BeginInit();
        ((ISupportInitialize)textEditAdressZusatz2.Properties).BeginInit();
        ((ISupportInitialize)textEditFirma2.Properties).BeginInit();
        ((ISupportInitialize)textEditZusatz2.Properties).BeginInit();
        ((ISupportInitialize)textEditVersTyp2.Properties).BeginInit();
        ((ISupportInitialize)groupControlDetails).BeginInit();
        groupControlDetails.SuspendLayout();
        SuspendLayout();
        // 
        // groupControlAllgemein
        // 
        groupControlAllgemein.BorderStyle = BorderStyles.NoBorder;
        groupControlAllgemein.Controls.Add(cantonSelector1);
        groupControlAllgemein.Controls.Add(checkEditFakVerbAktivieren);
        groupControlAllgemein.Controls.Add(labelControlKt);
        groupControlAllgemein.Controls.Add(labelControlBezeichnung);
        groupControlAllgemein.Controls.Add(textEditBezeichnung);
        groupControlAllgemein.Controls.Add(labelControlTyp);
        resources.ApplyResources(groupControlAllgemein, "groupControlAllgemein");
        groupControlAllgemein.Name = "groupControlAllgemein";
        groupControlAllgemein.ShowCaption = false;
        // 
        // cantonSelector1
        // 
        resources.ApplyResources(cantonSelector1, "cantonSelector1");
        cantonSelector1.Name = "cantonSelector1";
        cantonSelector1.NotifyEnabled = true;
        cantonSelector1.Selected = null;
        // 
        // checkEditFakVerbAktivieren
        // 
        resources.ApplyResources(checkEditFakVerbAktivieren, "checkEditFakVerbAktivieren");
        checkEditFakVerbAktivieren.Name = "checkEditFakVerbAktivieren";
        checkEditFakVerbAktivieren.Properties.Caption = resources.GetString("checkEditFakVerbAktivieren.Properties.Caption");
        // 
        // labelControlKt
        // 
        resources.ApplyResources(labelControlKt, "labelControlKt");
        labelControlKt.Name = "labelControlKt";
        // 
        // labelControlBezeichnung
        // 
        resources.ApplyResources(labelControlBezeichnung, "labelControlBezeichnung");
        labelControlBezeichnung.Name = "labelControlBezeichnung";
        // 
        // textEditBezeichnung
        // 
        resources.ApplyResources(textEditBezeichnung, "textEditBezeichnung");
        textEditBezeichnung.Name = "textEditBezeichnung";
        // 
        // labelControlTyp
        // 
        labelControlTyp.Appearance.Font = (Font)resources.GetObject("labelControlTyp.Appearance.Font");
        labelControlTyp.Appearance.Options.UseFont = true;
        resources.ApplyResources(labelControlTyp, "labelControlTyp");
        labelControlTyp.Name = "labelControlTyp";
        // 
        // layoutControl1
        // 
        resources.ApplyResources(layoutControl1, "layoutControl1");
        layoutControl1.Controls.Add(documentControl1);
        layoutControl1.Controls.Add(groupControlNotizen);
        layoutControl1.Controls.Add(groupControlKontakt);
        layoutControl1.Name = "layoutControl1";
        layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(3190, 587, 650, 400);
        layoutControl1.OptionsFocus.AllowFocusGroups = false;
        layoutControl1.OptionsFocus.AllowFocusReadonlyEditors = false;
        layoutControl1.OptionsFocus.AllowFocusTabbedGroups = false;
        layoutControl1.OptionsFocus.EnableAutoTabOrder = false;
        layoutControl1.Root = Root;
        // 
        // documentControl1
        // 
        resources.ApplyResources(documentControl1, "documentControl1");
        documentControl1.LookAndFeel.SkinName = "Office 2019 Colorful";
        documentControl1.LookAndFeel.UseDefaultLookAndFeel = false;
        documentControl1.Name = "documentControl1";
        documentControl1.Tag = "";
        // 
        // groupControlNotizen
        // 
        groupControlNotizen.Controls.Add(richEditControlNotizen2);
        resources.ApplyResources(groupControlNotizen, "groupControlNotizen");
        groupControlNotizen.Name = "groupControlNotizen";
        groupControlNotizen.ShowCaption = false;
        // 
        // richEditControlNotizen2
        // 
        richEditControlNotizen2.ActiveViewType = RichEditViewType.Draft;
        richEditControlNotizen2.Appearance.Text.Options.UseFont = true;
        richEditControlNotizen2.BorderStyle = BorderStyles.NoBorder;
        resources.ApplyResources(richEditControlNotizen2, "richEditControlNotizen2");
        richEditControlNotizen2.LayoutUnit = DocumentLayoutUnit.Pixel;
        richEditControlNotizen2.Name = "richEditControlNotizen2";
        richEditControlNotizen2.Options.HorizontalRuler.Visibility = RichEditRulerVisibility.Hidden;
        // 
        // groupControlKontakt
        // 
        groupControlKontakt.BorderStyle = BorderStyles.NoBorder;
        groupControlKontakt.Controls.Add(labelControl22);
        groupControlKontakt.Controls.Add(labelControl23);
        groupControlKontakt.Controls.Add(textEditTel2);
        groupControlKontakt.Controls.Add(labelControl24);
        groupControlKontakt.Controls.Add(labelControl25);
        groupControlKontakt.Controls.Add(textEditMobile2);
        groupControlKontakt.Controls.Add(textEditFax2);
        groupControlKontakt.Controls.Add(textEditKontaktFunktion2);
        groupControlKontakt.Controls.Add(textEditKontaktVorname2);
        groupControlKontakt.Controls.Add(labelControl26);
        groupControlKontakt.Controls.Add(labelControl27);
        groupControlKontakt.Controls.Add(labelControl28);
        groupControlKontakt.Controls.Add(textEditKontakName2);
        groupControlKontakt.Controls.Add(labelControl29);
        groupControlKontakt.Controls.Add(hyperLinkEditWeb2);
        groupControlKontakt.Controls.Add(hyperLinkEditMail2);
        resources.ApplyResources(groupControlKontakt, "groupControlKontakt");
        groupControlKontakt.Name = "groupControlKontakt";
        groupControlKontakt.ShowCaption = false;
        // 
        // labelControl22
        // 
        resources.ApplyResources(labelControl22, "labelControl22");
        labelControl22.Name = "labelControl22";
        // 
        // labelControl23
        // 
        resources.ApplyResources(labelControl23, "labelControl23");
        labelControl23.Name = "labelControl23";
        // 
        // textEditTel2
        // 
        resources.ApplyResources(textEditTel2, "textEditTel2");
        textEditTel2.Name = "textEditTel2";
        // 
        // labelControl24
        // 
        resources.ApplyResources(labelControl24, "labelControl24");
        labelControl24.Name = "labelControl24";
        // 
        // labelControl25
        // 
        resources.ApplyResources(labelControl25, "labelControl25");
        labelControl25.Name = "labelControl25";
        // 
        // textEditMobile2
        // 
        resources.ApplyResources(textEditMobile2, "textEditMobile2");
        textEditMobile2.Name = "textEditMobile2";
        // 
        // textEditFax2
        // 
        resources.ApplyResources(textEditFax2, "textEditFax2");
        textEditFax2.Name = "textEditFax2";
        // 
        // textEditKontaktFunktion2
        // 
        resources.ApplyResources(textEditKontaktFunktion2, "textEditKontaktFunktion2");
        textEditKontaktFunktion2.Name = "textEditKontaktFunktion2";
        // 
        // textEditKontaktVorname2
        // 
        resources.ApplyResources(textEditKontaktVorname2, "textEditKontaktVorname2");
        textEditKontaktVorname2.Name = "textEditKontaktVorname2";
        // 
        // labelControl26
        // 
        resources.ApplyResources(labelControl26, "labelControl26");
        labelControl26.Name = "labelControl26";
        // 
        // labelControl27
        // 
        resources.ApplyResources(labelControl27, "labelControl27");
        labelControl27.Name = "labelControl27";
        // 
        // labelControl28
        // 
        resources.ApplyResources(labelControl28, "labelControl28");
        labelControl28.Name = "labelControl28";
        // 
        // textEditKontakName2
        // 
        resources.ApplyResources(textEditKontakName2, "textEditKontakName2");
        textEditKontakName2.Name = "textEditKontakName2";
        // 
        // labelControl29
        // 
        resources.ApplyResources(labelControl29, "labelControl29");
        labelControl29.Name = "labelControl29";
        // 
        // hyperLinkEditWeb2
        // 
        resources.ApplyResources(hyperLinkEditWeb2, "hyperLinkEditWeb2");
        hyperLinkEditWeb2.Name = "hyperLinkEditWeb2";
        hyperLinkEditWeb2.Properties.SingleClick = false;
        hyperLinkEditWeb2.Properties.TextEditStyle = TextEditStyles.Standard;
        // 
        // hyperLinkEditMail2
        // 
        resources.ApplyResources(hyperLinkEditMail2, "hyperLinkEditMail2");
        hyperLinkEditMail2.Name = "hyperLinkEditMail2";
        hyperLinkEditMail2.Properties.SingleClick = false;
        hyperLinkEditMail2.Properties.TextEditStyle = TextEditStyles.Standard;
        // 
        // Root
        // 
        Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        Root.GroupBordersVisible = false;
        Root.Items.AddRange(new BaseLayoutItem[] { layoutControlGroup2, layoutControlGroup5, layoutControlGroup4 });
        Root.Name = "Root";
        Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
        Root.Size = new Size(997, 562);
        Root.TextVisible = false;
        // 
        // layoutControlGroup2
        // 
        layoutControlGroup2.ExpandButtonVisible = true;
        layoutControlGroup2.Expanded = false;
        layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { layoutControlItem2 });
        layoutControlGroup2.Location = new Point(0, 0);
        layoutControlGroup2.Name = "layoutControlGroup2";
        layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
        layoutControlGroup2.Size = new Size(993, 30);
        resources.ApplyResources(layoutControlGroup2, "layoutControlGroup2");
        // 
        // layoutControlItem2
        // 
        layoutControlItem2.Control = groupControlKontakt;
        layoutControlItem2.Location = new Point(0, 0);
        layoutControlItem2.MaxSize = new Size(0, 119);
        layoutControlItem2.MinSize = new Size(5, 119);
        layoutControlItem2.Name = "layoutControlItem2";
        layoutControlItem2.Size = new Size(987, 119);
        layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
        layoutControlItem2.TextSize = new Size(0, 0);
        layoutControlItem2.TextVisible = false;
        // 
        // layoutControlGroup5
        // 
        layoutControlGroup5.ExpandButtonVisible = true;
        layoutControlGroup5.Expanded = false;
        layoutControlGroup5.Items.AddRange(new BaseLayoutItem[] { layoutControlItem5 });
        layoutControlGroup5.Location = new Point(0, 60);
        layoutControlGroup5.Name = "layoutControlGroup5";
        layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
        layoutControlGroup5.Size = new Size(993, 498);
        resources.ApplyResources(layoutControlGroup5, "layoutControlGroup5");
        // 
        // layoutControlItem5
        // 
        layoutControlItem5.Control = documentControl1;
        layoutControlItem5.Location = new Point(0, 0);
        layoutControlItem5.Name = "layoutControlItem5";
        layoutControlItem5.Size = new Size(983, 429);
        layoutControlItem5.TextSize = new Size(0, 0);
        layoutControlItem5.TextVisible = false;
        // 
        // layoutControlGroup4
        // 
        layoutControlGroup4.ExpandButtonVisible = true;
        layoutControlGroup4.Expanded = false;
        layoutControlGroup4.Items.AddRange(new BaseLayoutItem[] { layoutControlItem4 });
        layoutControlGroup4.Location = new Point(0, 30);
        layoutControlGroup4.Name = "layoutControlGroup4";
        layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
        layoutControlGroup4.Size = new Size(993, 30);
        resources.ApplyResources(layoutControlGroup4, "layoutControlGroup4");
        // 
        // layoutControlItem4
        // 
        layoutControlItem4.Control = groupControlNotizen;
        layoutControlItem4.Location = new Point(0, 0);
        layoutControlItem4.MinSize = new Size(5, 5);
        layoutControlItem4.Name = "layoutControlItem4";
        layoutControlItem4.Size = new Size(987, 5);
        layoutControlItem4.SizeConstraintsType = SizeConstraintsType.Custom;
        layoutControlItem4.TextSize = new Size(0, 0);
        layoutControlItem4.TextVisible = false;
        // 
        // textEditVersNr1
        // 
        resources.ApplyResources(textEditVersNr1, "textEditVersNr1");
        textEditVersNr1.Name = "textEditVersNr1";
        // 
        // textEditPoliceNr
        // 
        resources.ApplyResources(textEditPoliceNr, "textEditPoliceNr");
        textEditPoliceNr.Name = "textEditPoliceNr";
        // 
        // textEditVersNr2
        // 
        resources.ApplyResources(textEditVersNr2, "textEditVersNr2");
        textEditVersNr2.Name = "textEditVersNr2";
        // 
        // labelControlAbrNr2
        // 
        resources.ApplyResources(labelControlAbrNr2, "labelControlAbrNr2");
        labelControlAbrNr2.Name = "labelControlAbrNr2";
        // 
        // textEditAbrechNr
        // 
        resources.ApplyResources(textEditAbrechNr, "textEditAbrechNr");
        textEditAbrechNr.Name = "textEditAbrechNr";
        // 
        // labelControlPolNr2
        // 
        resources.ApplyResources(labelControlPolNr2, "labelControlPolNr2");
        labelControlPolNr2.Name = "labelControlPolNr2";
        // 
        // labelControlAbrNr1
        // 
        resources.ApplyResources(labelControlAbrNr1, "labelControlAbrNr1");
        labelControlAbrNr1.Name = "labelControlAbrNr1";
        // 
        // labelControlPolNr1
        // 
        resources.ApplyResources(labelControlPolNr1, "labelControlPolNr1");
        labelControlPolNr1.Name = "labelControlPolNr1";
        // 
        // xtraUserControlPLZOrt22
        // 
        xtraUserControlPLZOrt22.AutoLoad = false;
        xtraUserControlPLZOrt22.AutoValidate = AutoValidate.EnableAllowFocusChange;
        xtraUserControlPLZOrt22.CHOnly = false;
        resources.ApplyResources(xtraUserControlPLZOrt22, "xtraUserControlPLZOrt22");
        xtraUserControlPLZOrt22.Name = "xtraUserControlPLZOrt22";
        xtraUserControlPLZOrt22.NotifyEnabled = true;
        // 
        // labelControl30
        // 
        resources.ApplyResources(labelControl30, "labelControl30");
        labelControl30.Name = "labelControl30";
        // 
        // textEditStrasse2
        // 
        resources.ApplyResources(textEditStrasse2, "textEditStrasse2");
        textEditStrasse2.Name = "textEditStrasse2";
        // 
        // labelControl31
        // 
        resources.ApplyResources(labelControl31, "labelControl31");
        labelControl31.Name = "labelControl31";
        // 
        // textEditAdressZusatz2
        // 
        resources.ApplyResources(textEditAdressZusatz2, "textEditAdressZusatz2");
        textEditAdressZusatz2.Name = "textEditAdressZusatz2";
        // 
        // textEditFirma2
        // 
        resources.ApplyResources(textEditFirma2, "textEditFirma2");
        textEditFirma2.Name = "textEditFirma2";
        // 
        // textEditZusatz2
        // 
        resources.ApplyResources(textEditZusatz2, "textEditZusatz2");
        textEditZusatz2.Name = "textEditZusatz2";
        // 
        // labelControl32
        // 
        resources.ApplyResources(labelControl32, "labelControl32");
        labelControl32.Name = "labelControl32";
        // 
        // labelControl33
        // 
        resources.ApplyResources(labelControl33, "labelControl33");
        labelControl33.Name = "labelControl33";
        // 
        // labelControl34
        // 
        resources.ApplyResources(labelControl34, "labelControl34");
        labelControl34.Name = "labelControl34";
        // 
        // textEditVersTyp2
        // 
        resources.ApplyResources(textEditVersTyp2, "textEditVersTyp2");
        textEditVersTyp2.Name = "textEditVersTyp2";
        // 
        // labelControl35
        // 
        resources.ApplyResources(labelControl35, "labelControl35");
        labelControl35.Name = "labelControl35";
        // 
        // groupControlDetails
        // 
        resources.ApplyResources(groupControlDetails, "groupControlDetails");
        groupControlDetails.Controls.Add(labelControl35);
        groupControlDetails.Controls.Add(textEditVersNr2);
        groupControlDetails.Controls.Add(textEditZusatz2);
        groupControlDetails.Controls.Add(labelControl32);
        groupControlDetails.Controls.Add(labelControlAbrNr1);
        groupControlDetails.Controls.Add(textEditPoliceNr);
        groupControlDetails.Controls.Add(textEditVersNr1);
        groupControlDetails.Controls.Add(labelControl34);
        groupControlDetails.Controls.Add(labelControl31);
        groupControlDetails.Controls.Add(textEditAdressZusatz2);
        groupControlDetails.Controls.Add(labelControlPolNr1);
        groupControlDetails.Controls.Add(textEditAbrechNr);
        groupControlDetails.Controls.Add(labelControlAbrNr2);
        groupControlDetails.Controls.Add(textEditStrasse2);
        groupControlDetails.Controls.Add(labelControl30);
        groupControlDetails.Controls.Add(labelControl33);
        groupControlDetails.Controls.Add(textEditFirma2);
        groupControlDetails.Controls.Add(labelControlPolNr2);
        groupControlDetails.Controls.Add(textEditVersTyp2);
        groupControlDetails.Controls.Add(xtraUserControlPLZOrt22);
        groupControlDetails.Name = "groupControlDetails";
        groupControlDetails.ShowCaption = false;
        // 
        // VersicherungDetailsForm
        // 
        resources.ApplyResources(this, "$this");
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(groupControlDetails);
        Controls.Add(layoutControl1);
        Controls.Add(groupControlAllgemein);
        Name = "VersicherungDetailsForm";
        ((ISupportInitialize)groupControlAllgemein).EndInit();
        groupControlAllgemein.ResumeLayout(false);
        groupControlAllgemein.PerformLayout();
        ((ISupportInitialize)checkEditFakVerbAktivieren.Properties).EndInit();
        ((ISupportInitialize)textEditBezeichnung.Properties).EndInit();
        ((ISupportInitialize)layoutControl1).EndInit();
        layoutControl1.ResumeLayout(false);
        ((ISupportInitialize)groupControlNotizen).EndInit();
        groupControlNotizen.ResumeLayout(false);
        ((ISupportInitialize)groupControlKontakt).EndInit();
        groupControlKontakt.ResumeLayout(false);
        groupControlKontakt.PerformLayout();
        ((ISupportInitialize)textEditTel2.Properties).EndInit();
        ((ISupportInitialize)textEditMobile2.Properties).EndInit();
        ((ISupportInitialize)textEditFax2.Properties).EndInit();
        ((ISupportInitialize)textEditKontaktFunktion2.Properties).EndInit();
        ((ISupportInitialize)textEditKontaktVorname2.Properties).EndInit();
        ((ISupportInitialize)textEditKontakName2.Properties).EndInit();
        ((ISupportInitialize)hyperLinkEditWeb2.Properties).EndInit();
        ((ISupportInitialize)hyperLinkEditMail2.Properties).EndInit();
        ((ISupportInitialize)Root).EndInit();
        ((ISupportInitialize)layoutControlGroup2).EndInit();
        ((ISupportInitialize)layoutControlItem2).EndInit();
        ((ISupportInitialize)layoutControlGroup5).EndInit();
        ((ISupportInitialize)layoutControlItem5).EndInit();
        ((ISupportInitialize)layoutControlGroup4).EndInit();
        ((ISupportInitialize)layoutControlItem4).EndInit();
        ((ISupportInitialize)textEditVersNr1.Properties).EndInit();
        ((ISupportInitialize)textEditPoliceNr.Properties).EndInit();
        ((ISupportInitialize)textEditVersNr2.Properties).EndInit();
        ((ISupportInitialize)textEditAbrechNr.Properties).EndInit();
        ((ISupportInitialize)textEditStrasse2.Properties).EndInit();
        ((ISupportInitialize)textEditAdressZusatz2.Properties).EndInit();
        ((ISupportInitialize)textEditFirma2.Properties).EndInit();
        ((ISupportInitialize)textEditZusatz2.Properties).EndInit();
        ((ISupportInitialize)textEditVersTyp2.Properties).EndInit();
        ((ISupportInitialize)groupControlDetails).EndInit();
        groupControlDetails.ResumeLayout(false);
        groupControlDetails.PerformLayout();
        ResumeLayout(false);
    }
}
