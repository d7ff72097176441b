/*
 * Collects the parameters for a monthly salary export and stores them on a shared wizard model.
 * The wizard calls OnActivated to restore earlier choices or set defaults, and calls ValidateStep
 * to check the input. ValidateStep then builds a BrirelioXmlInputParams through CreateInputParams.
 * The two domain checkboxes drive the Next button through a SelectorHandler. The canton list is
 * rebuilt from the selected payroll run's month each time the page is activated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.StepProgressBar.PageProvider;
using CommonsUI.UserControls;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using NLog;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.Properties;
using SM2.UIModel;
using SM2.UserControls;

namespace SM2.Forms.ELM.MonthlyPages
{
    /// <summary>
    /// Acts as a wizard step: it reads the shared Model and writes to it, and it exposes its own
    /// Next button.
    /// </summary>
    internal class ParamInputPage : XtraUserControl, IStepPage<ElmMonthlyModel, XtraUserControl>
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private readonly MouseScrollController _mouseController;
        private readonly SelectorHandler _selectorHandler;
        /// <summary>
        /// Maps a canton number to its display text. The key -1 is the "all cantons" entry, which
        /// always comes first.
        /// </summary>
        private readonly Dictionary<int, string> _cantonMappings = new Dictionary<int, string>();
        private readonly QstKantonenDao _qstKantonenDao = Bootstrapper.GetInstance<QstKantonenDao>();
        public ElmMonthlyModel Model { get; set; } = new ElmMonthlyModel();

        private System.ComponentModel.IContainer components;
        private SimpleButton simpleButtonNext;
        private ToolTipController toolTipController1;
        private CheckEdit checkEditExcludeEmployees;
        private MitarbeiterSelectorMulti mitarbeiterSelectorMulti1;
        private LabelControl labelControlDomain;
        private LabelControl labelControlTitleMonth;
        private PanelControl panelControlAuswahl;
        private ComboBoxEdit comboBoxEditCanton;
        private CheckEdit checkEditQst;
        private CheckEdit checkUnCheckAll;
        private CheckEdit checkEditStats;
        private CheckEdit checkEditTestDatenQS;
        private XtraUserControlLLDate xtraUserControlLL1;
        private LabelControl labelControlOptions;

        public ParamInputPage()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            // Next is enabled only while the withholding-tax or statistics checkbox is checked, so
            // both cannot be left clear without the button turning off.
            _selectorHandler = new SelectorHandler().Register(new List<CheckEdit> { checkEditQst, checkEditStats })
                .SelectionChangedAction(anySelected => NextButton.Enabled = anySelected);
        }

        public XtraUserControl Control => this;

        /// <summary>
        /// Returns false at the first failing check and sets nothing on the Model in that case. The
        /// stored parameters change only when every check passes.
        /// </summary>
        public bool ValidateStep()
        {
            // Clears any earlier error so a combo that is now valid stops showing it.
            comboBoxEditCanton.ErrorText = null;

            // A run dated after the current accounting date is rejected, and the picker is reset
            // to the current run before returning.
            if (xtraUserControlLL1.GetValue().abrechnungsdatum > Lohnlauf.Abrechnungsdatum)
            {
                NotificationHandler.ShowError(this, Resources.DerAusgwählteLohnlaufDarfNichtGrösserAlsDasAktuelleAbrechnungsdatumSein);
                xtraUserControlLL1.SetValue(Lohnlauf.AktuellerLL);
                return false;
            }
            // A canton is required only while the combo is enabled. The "all cantons" entry counts
            // as a selection.
            if (comboBoxEditCanton.Enabled && comboBoxEditCanton.SelectedItem == null)
            {
                comboBoxEditCanton.ErrorText = Resources.Allgemein_BitteAuswählen;
                return false;
            }
            if (!checkEditQst.Checked && !checkEditStats.Checked)
            {
                NotificationHandler.ShowWarning(this, Resources.ParamInputPage_ValidateStep_Keine_Domäne_ausgewählt);
                return false;
            }

            Model.SalaryCycle = xtraUserControlLL1.GetValue().key_Lohnlauf;
            var inputParams = CreateInputParams();
            // When new parameters differ from the stored ones, the XML and reports built from the
            // old parameters are dropped. On the first pass the stored value is null, so nothing
            // is discarded.
            if (Model.BrirelioXmlInputParams != null && !inputParams.Equals(Model.BrirelioXmlInputParams))
            {
                Model.Xml     = null;
                Model.Reports = null;
            }
            Model.BrirelioXmlInputParams = inputParams;

            return true;
        }

        public Action<bool> Busy { get; set; }

        public void InitializePage()
        {
        }

        public void OnActivated()
        {
            // Saved parameters mean the user has been here before, so their choices are restored.
            // Otherwise the current run is selected and the employee list loads with nothing
            // checked.
            if (Model.BrirelioXmlInputParams != null)
            {
                xtraUserControlLL1.SetValueAsInt(Model.BrirelioXmlInputParams.SalarycycleId);
                checkEditQst.Checked        = Model.BrirelioXmlInputParams.IsQSTSelected;
                checkEditStats.Checked      = Model.BrirelioXmlInputParams.IsStatisticSelected;
                checkEditTestDatenQS.Checked = Model.BrirelioXmlInputParams.Is4Test;
                checkEditExcludeEmployees.Checked = Model.BrirelioXmlInputParams.EmployeeToBeExcluded.IsNotNullOrEmpty();
                mitarbeiterSelectorMulti1.SetSelected(Model.BrirelioXmlInputParams.EmployeeToBeExcluded);
            }
            else
            {
                xtraUserControlLL1.SetValue(Lohnlauf.AktuellerLL);
                mitarbeiterSelectorMulti1.ShowAllWIthSalaryImYear().CheckAllAsDefault(false);
            }

            // Syncs the employee selector with the checkbox; the handler ignores its arguments. If
            // the box ends up unchecked, any restored exclusions are cleared.
            checkEditExcludeEmployees_CheckedChanged(null, null);
            // Rebuilding the cantons resets the combo to "all cantons", so an earlier canton
            // choice is not restored here.
            FillCantons();
            // Re-evaluates the domain checkboxes so the Next button state matches the restored
            // values.
            _selectorHandler.Check();
        }

        public SimpleButton NextButton => simpleButtonNext;

        public SimpleButton PreviousButton => null;

        private void checkEditExcludeEmployees_CheckedChanged(object sender, EventArgs e)
        {
            mitarbeiterSelectorMulti1.Enabled = checkEditExcludeEmployees.Checked;
            if (!checkEditExcludeEmployees.Checked)
            {
                mitarbeiterSelectorMulti1.ClearSelection();
            }
        }

        private void checkUnCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            CheckAll(checkUnCheckAll.Checked);
        }

        /// <summary>
        /// Finds the key by reverse lookup on the display text. The "all cantons" entry (-1)
        /// becomes null, which means no canton filter.
        /// </summary>
        private int? GeSelectedCanton()
        {
            if (comboBoxEditCanton.SelectedItem == null)
            {
                return null;
            }

            var key = _cantonMappings.FirstOrDefault(x => x.Value == (string)comboBoxEditCanton.SelectedItem).Key;

            return key != -1 ? key : (int?)null;
        }

        private void FillCantons()
        {
            _cantonMappings.Clear();
            _cantonMappings.Add(-1, Resources.ParamInputPage_FillCantons_Alle_Kantone);

            // Only cantons relevant for withholding tax between the first day of the run's month
            // and its accounting date are offered. For example, a run dated 2024-03-25 queries
            // 2024-03-01 to 2024-03-25.
            foreach (var qstCanton in _qstKantonenDao.GetQstRelevantCantons(new Range<DateTime> { Start = xtraUserControlLL1.GetValue().abrechnungsdatum.FirstDayOfMonth(), End = xtraUserControlLL1.GetValue().abrechnungsdatum }))
            {
                _cantonMappings.Add(qstCanton, ((CantonShort)qstCanton).GetDescription());
            }

            comboBoxEditCanton.Properties.Items.Clear();
            comboBoxEditCanton.Properties.Items.AddRange(_cantonMappings.Values);
            // The first entry is the "all cantons" item that was added before the loop.
            comboBoxEditCanton.EditValue = _cantonMappings.First().Value;
        }

        private void CheckAll(bool check)
        {
            checkEditQst.Checked   = check;
            checkEditStats.Checked = check;
        }

        private Payroll.Brirelio.ModelBuilder.BrirelioXmlInputParams CreateInputParams()
        {
            // Each checked domain sets its own bit in Uart: statistics sets 128 and withholding
            // tax sets 4. With both checked, the value is 132.
            uint flags = 0;
            flags |= (checkEditStats.Checked ? 128u : 0u);
            flags |= (checkEditQst.Checked ? 4u : 0u);
            var inputParams = new Payroll.Brirelio.ModelBuilder.BrirelioXmlInputParams(xtraUserControlLL1.GetValue().abrechnungsdatum.FirstDayOfMonth(), xtraUserControlLL1.GetValue().abrechnungsdatum)
            {
                Is4Test        = checkEditTestDatenQS.Checked,
                Uart           = flags,
                ReportDataType = ReportDataType.REPORT_DATA_TYPE_STATISTIK_QST,
                ProPerson      = false
            };

            // The canton is null when the combo is disabled or when "all cantons" is chosen.
            inputParams.QstCanton                = !comboBoxEditCanton.Enabled ? null : GeSelectedCanton();
            inputParams.EmployeeToBeExcluded     = mitarbeiterSelectorMulti1.Selected;
            inputParams.SalarycycleId            = xtraUserControlLL1.GetValue().key_Lohnlauf;
            return inputParams;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Only the exclude-employees and check-all boxes get CheckedChanged
        /// handlers here. The domain boxes are watched through the SelectorHandler.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ParamInputPage));
            simpleButtonNext          = new SimpleButton();
            toolTipController1        = new ToolTipController(components);
            checkEditExcludeEmployees = new CheckEdit();
            labelControlDomain        = new LabelControl();
            labelControlTitleMonth    = new LabelControl();
            panelControlAuswahl       = new PanelControl();
            comboBoxEditCanton        = new ComboBoxEdit();
            checkEditQst              = new CheckEdit();
            checkUnCheckAll           = new CheckEdit();
            checkEditStats            = new CheckEdit();
            checkEditTestDatenQS      = new CheckEdit();
            xtraUserControlLL1        = new XtraUserControlLLDate();
            labelControlOptions       = new LabelControl();
            mitarbeiterSelectorMulti1 = new MitarbeiterSelectorMulti();
            ((System.ComponentModel.ISupportInitialize)checkEditExcludeEmployees.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControlAuswahl).BeginInit();
            panelControlAuswahl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)comboBoxEditCanton.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditQst.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkUnCheckAll.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditStats.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditTestDatenQS.Properties).BeginInit();
            SuspendLayout();
            // 
            // simpleButtonNext
            // 
            resources.ApplyResources(simpleButtonNext, "simpleButtonNext");
            simpleButtonNext.Name = "simpleButtonNext";
            // 
            // checkEditExcludeEmployees
            // 
            resources.ApplyResources(checkEditExcludeEmployees, "checkEditExcludeEmployees");
            checkEditExcludeEmployees.Name = "checkEditExcludeEmployees";
            checkEditExcludeEmployees.Properties.AutoWidth = true;
            checkEditExcludeEmployees.Properties.Caption = resources.GetString("checkEditExcludeEmployees.Properties.Caption");
            checkEditExcludeEmployees.CheckedChanged += checkEditExcludeEmployees_CheckedChanged;
            // 
            // labelControlDomain
            // 
            labelControlDomain.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlDomain.Appearance.Font");
            labelControlDomain.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControlDomain, "labelControlDomain");
            labelControlDomain.Name = "labelControlDomain";
            // 
            // labelControlTitleMonth
            // 
            labelControlTitleMonth.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlTitleMonth.Appearance.Font");
            labelControlTitleMonth.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControlTitleMonth, "labelControlTitleMonth");
            labelControlTitleMonth.Name = "labelControlTitleMonth";
            // 
            // panelControlAuswahl
            // 
            panelControlAuswahl.BorderStyle = BorderStyles.NoBorder;
            panelControlAuswahl.Controls.Add(comboBoxEditCanton);
            panelControlAuswahl.Controls.Add(checkEditQst);
            panelControlAuswahl.Controls.Add(checkUnCheckAll);
            panelControlAuswahl.Controls.Add(checkEditStats);
            resources.ApplyResources(panelControlAuswahl, "panelControlAuswahl");
            panelControlAuswahl.Name = "panelControlAuswahl";
            // 
            // comboBoxEditCanton
            // 
            resources.ApplyResources(comboBoxEditCanton, "comboBoxEditCanton");
            comboBoxEditCanton.Name = "comboBoxEditCanton";
            comboBoxEditCanton.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("comboBoxEditCanton.Properties.Buttons")) });
            // 
            // checkEditQst
            // 
            resources.ApplyResources(checkEditQst, "checkEditQst");
            checkEditQst.Name = "checkEditQst";
            checkEditQst.Properties.AutoWidth = true;
            checkEditQst.Properties.Caption = resources.GetString("checkEditQst.Properties.Caption");
            // 
            // checkUnCheckAll
            // 
            resources.ApplyResources(checkUnCheckAll, "checkUnCheckAll");
            checkUnCheckAll.Name = "checkUnCheckAll";
            checkUnCheckAll.Properties.AutoWidth = true;
            checkUnCheckAll.Properties.Caption = resources.GetString("checkUnCheckAll.Properties.Caption");
            checkUnCheckAll.Properties.GlyphAlignment = (HorzAlignment)resources.GetObject("checkUnCheckAll.Properties.GlyphAlignment");
            checkUnCheckAll.CheckedChanged += checkUnCheckAll_CheckedChanged;
            // 
            // checkEditStats
            // 
            resources.ApplyResources(checkEditStats, "checkEditStats");
            checkEditStats.Name = "checkEditStats";
            checkEditStats.Properties.AutoWidth = true;
            checkEditStats.Properties.Caption = resources.GetString("checkEditStats.Properties.Caption");
            // 
            // checkEditTestDatenQS
            // 
            resources.ApplyResources(checkEditTestDatenQS, "checkEditTestDatenQS");
            checkEditTestDatenQS.Name = "checkEditTestDatenQS";
            checkEditTestDatenQS.Properties.AutoWidth = true;
            checkEditTestDatenQS.Properties.Caption = resources.GetString("checkEditTestDatenQS.Properties.Caption");
            // 
            // xtraUserControlLL1
            // 
            resources.ApplyResources(xtraUserControlLL1, "xtraUserControlLL1");
            xtraUserControlLL1.Name = "xtraUserControlLL1";
            xtraUserControlLL1.NotifyEnabled = true;
            // 
            // labelControlOptions
            // 
            labelControlOptions.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlOptions.Appearance.Font");
            labelControlOptions.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControlOptions, "labelControlOptions");
            labelControlOptions.Name = "labelControlOptions";
            // 
            // mitarbeiterSelectorMulti1
            // 
            mitarbeiterSelectorMulti1.ErrorText = "";
            resources.ApplyResources(mitarbeiterSelectorMulti1, "mitarbeiterSelectorMulti1");
            mitarbeiterSelectorMulti1.Name = "mitarbeiterSelectorMulti1";
            mitarbeiterSelectorMulti1.NotifyEnabled = true;
            // 
            // ParamInputPage
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(labelControlOptions);
            Controls.Add(checkEditExcludeEmployees);
            Controls.Add(mitarbeiterSelectorMulti1);
            Controls.Add(labelControlDomain);
            Controls.Add(labelControlTitleMonth);
            Controls.Add(panelControlAuswahl);
            Controls.Add(checkEditTestDatenQS);
            Controls.Add(xtraUserControlLL1);
            Controls.Add(simpleButtonNext);
            LookAndFeel.SkinName = "WXI";
            LookAndFeel.UseDefaultLookAndFeel = true;
            Name = "ParamInputPage";
            ((System.ComponentModel.ISupportInitialize)checkEditExcludeEmployees.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControlAuswahl).EndInit();
            panelControlAuswahl.ResumeLayout(false);
            panelControlAuswahl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)comboBoxEditCanton.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditQst.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkUnCheckAll.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditStats.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditTestDatenQS.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
