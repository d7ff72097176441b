/*
 * Edits the statistics record of one person's position inside a DevExpress editor bound to
 * PersonStelleModel. ToUI loads the record through StelleStatisticDao.ByStelle and keeps it in
 * _model. It shows one of three pay-type option panels, chosen by the selected Lohnart, and fills
 * that panel's fields. FromUI writes the controls back into _model and model.Stelle, and SaveModel
 * stores both through two DAOs. ToUI must run before FromUI or SaveModel, because both use the
 * _model and _stelleBezeichnung that ToUI sets.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.UserControls;
using SM2.BIZ.Mdo;
using Commons;
using Commons.API.i18n;
using LohnzahlungStatisticType = Commons.LohnzahlungStatisticType;

namespace SM2.Forms.Personal;

internal class StelleStatistikForm : ModelControlBase<PersonStelleModel>
{
    /// <summary>
    /// Both DAOs are resolved from the Bootstrapper container once per form instance, when the
    /// fields are initialised.
    /// </summary>
    private readonly StelleStatisticDao _stelleStatisticDao = Bootstrapper.GetInstance<StelleStatisticDao>();
    private readonly MitarbeiterStelle _stelleDao = Bootstrapper.GetInstance<MitarbeiterStelle>();

    /// <summary>
    /// Supplies the wage-code value that ToUI uses to decide the read-only 13th-month checkbox.
    /// </summary>
    private readonly MitarbeiterResLohncode _mitarbeiterResLohncode = Bootstrapper.GetInstance<MitarbeiterResLohncode>();


    /// <summary>
    /// Default designation of the position, read in ToUI. FromUI compares the Beruf text with it,
    /// so that an unchanged default is not saved as an override.
    /// </summary>
    private string _stelleBezeichnung;
    /// <summary>
    /// Record loaded by ToUI, changed in place by FromUI and saved by SaveModel. It is null until
    /// ToUI runs, and FromUI reads its members without a check.
    /// </summary>
    private Payroll.Model.StelleStatisticModel _model;

    private IContainer components;
    private LabelControl labelControlBerStellung;
    private LabelControl labelControlAusbildung;
    private LabelControl labelControlLohnvereinbarung;
    private BeruflicheStellungTypeControl beruflicheStellungTypeControl1;
    private AusbildungTypeControl ausbildungTypeControl1;
    private LohnvereinbarungControl lohnvereinbarungControl1;
    private LabelControl labelControlLohnart;
    private SM2.UserControls.LohnzahlungStatisticType lohnzahlungStatisticType1;
    private PanelControl panelControlLohnartOptionsMonthly;
    private CheckEdit checkEditMtWeitereLohnbestandsteile;
    private CheckEdit checkEditMtVert13Monatslohn;
    private CheckEdit checkEditMtVertMonatslohn;
    private LabelControl labelControlMtLohnauszahlung;
    private MonthlyContractTypeControl monthlyContractTypeControl1;
    private LabelControl labelControlMtVertragsart;
    private PanelControl panelControlLohnartOptionsHourly;
    private CheckEdit checkEditStdWeitereLohnteile;
    private CheckEdit checkEditStd13Monatslohn;
    private HourlyContractTypeControl hourlyContractTypeControl1;
    private CheckEdit checkEditStdFeiertage;
    private CheckEdit checkEditStdFerienVerg;
    private CheckEdit checkEditStdVertrGrundlohn;
    private LabelControl labelControlStdLohnausz;
    private LabelControl labelControlStdVerart;
    private PanelControl panelControlLohnartOptionsOhneZB;
    private CheckEdit checkEditOhneZbWeitere;
    private CheckEdit checkEditOhneZb13Mon;
    private CheckEdit checkEditOhneZbFeier;
    private CheckEdit checkEditOhneZbFerien;
    private CheckEdit checkEditOhneZbJahres;
    private LabelControl labelControlOhneZbLohnauszahlung;
    private LabelControl labelControlWeitereAngaben;
    private CheckEdit checkEditVerlPersonal;
    private CheckEdit checkEditStammpersonal;
    private LabelControl labelControlBeruf;
    private LabelControl labelControlProfiling;
    private TextEdit textEditBeruf;
    private TextEdit textEditProfiling;
    private LabelControl labelControl1;
    private NoTimeConstraintContractTypeControl noTimeConstraintContractTypeControl1;
    private CheckEdit checkEditStd14ML;
    private CheckEdit checkEditMt14ML;
    private CheckEdit checkEditOhneZb14ML;
    private PanelControl panelControlmain;
    private ToggleSwitch toggleSwitchStat;

    public StelleStatistikForm()
    {
        InitializeComponent();

        // All three option panels start hidden. They are moved to the monthly panel's location so
        // that whichever one is shown appears in the same place.
        panelControlLohnartOptionsHourly.Visible = false;
        panelControlLohnartOptionsMonthly.Visible = false;
        panelControlLohnartOptionsOhneZB.Visible = false;
        panelControlLohnartOptionsHourly.Location = panelControlLohnartOptionsMonthly.Location;
        panelControlLohnartOptionsOhneZB.Location = panelControlLohnartOptionsMonthly.Location;
        
        // ToUI, FromUI and ValidateUI choose their Lohnart branch from which panel is visible, so
        // this handler links those branches to the current selection.
        lohnzahlungStatisticType1.SelectionChanged((Enum sel) =>
        {
            UpdatePanelVisibility((LohnzahlungStatisticType?)sel);
        });
    }

    /// <summary>
    /// Each panel is compared with a different value, so at most one panel is visible. A null
    /// selection hides all three.
    /// </summary>
    private void UpdatePanelVisibility(LohnzahlungStatisticType? selection)
    {
        panelControlLohnartOptionsHourly.Visible = LohnzahlungStatisticType.STUNDENLOHN == selection;
        panelControlLohnartOptionsMonthly.Visible = LohnzahlungStatisticType.MONATSLOHN == selection;
        panelControlLohnartOptionsOhneZB.Visible = LohnzahlungStatisticType.OHNE_ZEITBANG == selection;
    }

    /// <summary>
    /// Old error marks are cleared before any check, so fields that are now correct lose their
    /// mark. Each failed check sets its error text and continues, so all missing fields are marked
    /// in one pass.
    /// </summary>
    public override bool ValidateUI()
    {
        lohnvereinbarungControl1.ErrorText = null;
        ausbildungTypeControl1.ErrorText = null;
        lohnzahlungStatisticType1.ErrorText = null;
        beruflicheStellungTypeControl1.ErrorText = null;
        beruflicheStellungTypeControl1.ErrorText = null;
        monthlyContractTypeControl1.ErrorText = null;
        hourlyContractTypeControl1.ErrorText = null;
        noTimeConstraintContractTypeControl1.ErrorText = null;
        textEditBeruf.ErrorText = null;

        // When the statistics switch is off, nothing is required and the form always passes
        // validation.
        if (!toggleSwitchStat.IsOn)
        {
            return true;
        }

        bool valid = true;
        if (!lohnvereinbarungControl1.ValueAsInt.HasValue)
        {
            lohnvereinbarungControl1.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
            valid = false;
        }

        if (!ausbildungTypeControl1.ValueAsInt.HasValue)
        {
            ausbildungTypeControl1.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
            valid = false;
        }

        if (!lohnzahlungStatisticType1.ValueAsInt.HasValue)
        {
            lohnzahlungStatisticType1.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
            valid = false;
        }

        if (!beruflicheStellungTypeControl1.ValueAsInt.HasValue)
        {
            beruflicheStellungTypeControl1.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
            valid = false;
        }

        if (textEditBeruf.Text.IsNullOrEmpty())
        {
            textEditBeruf.ErrorText = Properties.Resources.Allgemein_Bitte_ausfüllen;
            valid = false;
        }

        // A contract type is required only for the option panel that is currently shown.
        if (panelControlLohnartOptionsMonthly.Visible)
        {
            if (!monthlyContractTypeControl1.ValueAsInt.HasValue)
            {
                monthlyContractTypeControl1.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
                valid = false;
            }
        }

        if (panelControlLohnartOptionsHourly.Visible)
        {
            if (!hourlyContractTypeControl1.ValueAsInt.HasValue)
            {
                hourlyContractTypeControl1.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
                valid = false;
            }
        }

        if (panelControlLohnartOptionsOhneZB.Visible)
        {
            if (!noTimeConstraintContractTypeControl1.ValueAsInt.HasValue)
            {
                noTimeConstraintContractTypeControl1.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
                valid = false;
            }
        }

        return valid;
    }

    /// <summary>
    /// Puts the monthly 13th-month box back to read-only after loading, because its value comes
    /// from a wage code and not from the user.
    /// </summary>
    protected override void AfterLoading(bool ro)
    {
        checkEditMtVert13Monatslohn.ReadOnly = true;
    }

    /// <summary>
    /// The switch shows the inverse of VonStatistikAusschliessen. Lohnart is set before the panel
    /// branch below, and that branch depends on the panel visibility this assignment produces.
    /// </summary>
    public override void ToUI(PersonStelleModel model)
    {
        var stelle = model.Stelle;
        toggleSwitchStat.IsOn = !stelle.VonStatistikAusschliessen;

        _model = _stelleStatisticDao.ByStelle(stelle.Key_MaStelle);

        lohnvereinbarungControl1.Value = _model.Lohnvereinbarung;
        ausbildungTypeControl1.Value = _model.Ausbildung;
        beruflicheStellungTypeControl1.Value = _model.BeruflicheStellung;
        lohnzahlungStatisticType1.Value = _model.Lohnart;
        // True for any stored wage-code value other than JA_NEIN_N. This one flag fills whichever
        // 13th-month box belongs to the visible panel.
        bool hasReslc = !_mitarbeiterResLohncode.ResLCWert(model.Stelle.Key_MaStelle, Convert.ToInt32(ResLohncodes._13MonLohnAusschl)).Equals((int)ResLohncodeValue.JA_NEIN_N);

        // Vertragsart is stored as an int and cast to the enum of the visible panel. A null
        // Vertragsart leaves the contract selector empty. If no panel is visible, none of the
        // pay-type fields are loaded.
        if (panelControlLohnartOptionsMonthly.Visible)
        {
            monthlyContractTypeControl1.Value = _model.Vertragsart
                                                        .HasValue
                                                    ? (MonthlyContractType)_model.Vertragsart
                                                : null;

            checkEditMtVertMonatslohn.Checked = _model.Monatslohn;
            checkEditMtVert13Monatslohn.Checked = hasReslc;
            checkEditMtWeitereLohnbestandsteile.Checked = _model.WeitereLohnbestandsteile;
            checkEditMt14ML.Checked = _model._14Monatslohn;

            // The handler is called directly with null arguments, which it ignores. This makes the
            // 14th-month box's visibility match the loaded flag, and clears that flag if
            // WeitereLohnbestandsteile is false.
            checkEditMtWeitereLohnbestandsteile_CheckedChanged(null, null);

        }
        else if (panelControlLohnartOptionsHourly.Visible)
        {
            hourlyContractTypeControl1.Value = _model.Vertragsart
                                                        .HasValue
                                                    ? (HourlyContractType)_model.Vertragsart
                                                : null;

            checkEditStdVertrGrundlohn.Checked = _model.Stdlohn;
            checkEditStdFerienVerg.Checked = _model.FerienVergütung;
            checkEditStdFeiertage.Checked = _model.FeiertagsEntsch;
            checkEditStd13Monatslohn.Checked = hasReslc;
            checkEditStdWeitereLohnteile.Checked = _model.WeitereLohnbestandsteile;
            checkEditStd14ML.Checked = _model._14Monatslohn;

            checkEditStdWeitereLohnteile_CheckedChanged(null, null);

        }
        else if (panelControlLohnartOptionsOhneZB.Visible)
        {
            noTimeConstraintContractTypeControl1.Value = _model.Vertragsart
                                                        .HasValue
                                                    ? (EmploymentNoTimeConstraintContract)_model.Vertragsart
                                                : null;

            checkEditOhneZbJahres.Checked = _model.Stdlohn;
            checkEditOhneZbFerien.Checked = _model.FerienVergütung;
            checkEditOhneZbFeier.Checked = _model.FeiertagsEntsch;
            checkEditOhneZb13Mon.Checked = hasReslc;
            checkEditOhneZbWeitere.Checked = _model.WeitereLohnbestandsteile;
            checkEditOhneZb14ML.Checked = _model._14Monatslohn;

            checkEditOhneZbWeitere_CheckedChanged(null, null);
        }

        checkEditVerlPersonal.Checked = _model.VerliehenesPersonal;
        checkEditStammpersonal.Checked = _model.StammPersonal;
        // If the record has no designation of its own, the text box shows the position's default
        // designation.
        _stelleBezeichnung = Stelle.Bezeichnung(stelle.FK_Stelle);
        var bezeichnung = _model.GetBezeichnung();
        textEditBeruf.Text = bezeichnung.IsNullOrEmpty() ? _stelleBezeichnung : bezeichnung;
        textEditProfiling.Text = _model.GetProfiling();
    }

    /// <summary>
    /// Only the visible panel's fields are copied into _model. Fields that belong to the other pay
    /// types keep whatever values _model already holds.
    /// </summary>
    public override void FromUI(PersonStelleModel model)
    {
        model.Stelle.VonStatistikAusschliessen = !toggleSwitchStat.IsOn;
        _model.Lohnvereinbarung = (Lohnvereinbarung?)lohnvereinbarungControl1.Value;
        _model.Ausbildung = (AusbildungType?)ausbildungTypeControl1.Value;
        _model.BeruflicheStellung = (BeruflicheStellungType?)beruflicheStellungTypeControl1.Value;
        _model.Lohnart = (LohnzahlungStatisticType?)lohnzahlungStatisticType1.Value;

        if (panelControlLohnartOptionsMonthly.Visible)
        {
            _model.Vertragsart = monthlyContractTypeControl1.ValueAsInt;
            _model.Monatslohn = checkEditMtVertMonatslohn.Checked;
            // This copies the read-only box, so it saves the value derived from the wage code in
            // ToUI.
            _model._13Monatslohn = checkEditMtVert13Monatslohn.Checked;
            _model.WeitereLohnbestandsteile = checkEditMtWeitereLohnbestandsteile.Checked;
            _model._14Monatslohn = checkEditMt14ML.Checked;
        }
        else if (panelControlLohnartOptionsHourly.Visible)
        {
            _model.Vertragsart = hourlyContractTypeControl1.ValueAsInt;
            _model.Stdlohn = checkEditStdVertrGrundlohn.Checked;
            _model.FerienVergütung = checkEditStdFerienVerg.Checked;
            _model.FeiertagsEntsch = checkEditStdFeiertage.Checked;
            _model._13Monatslohn = checkEditStd13Monatslohn.Checked;
            _model.WeitereLohnbestandsteile = checkEditStdWeitereLohnteile.Checked;
            _model._14Monatslohn = checkEditStd14ML.Checked;
        }
        else if (panelControlLohnartOptionsOhneZB.Visible)
        {
            _model.Vertragsart = noTimeConstraintContractTypeControl1.ValueAsInt;
            _model.Stdlohn = checkEditOhneZbJahres.Checked;
            _model.FerienVergütung = checkEditOhneZbFerien.Checked;
            _model.FeiertagsEntsch = checkEditOhneZbFeier.Checked;
            _model._13Monatslohn = checkEditOhneZb13Mon.Checked;
            _model.WeitereLohnbestandsteile = checkEditOhneZbWeitere.Checked;
            _model._14Monatslohn = checkEditOhneZb14ML.Checked;
        }



        _model.VerliehenesPersonal = checkEditVerlPersonal.Checked;
        _model.StammPersonal = checkEditStammpersonal.Checked;

        // Empty text, or text equal to the default, is stored as null. For example, if ToUI showed
        // the default and the user left it unchanged, null is saved, and the next ToUI falls back
        // to the default again.
        if (!textEditBeruf.Text.IsNullOrEmpty() && !textEditBeruf.Text.Equals(_stelleBezeichnung))
        {
            _model.SetBezeichnung(textEditBeruf.Text);
        }
        else
        {
            _model.SetBezeichnung(null);
        }

        _model.SetProfiling(textEditProfiling.Text);
    }

    /// <summary>
    /// Moves focus to a label, so no editor keeps focus.
    /// </summary>
    public override void ClearFocus()
    {
        labelControlLohnvereinbarung.Focus();
    }

    /// <summary>
    /// Saves the position first, then the statistics record, in two separate DAO calls.
    /// </summary>
    public override void SaveModel(PersonStelleModel model)
    {
        _stelleDao.Save(model.Stelle);
        _stelleStatisticDao.Save(_model);
    }


    /// <summary>
    /// The 14th-month option is shown only while WeitereLohnbestandsteile is checked. Hiding the
    /// option also unchecks it, so a hidden box never saves true. The same rule applies in the two
    /// handlers below for the other panels.
    /// </summary>
    private void checkEditMtWeitereLohnbestandsteile_CheckedChanged(object sender, EventArgs e)
    {
        checkEditMt14ML.Visible = checkEditMtWeitereLohnbestandsteile.Checked;

        if (!checkEditMt14ML.Visible)
        {
            checkEditMt14ML.Checked = false;
        }
    }
    
    private void checkEditStdWeitereLohnteile_CheckedChanged(object sender, EventArgs e)
    {
        checkEditStd14ML.Visible = checkEditStdWeitereLohnteile.Checked;

        if (!checkEditStd14ML.Visible)
        {
            checkEditStd14ML.Checked = false;
        }
    }

    private void checkEditOhneZbWeitere_CheckedChanged(object sender, EventArgs e)
    {
        checkEditOhneZb14ML.Visible = checkEditOhneZbWeitere.Checked;

        if (!checkEditOhneZb14ML.Visible)
        {
            checkEditOhneZb14ML.Checked = false;
        }
    }

    /// <summary>
    /// Turning the switch off disables the main panel but keeps its values. FromUI still copies
    /// those values into _model, while ValidateUI skips all checks.
    /// </summary>
    private void toggleSwitchStat_Toggled(object sender, EventArgs e)
    {
        panelControlmain.Enabled = toggleSwitchStat.IsOn;
    }

    /// <summary>
    /// Disposes the designer's component container, then the base control.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout code. It attaches the three WeitereLohnbestandsteile CheckedChanged handlers
    /// and the switch's Toggled handler, and makes the three 13th-month boxes read-only with gray
    /// text.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(StelleStatistikForm));
        labelControlBerStellung = new LabelControl();
        labelControlAusbildung = new LabelControl();
        labelControlLohnvereinbarung = new LabelControl();
        lohnvereinbarungControl1 = new LohnvereinbarungControl();
        ausbildungTypeControl1 = new AusbildungTypeControl();
        beruflicheStellungTypeControl1 = new BeruflicheStellungTypeControl();
        labelControlLohnart = new LabelControl();
        lohnzahlungStatisticType1 = new SM2.UserControls.LohnzahlungStatisticType();
        panelControlLohnartOptionsMonthly = new PanelControl();
        checkEditMt14ML = new CheckEdit();
        checkEditMtWeitereLohnbestandsteile = new CheckEdit();
        checkEditMtVert13Monatslohn = new CheckEdit();
        checkEditMtVertMonatslohn = new CheckEdit();
        labelControlMtLohnauszahlung = new LabelControl();
        monthlyContractTypeControl1 = new MonthlyContractTypeControl();
        labelControlMtVertragsart = new LabelControl();
        panelControlLohnartOptionsHourly = new PanelControl();
        checkEditStd14ML = new CheckEdit();
        checkEditStdWeitereLohnteile = new CheckEdit();
        checkEditStd13Monatslohn = new CheckEdit();
        hourlyContractTypeControl1 = new HourlyContractTypeControl();
        checkEditStdFeiertage = new CheckEdit();
        checkEditStdFerienVerg = new CheckEdit();
        checkEditStdVertrGrundlohn = new CheckEdit();
        labelControlStdLohnausz = new LabelControl();
        labelControlStdVerart = new LabelControl();
        panelControlLohnartOptionsOhneZB = new PanelControl();
        checkEditOhneZb14ML = new CheckEdit();
        noTimeConstraintContractTypeControl1 = new NoTimeConstraintContractTypeControl();
        labelControl1 = new LabelControl();
        checkEditOhneZbWeitere = new CheckEdit();
        checkEditOhneZb13Mon = new CheckEdit();
        checkEditOhneZbFeier = new CheckEdit();
        checkEditOhneZbFerien = new CheckEdit();
        checkEditOhneZbJahres = new CheckEdit();
        labelControlOhneZbLohnauszahlung = new LabelControl();
        labelControlWeitereAngaben = new LabelControl();
        checkEditVerlPersonal = new CheckEdit();
        checkEditStammpersonal = new CheckEdit();
        labelControlBeruf = new LabelControl();
        labelControlProfiling = new LabelControl();
        textEditBeruf = new TextEdit();
        textEditProfiling = new TextEdit();
        panelControlmain = new PanelControl();
        toggleSwitchStat = new ToggleSwitch();
        ((ISupportInitialize)panelControlLohnartOptionsMonthly).BeginInit();
        panelControlLohnartOptionsMonthly.SuspendLayout();
        ((ISupportInitialize)checkEditMt14ML.Properties).BeginInit();
        ((ISupportInitialize)checkEditMtWeitereLohnbestandsteile.Properties).BeginInit();
        ((ISupportInitialize)checkEditMtVert13Monatslohn.Properties).BeginInit();
        ((ISupportInitialize)checkEditMtVertMonatslohn.Properties).BeginInit();
        ((ISupportInitialize)panelControlLohnartOptionsHourly).BeginInit();
        panelControlLohnartOptionsHourly.SuspendLayout();
        ((ISupportInitialize)checkEditStd14ML.Properties).BeginInit();
        ((ISupportInitialize)checkEditStdWeitereLohnteile.Properties).BeginInit();
        ((ISupportInitialize)checkEditStd13Monatslohn.Properties).BeginInit();
        ((ISupportInitialize)checkEditStdFeiertage.Properties).BeginInit();
        ((ISupportInitialize)checkEditStdFerienVerg.Properties).BeginInit();
        ((ISupportInitialize)checkEditStdVertrGrundlohn.Properties).BeginInit();
        ((ISupportInitialize)panelControlLohnartOptionsOhneZB).BeginInit();
        panelControlLohnartOptionsOhneZB.SuspendLayout();
        ((ISupportInitialize)checkEditOhneZb14ML.Properties).BeginInit();
        ((ISupportInitialize)checkEditOhneZbWeitere.Properties).BeginInit();
        ((ISupportInitialize)checkEditOhneZb13Mon.Properties).BeginInit();
        ((ISupportInitialize)checkEditOhneZbFeier.Properties).BeginInit();
        ((ISupportInitialize)checkEditOhneZbFerien.Properties).BeginInit();
        ((ISupportInitialize)checkEditOhneZbJahres.Properties).BeginInit();
        ((ISupportInitialize)checkEditVerlPersonal.Properties).BeginInit();
        ((ISupportInitialize)checkEditStammpersonal.Properties).BeginInit();
        ((ISupportInitialize)textEditBeruf.Properties).BeginInit();
        ((ISupportInitialize)textEditProfiling.Properties).BeginInit();
        ((ISupportInitialize)panelControlmain).BeginInit();
        panelControlmain.SuspendLayout();
        ((ISupportInitialize)toggleSwitchStat.Properties).BeginInit();
        SuspendLayout();
        // 
        // labelControlBerStellung
        // 
        resources.ApplyResources(labelControlBerStellung, "labelControlBerStellung");
        labelControlBerStellung.Name = "labelControlBerStellung";
        // 
        // labelControlAusbildung
        // 
        resources.ApplyResources(labelControlAusbildung, "labelControlAusbildung");
        labelControlAusbildung.Name = "labelControlAusbildung";
        // 
        // labelControlLohnvereinbarung
        // 
        resources.ApplyResources(labelControlLohnvereinbarung, "labelControlLohnvereinbarung");
        labelControlLohnvereinbarung.Name = "labelControlLohnvereinbarung";
        // 
        // lohnvereinbarungControl1
        // 
        lohnvereinbarungControl1.ErrorText = "";
        resources.ApplyResources(lohnvereinbarungControl1, "lohnvereinbarungControl1");
        lohnvereinbarungControl1.Name = "lohnvereinbarungControl1";
        lohnvereinbarungControl1.NotifyEnabled = true;
        lohnvereinbarungControl1.Selected = null;
        lohnvereinbarungControl1.Value = null;
        // 
        // ausbildungTypeControl1
        // 
        ausbildungTypeControl1.ErrorText = "";
        resources.ApplyResources(ausbildungTypeControl1, "ausbildungTypeControl1");
        ausbildungTypeControl1.Name = "ausbildungTypeControl1";
        ausbildungTypeControl1.NotifyEnabled = true;
        ausbildungTypeControl1.Selected = null;
        ausbildungTypeControl1.Value = null;
        // 
        // beruflicheStellungTypeControl1
        // 
        beruflicheStellungTypeControl1.ErrorText = "";
        resources.ApplyResources(beruflicheStellungTypeControl1, "beruflicheStellungTypeControl1");
        beruflicheStellungTypeControl1.Name = "beruflicheStellungTypeControl1";
        beruflicheStellungTypeControl1.NotifyEnabled = true;
        beruflicheStellungTypeControl1.Selected = null;
        beruflicheStellungTypeControl1.Value = null;
        // 
        // labelControlLohnart
        // 
        resources.ApplyResources(labelControlLohnart, "labelControlLohnart");
        labelControlLohnart.Name = "labelControlLohnart";
        // 
        // lohnzahlungStatisticType1
        // 
        lohnzahlungStatisticType1.ErrorText = "";
        resources.ApplyResources(lohnzahlungStatisticType1, "lohnzahlungStatisticType1");
        lohnzahlungStatisticType1.Name = "lohnzahlungStatisticType1";
        lohnzahlungStatisticType1.NotifyEnabled = true;
        lohnzahlungStatisticType1.Selected = null;
        lohnzahlungStatisticType1.Value = null;
        // 
        // panelControlLohnartOptionsMonthly
        // 
        panelControlLohnartOptionsMonthly.BorderStyle = BorderStyles.NoBorder;
        panelControlLohnartOptionsMonthly.Controls.Add(checkEditMt14ML);
        panelControlLohnartOptionsMonthly.Controls.Add(checkEditMtWeitereLohnbestandsteile);
        panelControlLohnartOptionsMonthly.Controls.Add(checkEditMtVert13Monatslohn);
        panelControlLohnartOptionsMonthly.Controls.Add(checkEditMtVertMonatslohn);
        panelControlLohnartOptionsMonthly.Controls.Add(labelControlMtLohnauszahlung);
        panelControlLohnartOptionsMonthly.Controls.Add(monthlyContractTypeControl1);
        panelControlLohnartOptionsMonthly.Controls.Add(labelControlMtVertragsart);
        resources.ApplyResources(panelControlLohnartOptionsMonthly, "panelControlLohnartOptionsMonthly");
        panelControlLohnartOptionsMonthly.Name = "panelControlLohnartOptionsMonthly";
        // 
        // checkEditMt14ML
        // 
        resources.ApplyResources(checkEditMt14ML, "checkEditMt14ML");
        checkEditMt14ML.Name = "checkEditMt14ML";
        checkEditMt14ML.Properties.AutoWidth = true;
        checkEditMt14ML.Properties.Caption = resources.GetString("checkEditMt14ML.Properties.Caption");
        // 
        // checkEditMtWeitereLohnbestandsteile
        // 
        resources.ApplyResources(checkEditMtWeitereLohnbestandsteile, "checkEditMtWeitereLohnbestandsteile");
        checkEditMtWeitereLohnbestandsteile.Name = "checkEditMtWeitereLohnbestandsteile";
        checkEditMtWeitereLohnbestandsteile.Properties.AutoWidth = true;
        checkEditMtWeitereLohnbestandsteile.Properties.Caption = resources.GetString("checkEditMtWeitereLohnbestandsteile.Properties.Caption");
        checkEditMtWeitereLohnbestandsteile.CheckedChanged += checkEditMtWeitereLohnbestandsteile_CheckedChanged;
        // 
        // checkEditMtVert13Monatslohn
        // 
        resources.ApplyResources(checkEditMtVert13Monatslohn, "checkEditMtVert13Monatslohn");
        checkEditMtVert13Monatslohn.Name = "checkEditMtVert13Monatslohn";
        checkEditMtVert13Monatslohn.Properties.AppearanceReadOnly.ForeColor = Color.Gray;
        checkEditMtVert13Monatslohn.Properties.AppearanceReadOnly.Options.UseForeColor = true;
        checkEditMtVert13Monatslohn.Properties.AutoWidth = true;
        checkEditMtVert13Monatslohn.Properties.Caption = resources.GetString("checkEditMtVert13Monatslohn.Properties.Caption");
        checkEditMtVert13Monatslohn.Properties.ReadOnly = true;
        // 
        // checkEditMtVertMonatslohn
        // 
        resources.ApplyResources(checkEditMtVertMonatslohn, "checkEditMtVertMonatslohn");
        checkEditMtVertMonatslohn.Name = "checkEditMtVertMonatslohn";
        checkEditMtVertMonatslohn.Properties.AutoWidth = true;
        checkEditMtVertMonatslohn.Properties.Caption = resources.GetString("checkEditMtVertMonatslohn.Properties.Caption");
        // 
        // labelControlMtLohnauszahlung
        // 
        labelControlMtLohnauszahlung.Appearance.Font = (Font)resources.GetObject("labelControlMtLohnauszahlung.Appearance.Font");
        labelControlMtLohnauszahlung.Appearance.Options.UseFont = true;
        resources.ApplyResources(labelControlMtLohnauszahlung, "labelControlMtLohnauszahlung");
        labelControlMtLohnauszahlung.Name = "labelControlMtLohnauszahlung";
        // 
        // monthlyContractTypeControl1
        // 
        monthlyContractTypeControl1.ErrorText = "";
        resources.ApplyResources(monthlyContractTypeControl1, "monthlyContractTypeControl1");
        monthlyContractTypeControl1.Name = "monthlyContractTypeControl1";
        monthlyContractTypeControl1.NotifyEnabled = true;
        monthlyContractTypeControl1.Selected = null;
        monthlyContractTypeControl1.Value = null;
        // 
        // labelControlMtVertragsart
        // 
        resources.ApplyResources(labelControlMtVertragsart, "labelControlMtVertragsart");
        labelControlMtVertragsart.Name = "labelControlMtVertragsart";
        // 
        // panelControlLohnartOptionsHourly
        // 
        panelControlLohnartOptionsHourly.BorderStyle = BorderStyles.NoBorder;
        panelControlLohnartOptionsHourly.Controls.Add(checkEditStd14ML);
        panelControlLohnartOptionsHourly.Controls.Add(checkEditStdWeitereLohnteile);
        panelControlLohnartOptionsHourly.Controls.Add(checkEditStd13Monatslohn);
        panelControlLohnartOptionsHourly.Controls.Add(hourlyContractTypeControl1);
        panelControlLohnartOptionsHourly.Controls.Add(checkEditStdFeiertage);
        panelControlLohnartOptionsHourly.Controls.Add(checkEditStdFerienVerg);
        panelControlLohnartOptionsHourly.Controls.Add(checkEditStdVertrGrundlohn);
        panelControlLohnartOptionsHourly.Controls.Add(labelControlStdLohnausz);
        panelControlLohnartOptionsHourly.Controls.Add(labelControlStdVerart);
        resources.ApplyResources(panelControlLohnartOptionsHourly, "panelControlLohnartOptionsHourly");
        panelControlLohnartOptionsHourly.Name = "panelControlLohnartOptionsHourly";
        // 
        // checkEditStd14ML
        // 
        resources.ApplyResources(checkEditStd14ML, "checkEditStd14ML");
        checkEditStd14ML.Name = "checkEditStd14ML";
        checkEditStd14ML.Properties.AutoWidth = true;
        checkEditStd14ML.Properties.Caption = resources.GetString("checkEditStd14ML.Properties.Caption");
        // 
        // checkEditStdWeitereLohnteile
        // 
        resources.ApplyResources(checkEditStdWeitereLohnteile, "checkEditStdWeitereLohnteile");
        checkEditStdWeitereLohnteile.Name = "checkEditStdWeitereLohnteile";
        checkEditStdWeitereLohnteile.Properties.AutoWidth = true;
        checkEditStdWeitereLohnteile.Properties.Caption = resources.GetString("checkEditStdWeitereLohnteile.Properties.Caption");
        checkEditStdWeitereLohnteile.CheckedChanged += checkEditStdWeitereLohnteile_CheckedChanged;
        // 
        // checkEditStd13Monatslohn
        // 
        resources.ApplyResources(checkEditStd13Monatslohn, "checkEditStd13Monatslohn");
        checkEditStd13Monatslohn.Name = "checkEditStd13Monatslohn";
        checkEditStd13Monatslohn.Properties.AppearanceReadOnly.ForeColor = Color.Gray;
        checkEditStd13Monatslohn.Properties.AppearanceReadOnly.Options.UseForeColor = true;
        checkEditStd13Monatslohn.Properties.AutoWidth = true;
        checkEditStd13Monatslohn.Properties.Caption = resources.GetString("checkEditStd13Monatslohn.Properties.Caption");
        checkEditStd13Monatslohn.Properties.ReadOnly = true;
        // 
        // hourlyContractTypeControl1
        // 
        hourlyContractTypeControl1.ErrorText = "";
        resources.ApplyResources(hourlyContractTypeControl1, "hourlyContractTypeControl1");
        hourlyContractTypeControl1.Name = "hourlyContractTypeControl1";
        hourlyContractTypeControl1.NotifyEnabled = true;
        hourlyContractTypeControl1.Selected = null;
        hourlyContractTypeControl1.Value = null;
        // 
        // checkEditStdFeiertage
        // 
        resources.ApplyResources(checkEditStdFeiertage, "checkEditStdFeiertage");
        checkEditStdFeiertage.Name = "checkEditStdFeiertage";
        checkEditStdFeiertage.Properties.AutoWidth = true;
        checkEditStdFeiertage.Properties.Caption = resources.GetString("checkEditStdFeiertage.Properties.Caption");
        // 
        // checkEditStdFerienVerg
        // 
        resources.ApplyResources(checkEditStdFerienVerg, "checkEditStdFerienVerg");
        checkEditStdFerienVerg.Name = "checkEditStdFerienVerg";
        checkEditStdFerienVerg.Properties.AutoWidth = true;
        checkEditStdFerienVerg.Properties.Caption = resources.GetString("checkEditStdFerienVerg.Properties.Caption");
        // 
        // checkEditStdVertrGrundlohn
        // 
        resources.ApplyResources(checkEditStdVertrGrundlohn, "checkEditStdVertrGrundlohn");
        checkEditStdVertrGrundlohn.Name = "checkEditStdVertrGrundlohn";
        checkEditStdVertrGrundlohn.Properties.Appearance.Options.UseTextOptions = true;
        checkEditStdVertrGrundlohn.Properties.Appearance.TextOptions.VAlignment = VertAlignment.Top;
        checkEditStdVertrGrundlohn.Properties.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
        checkEditStdVertrGrundlohn.Properties.AutoWidth = true;
        checkEditStdVertrGrundlohn.Properties.Caption = resources.GetString("checkEditStdVertrGrundlohn.Properties.Caption");
        // 
        // labelControlStdLohnausz
        // 
        labelControlStdLohnausz.Appearance.Font = (Font)resources.GetObject("labelControlStdLohnausz.Appearance.Font");
        labelControlStdLohnausz.Appearance.Options.UseFont = true;
        resources.ApplyResources(labelControlStdLohnausz, "labelControlStdLohnausz");
        labelControlStdLohnausz.Name = "labelControlStdLohnausz";
        // 
        // labelControlStdVerart
        // 
        resources.ApplyResources(labelControlStdVerart, "labelControlStdVerart");
        labelControlStdVerart.Name = "labelControlStdVerart";
        // 
        // panelControlLohnartOptionsOhneZB
        // 
        panelControlLohnartOptionsOhneZB.BorderStyle = BorderStyles.NoBorder;
        panelControlLohnartOptionsOhneZB.Controls.Add(checkEditOhneZb14ML);
        panelControlLohnartOptionsOhneZB.Controls.Add(noTimeConstraintContractTypeControl1);
        panelControlLohnartOptionsOhneZB.Controls.Add(labelControl1);
        panelControlLohnartOptionsOhneZB.Controls.Add(checkEditOhneZbWeitere);
        panelControlLohnartOptionsOhneZB.Controls.Add(checkEditOhneZb13Mon);
        panelControlLohnartOptionsOhneZB.Controls.Add(checkEditOhneZbFeier);
        panelControlLohnartOptionsOhneZB.Controls.Add(checkEditOhneZbFerien);
        panelControlLohnartOptionsOhneZB.Controls.Add(checkEditOhneZbJahres);
        panelControlLohnartOptionsOhneZB.Controls.Add(labelControlOhneZbLohnauszahlung);
        resources.ApplyResources(panelControlLohnartOptionsOhneZB, "panelControlLohnartOptionsOhneZB");
        panelControlLohnartOptionsOhneZB.Name = "panelControlLohnartOptionsOhneZB";
        // 
        // checkEditOhneZb14ML
        // 
        resources.ApplyResources(checkEditOhneZb14ML, "checkEditOhneZb14ML");
        checkEditOhneZb14ML.Name = "checkEditOhneZb14ML";
        checkEditOhneZb14ML.Properties.AutoWidth = true;
        checkEditOhneZb14ML.Properties.Caption = resources.GetString("checkEditOhneZb14ML.Properties.Caption");
        // 
        // noTimeConstraintContractTypeControl1
        // 
        noTimeConstraintContractTypeControl1.ErrorText = "";
        resources.ApplyResources(noTimeConstraintContractTypeControl1, "noTimeConstraintContractTypeControl1");
        noTimeConstraintContractTypeControl1.Name = "noTimeConstraintContractTypeControl1";
        noTimeConstraintContractTypeControl1.NotifyEnabled = true;
        noTimeConstraintContractTypeControl1.Selected = null;
        noTimeConstraintContractTypeControl1.Value = null;
        // 
        // labelControl1
        // 
        resources.ApplyResources(labelControl1, "labelControl1");
        labelControl1.Name = "labelControl1";
        // 
        // checkEditOhneZbWeitere
        // 
        resources.ApplyResources(checkEditOhneZbWeitere, "checkEditOhneZbWeitere");
        checkEditOhneZbWeitere.Name = "checkEditOhneZbWeitere";
        checkEditOhneZbWeitere.Properties.AutoWidth = true;
        checkEditOhneZbWeitere.Properties.Caption = resources.GetString("checkEditOhneZbWeitere.Properties.Caption");
        checkEditOhneZbWeitere.CheckedChanged += checkEditOhneZbWeitere_CheckedChanged;
        // 
        // checkEditOhneZb13Mon
        // 
        resources.ApplyResources(checkEditOhneZb13Mon, "checkEditOhneZb13Mon");
        checkEditOhneZb13Mon.Name = "checkEditOhneZb13Mon";
        checkEditOhneZb13Mon.Properties.AppearanceReadOnly.ForeColor = Color.Gray;
        checkEditOhneZb13Mon.Properties.AppearanceReadOnly.Options.UseForeColor = true;
        checkEditOhneZb13Mon.Properties.AutoWidth = true;
        checkEditOhneZb13Mon.Properties.Caption = resources.GetString("checkEditOhneZb13Mon.Properties.Caption");
        checkEditOhneZb13Mon.Properties.ReadOnly = true;
        // 
        // checkEditOhneZbFeier
        // 
        resources.ApplyResources(checkEditOhneZbFeier, "checkEditOhneZbFeier");
        checkEditOhneZbFeier.Name = "checkEditOhneZbFeier";
        checkEditOhneZbFeier.Properties.AutoWidth = true;
        checkEditOhneZbFeier.Properties.Caption = resources.GetString("checkEditOhneZbFeier.Properties.Caption");
        // 
        // checkEditOhneZbFerien
        // 
        resources.ApplyResources(checkEditOhneZbFerien, "checkEditOhneZbFerien");
        checkEditOhneZbFerien.Name = "checkEditOhneZbFerien";
        checkEditOhneZbFerien.Properties.AutoWidth = true;
        checkEditOhneZbFerien.Properties.Caption = resources.GetString("checkEditOhneZbFerien.Properties.Caption");
        // 
        // checkEditOhneZbJahres
        // 
        resources.ApplyResources(checkEditOhneZbJahres, "checkEditOhneZbJahres");
        checkEditOhneZbJahres.Name = "checkEditOhneZbJahres";
        checkEditOhneZbJahres.Properties.AutoWidth = true;
        checkEditOhneZbJahres.Properties.Caption = resources.GetString("checkEditOhneZbJahres.Properties.Caption");
        // 
        // labelControlOhneZbLohnauszahlung
        // 
        labelControlOhneZbLohnauszahlung.Appearance.Font = (Font)resources.GetObject("labelControlOhneZbLohnauszahlung.Appearance.Font");
        labelControlOhneZbLohnauszahlung.Appearance.Options.UseFont = true;
        resources.ApplyResources(labelControlOhneZbLohnauszahlung, "labelControlOhneZbLohnauszahlung");
        labelControlOhneZbLohnauszahlung.Name = "labelControlOhneZbLohnauszahlung";
        // 
        // labelControlWeitereAngaben
        // 
        labelControlWeitereAngaben.Appearance.Font = (Font)resources.GetObject("labelControlWeitereAngaben.Appearance.Font");
        labelControlWeitereAngaben.Appearance.Options.UseFont = true;
        resources.ApplyResources(labelControlWeitereAngaben, "labelControlWeitereAngaben");
        labelControlWeitereAngaben.Name = "labelControlWeitereAngaben";
        // 
        // checkEditVerlPersonal
        // 
        resources.ApplyResources(checkEditVerlPersonal, "checkEditVerlPersonal");
        checkEditVerlPersonal.Name = "checkEditVerlPersonal";
        checkEditVerlPersonal.Properties.Appearance.Options.UseTextOptions = true;
        checkEditVerlPersonal.Properties.Appearance.TextOptions.VAlignment = VertAlignment.Top;
        checkEditVerlPersonal.Properties.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
        checkEditVerlPersonal.Properties.AutoHeight = (bool)resources.GetObject("checkEditVerlPersonal.Properties.AutoHeight");
        checkEditVerlPersonal.Properties.Caption = resources.GetString("checkEditVerlPersonal.Properties.Caption");
        checkEditVerlPersonal.Properties.GlyphAlignment = (HorzAlignment)resources.GetObject("checkEditVerlPersonal.Properties.GlyphAlignment");
        // 
        // checkEditStammpersonal
        // 
        resources.ApplyResources(checkEditStammpersonal, "checkEditStammpersonal");
        checkEditStammpersonal.Name = "checkEditStammpersonal";
        checkEditStammpersonal.Properties.Appearance.Options.UseTextOptions = true;
        checkEditStammpersonal.Properties.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
        checkEditStammpersonal.Properties.Caption = resources.GetString("checkEditStammpersonal.Properties.Caption");
        // 
        // labelControlBeruf
        // 
        resources.ApplyResources(labelControlBeruf, "labelControlBeruf");
        labelControlBeruf.Name = "labelControlBeruf";
        // 
        // labelControlProfiling
        // 
        resources.ApplyResources(labelControlProfiling, "labelControlProfiling");
        labelControlProfiling.Name = "labelControlProfiling";
        // 
        // textEditBeruf
        // 
        resources.ApplyResources(textEditBeruf, "textEditBeruf");
        textEditBeruf.Name = "textEditBeruf";
        // 
        // textEditProfiling
        // 
        resources.ApplyResources(textEditProfiling, "textEditProfiling");
        textEditProfiling.Name = "textEditProfiling";
        // 
        // panelControlmain
        // 
        panelControlmain.BorderStyle = BorderStyles.NoBorder;
        panelControlmain.Controls.Add(labelControlLohnvereinbarung);
        panelControlmain.Controls.Add(textEditProfiling);
        panelControlmain.Controls.Add(labelControlAusbildung);
        panelControlmain.Controls.Add(textEditBeruf);
        panelControlmain.Controls.Add(ausbildungTypeControl1);
        panelControlmain.Controls.Add(labelControlProfiling);
        panelControlmain.Controls.Add(lohnvereinbarungControl1);
        panelControlmain.Controls.Add(labelControlBeruf);
        panelControlmain.Controls.Add(labelControlLohnart);
        panelControlmain.Controls.Add(checkEditStammpersonal);
        panelControlmain.Controls.Add(labelControlBerStellung);
        panelControlmain.Controls.Add(checkEditVerlPersonal);
        panelControlmain.Controls.Add(lohnzahlungStatisticType1);
        panelControlmain.Controls.Add(labelControlWeitereAngaben);
        panelControlmain.Controls.Add(beruflicheStellungTypeControl1);
        panelControlmain.Controls.Add(panelControlLohnartOptionsOhneZB);
        panelControlmain.Controls.Add(panelControlLohnartOptionsMonthly);
        panelControlmain.Controls.Add(panelControlLohnartOptionsHourly);
        resources.ApplyResources(panelControlmain, "panelControlmain");
        panelControlmain.Name = "panelControlmain";
        // 
        // toggleSwitchStat
        // 
        resources.ApplyResources(toggleSwitchStat, "toggleSwitchStat");
        toggleSwitchStat.Name = "toggleSwitchStat";
        toggleSwitchStat.Properties.AutoWidth = true;
        toggleSwitchStat.Properties.EditorToThumbWidthRatio = 2f;
        toggleSwitchStat.Properties.OffText = resources.GetString("toggleSwitchStat.Properties.OffText");
        toggleSwitchStat.Properties.OnText = resources.GetString("toggleSwitchStat.Properties.OnText");
        toggleSwitchStat.Toggled += toggleSwitchStat_Toggled;
        // 
        // StelleStatistikForm
        // 
        resources.ApplyResources(this, "$this");
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(toggleSwitchStat);
        Controls.Add(panelControlmain);
        Name = "StelleStatistikForm";
        ((ISupportInitialize)panelControlLohnartOptionsMonthly).EndInit();
        panelControlLohnartOptionsMonthly.ResumeLayout(false);
        panelControlLohnartOptionsMonthly.PerformLayout();
        ((ISupportInitialize)checkEditMt14ML.Properties).EndInit();
        ((ISupportInitialize)checkEditMtWeitereLohnbestandsteile.Properties).EndInit();
        ((ISupportInitialize)checkEditMtVert13Monatslohn.Properties).EndInit();
        ((ISupportInitialize)checkEditMtVertMonatslohn.Properties).EndInit();
        ((ISupportInitialize)panelControlLohnartOptionsHourly).EndInit();
        panelControlLohnartOptionsHourly.ResumeLayout(false);
        panelControlLohnartOptionsHourly.PerformLayout();
        ((ISupportInitialize)checkEditStd14ML.Properties).EndInit();
        ((ISupportInitialize)checkEditStdWeitereLohnteile.Properties).EndInit();
        ((ISupportInitialize)checkEditStd13Monatslohn.Properties).EndInit();
        ((ISupportInitialize)checkEditStdFeiertage.Properties).EndInit();
        ((ISupportInitialize)checkEditStdFerienVerg.Properties).EndInit();
        ((ISupportInitialize)checkEditStdVertrGrundlohn.Properties).EndInit();
        ((ISupportInitialize)panelControlLohnartOptionsOhneZB).EndInit();
        panelControlLohnartOptionsOhneZB.ResumeLayout(false);
        panelControlLohnartOptionsOhneZB.PerformLayout();
        ((ISupportInitialize)checkEditOhneZb14ML.Properties).EndInit();
        ((ISupportInitialize)checkEditOhneZbWeitere.Properties).EndInit();
        ((ISupportInitialize)checkEditOhneZb13Mon.Properties).EndInit();
        ((ISupportInitialize)checkEditOhneZbFeier.Properties).EndInit();
        ((ISupportInitialize)checkEditOhneZbFerien.Properties).EndInit();
        ((ISupportInitialize)checkEditOhneZbJahres.Properties).EndInit();
        ((ISupportInitialize)checkEditVerlPersonal.Properties).EndInit();
        ((ISupportInitialize)checkEditStammpersonal.Properties).EndInit();
        ((ISupportInitialize)textEditBeruf.Properties).EndInit();
        ((ISupportInitialize)textEditProfiling.Properties).EndInit();
        ((ISupportInitialize)panelControlmain).EndInit();
        panelControlmain.ResumeLayout(false);
        panelControlmain.PerformLayout();
        ((ISupportInitialize)toggleSwitchStat.Properties).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
