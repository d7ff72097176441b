/*
 * Binds one employee position (`PersonStelleModel`) to the editors of this panel. `ToUI` fills the
 * editors from `model.Stelle` and `ValidateUI` checks them. `FromUI` writes the values back.
 * `SaveModel` stores the position and may then fill the person's `FK_FAK` from the position's
 * current BUR locality. `FromUI` sets `_austrittGeaendert` when an exit date appears for the first
 * time, and `AfterSavingModel` reads it to decide whether to open `QstMutationDlg`. The
 * working-type radio group, the workload share and the hours and lessons spins drive each other
 * through the event handlers at the end of the class.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Commons;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Dialogs;
using SM2.UIModel;
using SM2.UserControls;
using Payroll.Model;

namespace SM2.Forms.Personal
{
    internal class StelleInfoForm : ModelControlBase<PersonStelleModel>
    {
        /// <summary>
        /// Writes the position record; `SaveModel` uses it before anything else.
        /// </summary>
        private readonly MitarbeiterStelle _mitarbeiterStelleDao =
                Bootstrapper.GetInstance<MitarbeiterStelle>();

        /// <summary>
        /// Turns the canton code of the work locality into a fund id in `SaveModel`; an id of zero
        /// or less is treated as no match.
        /// </summary>
        private readonly FamilienAK _familieAK = Bootstrapper.GetInstance<FamilienAK>();

        /// <summary>
        /// Saves the person, but only when `SaveModel` has just assigned a new `FK_FAK`.
        /// </summary>
        private readonly Mitarbeiter _mitarbeiterDao = Bootstrapper.GetInstance<Mitarbeiter>();
        /// <summary>
        /// Set to true in `FromUI` when an exit date is entered on a position that had none;
        /// `AfterSavingModel` reads it to decide on the tax dialog.
        /// </summary>
        private bool _austrittGeaendert;

        public StelleInfoForm()
        {
            InitializeComponent();
        }

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Enabled only while an exit date is present; `ToUI` and
        /// `dateEditAustritt_EditValueChanged` both enforce this.
        /// </summary>
        private CheckEdit checkBoxAustrittTempAufheben;
        private SpinEdit spinEditAnzLektionen;
        private LabelControl labelControl46;
        private SpinEdit spinEditStunden;
        /// <summary>
        /// Workload share in percent: at most 100, may be empty, and mouse-wheel changes are off so
        /// scrolling the panel cannot alter it.
        /// </summary>
        private SpinEdit spinEditStellenPensum;
        private LabelControl labelControl47;
        private LabelControl labelControl9;
        private DateEdit dateEditAustritt;
        private DateEdit dateEditEintritt;
        private LabelControl labelControl6;
        private LabelControl labelControl8;
        private LabelControl labelControl5;
        private XtraUserControlFeldBez xtraUserControlFeldBez5;
        private XtraUserControlFeldBez xtraUserControlFeldBez4;
        private XtraUserControlFeldBez xtraUserControlFeldBez3;
        private XtraUserControlFeldBez xtraUserControlFeldBez2;
        private XtraUserControlFeldBez xtraUserControlFeldBez1;
        private TextEdit textEditTelIntern;
        private TextEdit textEditRaum;
        private TextEdit textEditArbeitsplatz;
        private TextEdit textEditStockwerk;
        private TextEdit textEditGebauede;
        private TextEdit textEditZusatz;
        private LabelControl labelControl12;
        private XtraUserControlFFunktion xtraUserControlFFunktion1;
        private XtraUserControlAbteilung xtraUserControlAbteilung1;
        private XtraUserControlFunktion xtraUserControlFunktion1;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private XtraUserControlGesperrtGruende xtraUserControlGesperrtGruende1;
        private CheckEdit checkEditLohnabrechnungGesperrt;
        private CheckEdit checkEditAktiv;
        private XtraUserControlStelle xtraUserControlStelle1;
        private LabelControl labelControl1;
        /// <summary>
        /// Item values are ints: 0 maps to `FixedSalary` in `FromUI`, any other value to
        /// `UnsteadySalary`.
        /// </summary>
        private RadioGroup radioGroupWorkingType;
        private BurStelleControl burStelleControl1;
        private XtraUserControlAustrittsgrund xtraUserControlAustrittsgrund1;
        /// <summary>
        /// Holds the weekly-hours and lessons spins; `radioGroupWorkingType_SelectedIndexChanged`
        /// enables it only for `FixedSalary`.
        /// </summary>
        private PanelControl panelControlUnSteady;
        private LabelControl labelControlStandardLohncodes;
        private LabelControl labelControl7;
        private LabelControl labelControl10;
        private LabelControl labelControl11;
        private LabelControl labelControl13;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StelleInfoForm));
            this.panelControlUnSteady = new DevExpress.XtraEditors.PanelControl();
            this.spinEditStunden = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditAnzLektionen = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.xtraUserControlAustrittsgrund1 = new SM2.UserControls.XtraUserControlAustrittsgrund();
            this.radioGroupWorkingType = new DevExpress.XtraEditors.RadioGroup();
            this.spinEditStellenPensum = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditAustritt = new DevExpress.XtraEditors.DateEdit();
            this.dateEditEintritt = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.checkBoxAustrittTempAufheben = new DevExpress.XtraEditors.CheckEdit();
            this.xtraUserControlFeldBez5 = new SM2.UserControls.XtraUserControlFeldBez();
            this.xtraUserControlFeldBez4 = new SM2.UserControls.XtraUserControlFeldBez();
            this.xtraUserControlFeldBez3 = new SM2.UserControls.XtraUserControlFeldBez();
            this.xtraUserControlFeldBez2 = new SM2.UserControls.XtraUserControlFeldBez();
            this.xtraUserControlFeldBez1 = new SM2.UserControls.XtraUserControlFeldBez();
            this.textEditTelIntern = new DevExpress.XtraEditors.TextEdit();
            this.textEditRaum = new DevExpress.XtraEditors.TextEdit();
            this.textEditArbeitsplatz = new DevExpress.XtraEditors.TextEdit();
            this.textEditStockwerk = new DevExpress.XtraEditors.TextEdit();
            this.textEditGebauede = new DevExpress.XtraEditors.TextEdit();
            this.burStelleControl1 = new SM2.UserControls.BurStelleControl();
            this.textEditZusatz = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.xtraUserControlFFunktion1 = new SM2.UserControls.XtraUserControlFFunktion();
            this.xtraUserControlAbteilung1 = new SM2.UserControls.XtraUserControlAbteilung();
            this.xtraUserControlFunktion1 = new SM2.UserControls.XtraUserControlFunktion();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.xtraUserControlGesperrtGruende1 = new SM2.UserControls.XtraUserControlGesperrtGruende();
            this.checkEditLohnabrechnungGesperrt = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAktiv = new DevExpress.XtraEditors.CheckEdit();
            this.xtraUserControlStelle1 = new SM2.UserControls.XtraUserControlStelle();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlStandardLohncodes = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlUnSteady)).BeginInit();
            this.panelControlUnSteady.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStunden.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAnzLektionen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupWorkingType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStellenPensum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAustritt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAustritt.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEintritt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEintritt.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAustrittTempAufheben.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTelIntern.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRaum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditArbeitsplatz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStockwerk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGebauede.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditZusatz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLohnabrechnungGesperrt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAktiv.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlUnSteady
            // 
            this.panelControlUnSteady.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlUnSteady.Controls.Add(this.spinEditStunden);
            this.panelControlUnSteady.Controls.Add(this.labelControl47);
            this.panelControlUnSteady.Controls.Add(this.spinEditAnzLektionen);
            this.panelControlUnSteady.Controls.Add(this.labelControl46);
            resources.ApplyResources(this.panelControlUnSteady, "panelControlUnSteady");
            this.panelControlUnSteady.Name = "panelControlUnSteady";
            // 
            // spinEditStunden
            // 
            resources.ApplyResources(this.spinEditStunden, "spinEditStunden");
            this.spinEditStunden.Name = "spinEditStunden";
            this.spinEditStunden.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditStunden.Properties.MaskSettings.Set("mask", "f2");
            // 
            // labelControl47
            // 
            resources.ApplyResources(this.labelControl47, "labelControl47");
            this.labelControl47.Name = "labelControl47";
            // 
            // spinEditAnzLektionen
            // 
            resources.ApplyResources(this.spinEditAnzLektionen, "spinEditAnzLektionen");
            this.spinEditAnzLektionen.Name = "spinEditAnzLektionen";
            this.spinEditAnzLektionen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAnzLektionen.Properties.MaskSettings.Set("mask", "f2");
            // 
            // labelControl46
            // 
            resources.ApplyResources(this.labelControl46, "labelControl46");
            this.labelControl46.Name = "labelControl46";
            // 
            // xtraUserControlAustrittsgrund1
            // 
            resources.ApplyResources(this.xtraUserControlAustrittsgrund1, "xtraUserControlAustrittsgrund1");
            this.xtraUserControlAustrittsgrund1.Name = "xtraUserControlAustrittsgrund1";
            this.xtraUserControlAustrittsgrund1.NotifyEnabled = true;
            this.xtraUserControlAustrittsgrund1.Value = null;
            // 
            // radioGroupWorkingType
            // 
            resources.ApplyResources(this.radioGroupWorkingType, "radioGroupWorkingType");
            this.radioGroupWorkingType.Name = "radioGroupWorkingType";
            this.radioGroupWorkingType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupWorkingType.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupWorkingType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupWorkingType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupWorkingType.Properties.Items"), resources.GetString("radioGroupWorkingType.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupWorkingType.Properties.Items2"), resources.GetString("radioGroupWorkingType.Properties.Items3"))});
            this.radioGroupWorkingType.SelectedIndexChanged += new System.EventHandler(this.radioGroupWorkingType_SelectedIndexChanged);
            // 
            // spinEditStellenPensum
            // 
            resources.ApplyResources(this.spinEditStellenPensum, "spinEditStellenPensum");
            this.spinEditStellenPensum.Name = "spinEditStellenPensum";
            this.spinEditStellenPensum.Properties.AllowMouseWheel = false;
            this.spinEditStellenPensum.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.spinEditStellenPensum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditStellenPensum.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditStellenPensum.EditValueChanged += new System.EventHandler(this.spinEditStellenPensum_EditValueChanged);
            this.spinEditStellenPensum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.spinEditStellenPensum_KeyDown);
            // 
            // labelControl9
            // 
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // dateEditAustritt
            // 
            resources.ApplyResources(this.dateEditAustritt, "dateEditAustritt");
            this.dateEditAustritt.Name = "dateEditAustritt";
            this.dateEditAustritt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditAustritt.Properties.Buttons"))))});
            this.dateEditAustritt.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditAustritt.EditValueChanged += new System.EventHandler(this.dateEditAustritt_EditValueChanged);
            this.dateEditAustritt.Validating += new System.ComponentModel.CancelEventHandler(this.dateEditAustritt_Validating);
            // 
            // dateEditEintritt
            // 
            resources.ApplyResources(this.dateEditEintritt, "dateEditEintritt");
            this.dateEditEintritt.Name = "dateEditEintritt";
            this.dateEditEintritt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditEintritt.Properties.Buttons"))))});
            this.dateEditEintritt.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditEintritt.Validating += new System.ComponentModel.CancelEventHandler(this.dateEditEintritt_Validating);
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // checkBoxAustrittTempAufheben
            // 
            resources.ApplyResources(this.checkBoxAustrittTempAufheben, "checkBoxAustrittTempAufheben");
            this.checkBoxAustrittTempAufheben.Name = "checkBoxAustrittTempAufheben";
            this.checkBoxAustrittTempAufheben.Properties.AutoWidth = true;
            this.checkBoxAustrittTempAufheben.Properties.Caption = resources.GetString("checkBoxAustrittTempAufheben.Properties.Caption");
            // 
            // xtraUserControlFeldBez5
            // 
            resources.ApplyResources(this.xtraUserControlFeldBez5, "xtraUserControlFeldBez5");
            this.xtraUserControlFeldBez5.FeldbezNummer = 2005;
            this.xtraUserControlFeldBez5.Name = "xtraUserControlFeldBez5";
            this.xtraUserControlFeldBez5.NotifyEnabled = true;
            // 
            // xtraUserControlFeldBez4
            // 
            resources.ApplyResources(this.xtraUserControlFeldBez4, "xtraUserControlFeldBez4");
            this.xtraUserControlFeldBez4.FeldbezNummer = 2004;
            this.xtraUserControlFeldBez4.Name = "xtraUserControlFeldBez4";
            this.xtraUserControlFeldBez4.NotifyEnabled = true;
            // 
            // xtraUserControlFeldBez3
            // 
            resources.ApplyResources(this.xtraUserControlFeldBez3, "xtraUserControlFeldBez3");
            this.xtraUserControlFeldBez3.FeldbezNummer = 2003;
            this.xtraUserControlFeldBez3.Name = "xtraUserControlFeldBez3";
            this.xtraUserControlFeldBez3.NotifyEnabled = true;
            // 
            // xtraUserControlFeldBez2
            // 
            resources.ApplyResources(this.xtraUserControlFeldBez2, "xtraUserControlFeldBez2");
            this.xtraUserControlFeldBez2.FeldbezNummer = 2002;
            this.xtraUserControlFeldBez2.Name = "xtraUserControlFeldBez2";
            this.xtraUserControlFeldBez2.NotifyEnabled = true;
            // 
            // xtraUserControlFeldBez1
            // 
            resources.ApplyResources(this.xtraUserControlFeldBez1, "xtraUserControlFeldBez1");
            this.xtraUserControlFeldBez1.FeldbezNummer = 2001;
            this.xtraUserControlFeldBez1.Name = "xtraUserControlFeldBez1";
            this.xtraUserControlFeldBez1.NotifyEnabled = true;
            // 
            // textEditTelIntern
            // 
            resources.ApplyResources(this.textEditTelIntern, "textEditTelIntern");
            this.textEditTelIntern.Name = "textEditTelIntern";
            // 
            // textEditRaum
            // 
            resources.ApplyResources(this.textEditRaum, "textEditRaum");
            this.textEditRaum.Name = "textEditRaum";
            // 
            // textEditArbeitsplatz
            // 
            resources.ApplyResources(this.textEditArbeitsplatz, "textEditArbeitsplatz");
            this.textEditArbeitsplatz.Name = "textEditArbeitsplatz";
            // 
            // textEditStockwerk
            // 
            resources.ApplyResources(this.textEditStockwerk, "textEditStockwerk");
            this.textEditStockwerk.Name = "textEditStockwerk";
            // 
            // textEditGebauede
            // 
            resources.ApplyResources(this.textEditGebauede, "textEditGebauede");
            this.textEditGebauede.Name = "textEditGebauede";
            // 
            // burStelleControl1
            // 
            resources.ApplyResources(this.burStelleControl1, "burStelleControl1");
            this.burStelleControl1.Model = null;
            this.burStelleControl1.Name = "burStelleControl1";
            // 
            // textEditZusatz
            // 
            resources.ApplyResources(this.textEditZusatz, "textEditZusatz");
            this.textEditZusatz.Name = "textEditZusatz";
            // 
            // labelControl12
            // 
            resources.ApplyResources(this.labelControl12, "labelControl12");
            this.labelControl12.Name = "labelControl12";
            // 
            // xtraUserControlFFunktion1
            // 
            resources.ApplyResources(this.xtraUserControlFFunktion1, "xtraUserControlFFunktion1");
            this.xtraUserControlFFunktion1.Name = "xtraUserControlFFunktion1";
            this.xtraUserControlFFunktion1.NotifyEnabled = true;
            this.xtraUserControlFFunktion1.Value = null;
            // 
            // xtraUserControlAbteilung1
            // 
            resources.ApplyResources(this.xtraUserControlAbteilung1, "xtraUserControlAbteilung1");
            this.xtraUserControlAbteilung1.Name = "xtraUserControlAbteilung1";
            this.xtraUserControlAbteilung1.NotifyEnabled = true;
            this.xtraUserControlAbteilung1.Value = null;
            // 
            // xtraUserControlFunktion1
            // 
            resources.ApplyResources(this.xtraUserControlFunktion1, "xtraUserControlFunktion1");
            this.xtraUserControlFunktion1.Name = "xtraUserControlFunktion1";
            this.xtraUserControlFunktion1.NotifyEnabled = true;
            this.xtraUserControlFunktion1.Value = null;
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // xtraUserControlGesperrtGruende1
            // 
            resources.ApplyResources(this.xtraUserControlGesperrtGruende1, "xtraUserControlGesperrtGruende1");
            this.xtraUserControlGesperrtGruende1.Name = "xtraUserControlGesperrtGruende1";
            this.xtraUserControlGesperrtGruende1.NotifyEnabled = true;
            this.xtraUserControlGesperrtGruende1.Value = null;
            // 
            // checkEditLohnabrechnungGesperrt
            // 
            resources.ApplyResources(this.checkEditLohnabrechnungGesperrt, "checkEditLohnabrechnungGesperrt");
            this.checkEditLohnabrechnungGesperrt.Name = "checkEditLohnabrechnungGesperrt";
            this.checkEditLohnabrechnungGesperrt.Properties.AutoWidth = true;
            this.checkEditLohnabrechnungGesperrt.Properties.Caption = resources.GetString("checkEditLohnabrechnungGesperrt.Properties.Caption");
            this.checkEditLohnabrechnungGesperrt.CheckedChanged += new System.EventHandler(this.checkEditLohnabrechnungGesperrt_CheckedChanged);
            // 
            // checkEditAktiv
            // 
            resources.ApplyResources(this.checkEditAktiv, "checkEditAktiv");
            this.checkEditAktiv.Name = "checkEditAktiv";
            this.checkEditAktiv.Properties.AutoWidth = true;
            this.checkEditAktiv.Properties.Caption = resources.GetString("checkEditAktiv.Properties.Caption");
            // 
            // xtraUserControlStelle1
            // 
            this.xtraUserControlStelle1.ErrorText = "";
            resources.ApplyResources(this.xtraUserControlStelle1, "xtraUserControlStelle1");
            this.xtraUserControlStelle1.Name = "xtraUserControlStelle1";
            this.xtraUserControlStelle1.NotifyEnabled = true;
            this.xtraUserControlStelle1.Value = null;
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControlStandardLohncodes
            // 
            resources.ApplyResources(this.labelControlStandardLohncodes, "labelControlStandardLohncodes");
            this.labelControlStandardLohncodes.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlStandardLohncodes.Appearance.Font")));
            this.labelControlStandardLohncodes.Appearance.Options.UseFont = true;
            this.labelControlStandardLohncodes.Name = "labelControlStandardLohncodes";
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl7.Appearance.Font")));
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Name = "labelControl7";
            // 
            // labelControl10
            // 
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl10.Appearance.Font")));
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Name = "labelControl10";
            // 
            // labelControl11
            // 
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl11.Appearance.Font")));
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Name = "labelControl11";
            // 
            // labelControl13
            // 
            resources.ApplyResources(this.labelControl13, "labelControl13");
            this.labelControl13.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl13.Appearance.Font")));
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Name = "labelControl13";
            // 
            // StelleInfoForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraUserControlFeldBez5);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.xtraUserControlFeldBez4);
            this.Controls.Add(this.xtraUserControlFFunktion1);
            this.Controls.Add(this.xtraUserControlFeldBez3);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.xtraUserControlFeldBez2);
            this.Controls.Add(this.xtraUserControlAbteilung1);
            this.Controls.Add(this.xtraUserControlFeldBez1);
            this.Controls.Add(this.textEditTelIntern);
            this.Controls.Add(this.textEditZusatz);
            this.Controls.Add(this.textEditRaum);
            this.Controls.Add(this.xtraUserControlFunktion1);
            this.Controls.Add(this.textEditArbeitsplatz);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.textEditStockwerk);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.textEditGebauede);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.burStelleControl1);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.panelControlUnSteady);
            this.Controls.Add(this.xtraUserControlStelle1);
            this.Controls.Add(this.xtraUserControlAustrittsgrund1);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.radioGroupWorkingType);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.spinEditStellenPensum);
            this.Controls.Add(this.xtraUserControlGesperrtGruende1);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControlStandardLohncodes);
            this.Controls.Add(this.dateEditAustritt);
            this.Controls.Add(this.checkBoxAustrittTempAufheben);
            this.Controls.Add(this.dateEditEintritt);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.checkEditLohnabrechnungGesperrt);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.checkEditAktiv);
            this.Name = "StelleInfoForm";
            this.Load += new System.EventHandler(this.StelleInfoForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlUnSteady)).EndInit();
            this.panelControlUnSteady.ResumeLayout(false);
            this.panelControlUnSteady.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStunden.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAnzLektionen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupWorkingType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStellenPensum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAustritt.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAustritt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEintritt.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEintritt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAustrittTempAufheben.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTelIntern.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRaum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditArbeitsplatz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStockwerk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGebauede.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditZusatz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLohnabrechnungGesperrt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAktiv.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Base Implementation

        public override void OnActivated(ClientAppCtx context)
        {
            // The conditional binds looser than `||`, so the result is `AllowEditCustomLabels` for
            // admins or system admins and false for everyone else; a missing session or user
            // converts to false.
            var blAllowEdit = Convert.ToBoolean(SessionManager.Current?.LoggedInUser?.IsAdmin) ||
                              Convert.ToBoolean(SessionManager.Current?.LoggedInUser?.IsSysAdmin)
                ? context.AllowEditCustomLabels
                : false;


            // All five custom field labels get the same edit permission.
            xtraUserControlFeldBez1.ShowEditButton(blAllowEdit);
            xtraUserControlFeldBez2.ShowEditButton(blAllowEdit);
            xtraUserControlFeldBez3.ShowEditButton(blAllowEdit);
            xtraUserControlFeldBez4.ShowEditButton(blAllowEdit);
            xtraUserControlFeldBez5.ShowEditButton(blAllowEdit);
        }

        public override Boolean ValidateUI()
        {
            // Every check runs even after one fails, so each invalid editor shows its own error
            // text at once.
            Boolean blIsValid = true;
            if (xtraUserControlStelle1.Value == null)
            {
                xtraUserControlStelle1.ErrorText = Properties.Resources.StelleInfoForm_ValidateUI_Bitte_Stellebezeichnung_auswählen;
                blIsValid = false;
            }

            if (dateEditEintritt.EditValue == null)
            {
                dateEditEintritt.ErrorText = Properties.Resources.XtraFormStelle_Bitteerfassen;
                blIsValid = false;
            }
            else
            {
                dateEditEintritt.ErrorText = null;
            }

            // Order is checked only when both dates are set; a missing entry date is already
            // reported above.
            if (dateEditAustritt.EditValue != null && dateEditEintritt.EditValue != null)
            {
                if (Convert.ToDateTime(dateEditAustritt.EditValue) <
                    Convert.ToDateTime(dateEditEintritt.EditValue))
                {
                    dateEditAustritt.ErrorText = Properties.Resources.XtraFormStelle_Validate_Austritt_muss_grösser_als_Eintritt_sein;
                    blIsValid = false;
                }
                else
                {
                    dateEditAustritt.ErrorText = null;
                }
            }

            // The radio group holds an int, which unboxes directly to the enum.
            WorkingType workingType = (WorkingType)radioGroupWorkingType.EditValue;
            if (workingType == WorkingType.FixedSalary)
            {
                // An empty share and a share of 0 both count as missing, but only for
                // `FixedSalary`.
                if (spinEditStellenPensum.EditValue == null || spinEditStellenPensum.Value == 0)
                {
                    spinEditStellenPensum.ErrorText = Properties.Resources.StelleInfoForm_ValidateUI_Pensum_muss_angegeben_werden;
                    blIsValid = false;
                }
            }
            return (blIsValid);
        }

        /// <summary>
        /// überträgt die Model-Daten in die UI-Felder
        /// </summary>
        public override void ToUI(PersonStelleModel model)
        {
            // The earliest allowed entry date comes from the employee's positions, so the picker
            // cannot go below it.
            DateTime minEintritt = MitarbeiterStelle.MinEintrittWert(model.Stelle.fk_mitarbeiter);
            dateEditEintritt.Properties.MinValue = minEintritt;

            // Entry date is locked once the position has year data for the current payroll year,
            // and also once an exit date exists.
            dateEditEintritt.Enabled = !Jahr.HatStelleJahresDaten(model.Stelle.Key_MaStelle, Lohnlauf.Jahr);
            if (dateEditEintritt.Enabled && (model.Stelle.Stelle_Austritt != null))
            {
                dateEditEintritt.Enabled = false;
            }


            xtraUserControlStelle1.Value = model.Stelle.FK_Stelle;
            checkEditAktiv.Checked = model.Stelle.Stelle_Aktiv != null && model.Stelle.Stelle_Aktiv != 0;
            checkEditLohnabrechnungGesperrt.Checked = model.Stelle.gesperrt != null &&
                                                      model.Stelle.gesperrt != 0;
            xtraUserControlGesperrtGruende1.Value = model.Stelle.fk_gesperrtgrund;
            xtraUserControlFunktion1.Value = model.Stelle.FK_Funktion;
            xtraUserControlAbteilung1.Value = model.Stelle.FK_Abteilung;
            xtraUserControlFFunktion1.Value = model.Stelle.FK_FFunktion;
            dateEditEintritt.EditValue = model.Stelle.Stelle_Eintritt;
            dateEditAustritt.EditValue = model.Stelle.Stelle_Austritt;
            xtraUserControlAustrittsgrund1.Value = model.Stelle.FK_Austrittsgrund;
            spinEditStellenPensum.EditValue = model.Stelle.Stelle_Pensum;
            // A stored share of 0 is shown as an empty field instead of 0.
            if (model.Stelle.Stelle_Pensum == 0)
            {
                spinEditStellenPensum.EditValue = null;
            }

            spinEditStunden.EditValue = model.Stelle.Wochenstunden;

            spinEditAnzLektionen.EditValue = model.Stelle.AnzahlLektionen;

            checkBoxAustrittTempAufheben.Checked = Convert.ToBoolean(model.Stelle.austrittaufheben);

            textEditZusatz.Text = model.Stelle.ArbeitsortZusatz;
            textEditGebauede.Text = model.Stelle.Info1;
            textEditStockwerk.Text = model.Stelle.Info2;
            textEditRaum.Text = model.Stelle.Info3;
            textEditArbeitsplatz.Text = model.Stelle.Info5;
            textEditTelIntern.Text = model.Stelle.Info6;


            // Without an exit date there is nothing to suspend, so the checkbox stays disabled.
            checkBoxAustrittTempAufheben.Enabled = model.Stelle.Stelle_Austritt != null;
            burStelleControl1.Model = Current;
            // Stored as an int because the radio items carry int values.
            radioGroupWorkingType.EditValue = (int)model.Stelle.WorkingType;

            // When `IsLoading` is set, the handler stops after switching the panel, so the hours
            // and lessons loaded above are kept.
            radioGroupWorkingType_SelectedIndexChanged(null, null); //Setzen der Berfehle, damit Panel richtig geschaltet wird
        }

        /// <summary>
        /// überträgt die Daten der UI-Felder in das Model
        /// </summary>
        public override void FromUI(PersonStelleModel model)
        {
            StelleStruct st = model.Stelle;
            // With no selection the stored position id is left unchanged; `ValidateUI` reports the
            // missing selection.
            if (xtraUserControlStelle1.Value != null)
            {
                st.FK_Stelle = (Int32)xtraUserControlStelle1.Value;
            }

            st.Stelle_Aktiv = checkEditAktiv.Checked ? 1 : 0;
            st.gesperrt = checkEditLohnabrechnungGesperrt.Checked ? 1 : 0;
            st.fk_gesperrtgrund = xtraUserControlGesperrtGruende1.Value;
            st.FK_Funktion = xtraUserControlFunktion1.Value;
            st.FK_Abteilung = xtraUserControlAbteilung1.Value;
            st.FK_FFunktion = xtraUserControlFFunktion1.Value;
            // This must run before `Stelle_Austritt` is overwritten below, because it compares the
            // new editor value with the previously stored, still empty date.
            if (dateEditAustritt.EditValue != null)
            {
                if (!st.Stelle_Austritt.HasValue)
                {
                    _austrittGeaendert = true;
                }
            }

            st.Stelle_Eintritt = (DateTime?)dateEditEintritt.EditValue;
            st.Stelle_Austritt = (DateTime?)dateEditAustritt.EditValue;
            st.FK_Austrittsgrund = xtraUserControlAustrittsgrund1.Value;
            st.Stelle_Pensum = Convert.ToDouble(spinEditStellenPensum.Value);
            st.ArbeitsortZusatz = textEditZusatz.Text;
            st.austrittaufheben = checkBoxAustrittTempAufheben.Checked ? 1 : 0;
            st.Info1 = textEditGebauede.Text;
            st.Info2 = textEditStockwerk.Text;
            st.Info3 = textEditRaum.Text;
            st.Info5 = textEditArbeitsplatz.Text;
            st.Info6 = textEditTelIntern.Text;
            // Same mapping as the radio items: index 0 is fixed salary, every other value is
            // unsteady.
            st.WorkingType = Convert.ToInt32(radioGroupWorkingType.EditValue) == 0 ? WorkingType.FixedSalary : WorkingType.UnsteadySalary;

            // Auch hier Stunden- oder Lektionenwerte leeren
            st.AnzahlLektionen = st.WorkingType != WorkingType.FixedSalary ? null : (double?)Convert.ToDouble(spinEditAnzLektionen.Value);
            // For unsteady work both values are stored as null, whatever the spins show.
            st.Wochenstunden = st.WorkingType != WorkingType.FixedSalary ? null : (double?)Convert.ToDouble(spinEditStunden.Value);
        }

        public override void ClearFocus()
        {
            // Moving focus to a label takes it away from any editor, so that editor's pending
            // value is committed and validated.
            labelControl1.Focus();
        }

        public override void BeforeAcceptingChanges(PersonStelleModel original, PersonStelleModel current)
        {
        }

        public override void SaveModel(PersonStelleModel model)
        {
            // The position is always saved first; the fund lookup below only adds to the person
            // record.
            _mitarbeiterStelleDao.Save(model.Stelle);

            //Falls fak nicht gesetzt, neuen Wert anhand der BUR berechnen
            if (model.Person.FK_FAK != null)
            {
                return;
            }

            // Each of the following steps stops quietly when data is missing: no current BUR
            // locality, no canton on it, or no fund found for that canton.
            BURStelleOrtschaft burStelle = BURStelle.GetAktuelleBUROrtschaft(model.Stelle.Key_MaStelle);

            if (burStelle == null)
            {
                return;
            }

            if (burStelle.Ort?.kt == null)
            {
                return;
            }

            // The canton code goes through `SecureTrim` before the lookup; a result of 0 or less
            // means no fund, and the person is left untouched.
            int intFak = _familieAK.GetId(burStelle.Ort.kt.SecureTrim()) ?? 0;

            if (intFak <= 0)
            {
                return;
            }

            // The person is saved only in this case, so an existing `FK_FAK` is never overwritten.
            model.Person.FK_FAK = intFak;
            _mitarbeiterDao.Save(model.Person);
        }

        public override void AfterSavingModel(PersonStelleModel model)
        {
            StelleStruct st = model.Stelle;
            // The dialog opens only when three things hold: an exit was newly entered, the person
            // has a withholding-tax reference (`Fk_qst` > 0), and no open exits remain on the
            // employee.
            if (_austrittGeaendert && ((model.Person.Fk_qst > 0) && !(MitarbeiterStelle.HatOffeneAustritte(model.Person.Key_mitarbeiter))))
            {
                // Prefilled as a correction for a change of validity, effective from the exit date
                // just saved.
                QstMutationDlg lqstm = new QstMutationDlg
                {
                    QstMutation = new QstMutationModel
                    {
                        FK_Mitarbeiter = Mitarbeiter.DataClass(model.Person.Key_mitarbeiter),
                        Typ = QSTMutationTyp.Korrektur,
                        Grund = QSTMutationsGrund.GueltigkeitAenderung,
                        Gueltig_ab = st.Stelle_Austritt
                    }
                };
                lqstm.ShowDialog();
            }
        }

        private void StelleInfoForm_Load(object sender, EventArgs e)
        {
            // Skipped in the designer so that no runtime handlers are attached there.
            if (DesignMode)
            {
                return;
            }

            // These handlers are attached here, not in `InitializeComponent`, which is why they do
            // not show up in the designer code.
            spinEditAnzLektionen.LostFocus += spinEditAnzLektionen_LostFocus;
            spinEditStunden.LostFocus += spinEditStunden_LostFocus;

            // Starts disabled; `ToUI` or a new exit date enables it.
            checkBoxAustrittTempAufheben.Enabled = false;
        }

        private void spinEditStunden_LostFocus(object sender, EventArgs e)
        {
            // Hours and lessons exclude each other: leaving the hours field with, say, 42 resets
            // lessons to 0, while leaving it at 0 changes nothing.
            if (spinEditStunden.Value != 0)
            {
                spinEditAnzLektionen.Value = 0;
            }
        }

        private void spinEditAnzLektionen_LostFocus(object sender, EventArgs e)
        {
            // Mirror of the hours rule: leaving lessons at a nonzero value such as 28 resets hours
            // to 0.
            if (spinEditAnzLektionen.Value != 0)
            {
                spinEditStunden.Value = 0;
            }
        }

        #endregion

        #region Control Events

        private void checkEditLohnabrechnungGesperrt_CheckedChanged(object sender, EventArgs e)
        {
            // A lock reason can be chosen only while the payroll lock is checked.
            xtraUserControlGesperrtGruende1.Enabled = checkEditLohnabrechnungGesperrt.Checked;
        }

        private void dateEditAustritt_EditValueChanged(object sender, EventArgs e)
        {
            // Exit reason and suspend checkbox are available only while an exit date is set.
            checkBoxAustrittTempAufheben.Enabled =
                    xtraUserControlAustrittsgrund1.Enabled = dateEditAustritt.EditValue != null;

            if (dateEditAustritt.EditValue == null)
            {
                // Removing the exit date also drops the reason, so no reason is kept without an
                // exit.
                xtraUserControlAustrittsgrund1.Value = null;
            }
        }

        private void dateEditAustritt_Validating(object sender, CancelEventArgs e)
        {
            if (dateEditAustritt.EditValue != null && dateEditEintritt.EditValue != null)
            {
                // Cancelling keeps focus in the exit editor while the exit date lies before the
                // entry date; the same rule is rechecked in `ValidateUI`.
                e.Cancel = Convert.ToDateTime(dateEditAustritt.EditValue) <
                           Convert.ToDateTime(dateEditEintritt.EditValue);
            }
        }

        private void dateEditEintritt_Validating(object sender, CancelEventArgs e)
        {
            // Without a sender there is no editor to inspect, so validation passes.
            if (sender == null) return;
            DateEdit lDateEditEintritt = ((DateEdit) sender);

            // An empty entry date or `DateTime.MinValue` keeps focus in the editor.
            e.Cancel = lDateEditEintritt.EditValue == null ||
                       (DateTime) lDateEditEintritt.EditValue == DateTime.MinValue;
        }

        private void spinEditStellenPensum_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+0 or Backspace empties the share instead of leaving 0, which matches how `ToUI`
            // shows a zero share.
            if ((e.Control && e.KeyCode == Keys.D0) || e.KeyCode == Keys.Back)
            {
                spinEditStellenPensum.EditValue = null;
            }
        }

        private void spinEditStellenPensum_EditValueChanged(object sender, EventArgs e)
        {
            // Skipped during loading so that stored hours and lessons are not recalculated.
            if (IsLoading) return;

            var burStelle = BURStelle.DataClass(Current.Stelle.Key_MaStelle);

            // Hours are scaled from the BUR position's full-time hours, for example 42 hours at a
            // 50 % share gives 42 / 100 × 50 = 21.
            spinEditStunden.Value = (Convert.ToDecimal(burStelle.fk_bur.Stunden) / 100) * spinEditStellenPensum.Value;

            if (spinEditStunden.Value != 0)
            {
                spinEditAnzLektionen.Value = 0;
            }
            else
            {
                // Only when the hours come out as 0 are lessons derived instead, for example 28
                // lessons at 50 % gives 14; so a nonzero hours value always wins.
                spinEditAnzLektionen.Value = (Convert.ToDecimal(burStelle.fk_bur.Lektionen) / 100) * spinEditStellenPensum.Value;
                if (spinEditAnzLektionen.Value != 0)
                {
                    spinEditStunden.Value = 0;
                }

            }
        }

        private void radioGroupWorkingType_SelectedIndexChanged(object sender, EventArgs e)
        {
            WorkingType wktyp = (WorkingType)radioGroupWorkingType.EditValue;
            // The panel is switched before the `IsLoading` check, so it is correct right after
            // `ToUI` as well.
            panelControlUnSteady.Enabled = wktyp == WorkingType.FixedSalary;

            if (IsLoading) return;

            // They stay null for unsteady work, which empties both spins.
            decimal? vStunden = null;
            decimal? vLektionen = null;

            //Werte neu setzen anhand Pensum
            if (wktyp == WorkingType.FixedSalary)
            {
                // Scales the stored weekly hours by the stored share, not by the editor's share:
                // 40 hours at 80 % gives 40 / 100 × 80 = 32. With no stored share the hours are
                // taken unchanged, and null stored hours convert to 0.
                vStunden = (Current.Stelle.Stelle_Pensum != null)
                                   ? Convert.ToDecimal(Current.Stelle.Wochenstunden) / 100 * Convert.ToDecimal(Current.Stelle.Stelle_Pensum)
                                   : Convert.ToDecimal(Current.Stelle.Wochenstunden);

                // Lessons follow the same rule as hours, for example 24 lessons at 50 % gives 12.
                vLektionen = (Current.Stelle.Stelle_Pensum != null)
                                   ? Convert.ToDecimal(Current.Stelle.AnzahlLektionen) / 100 * Convert.ToDecimal(Current.Stelle.Stelle_Pensum)
                                   : Convert.ToDecimal(Current.Stelle.AnzahlLektionen);
            }

            spinEditStunden.EditValue = vStunden;
            spinEditAnzLektionen.EditValue = vLektionen;
        }

        #endregion

    }
}
