/*
 * Collects the settings for a yearly declaration and turns them into a BrirelioXmlInputParams
 * stored on the shared Model. OnActivated restores the controls from any parameters saved earlier,
 * or sets first-visit defaults, then calls the change handlers so dependent controls match. The
 * user either ticks one or more domains, or switches to replacement mode and picks one radio item.
 * ValidateStep then checks the choice, looks up the last declaration ID when replacing, and builds
 * the parameters. If they differ from the stored ones, it drops the generated Xml and Reports.
 */
using System;
using System.Collections.Generic;
using Commons;
using Commons.OperationResult;
using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.StepProgressBar.PageProvider;
using CommonsUI.Tooltip;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.Properties;
using SM2.UIModel;
using SM2.UserControls;
using Payroll.Brirelio.ModelBuilder;
using static SM2.Properties.Resources;

namespace SM2.Forms.ELM.YearlyPages
{
    internal class ParamInputPage : XtraUserControl, IStepPage<ElmYearlyModel, XtraUserControl>
    {
        private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

        private readonly MouseScrollController _mouseController;

        /// <summary>
        /// Links the seven domain check boxes and the replacement radio group to the Next button,
        /// as set up in the constructor.
        /// </summary>
        private readonly SelectorHandler _selectorHandler;

        private readonly IConfigDao _configDao = Bootstrapper.GetInstance<IConfigDao>();

        /// <summary>
        /// Gives the last used declaration ID for a selection, which replacement mode needs.
        /// </summary>
        private readonly ELMResult _elmResultDao = Bootstrapper.GetInstance<ELMResult>();

        private System.ComponentModel.IContainer components;
        private SimpleButton simpleButtonNext;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private CheckEdit checkEditExcludeEmployees;
        private MitarbeiterSelectorMulti mitarbeiterSelectorMulti1;
        private CheckEdit checkEditTestDatenQS;
        private LabelControl labelControlOptions;
        private LabelControl labelControlDomain;
        private LabelControl labelControlTitleJahr;
        private SpinEdit spinEditBisMonat;
        private SpinEdit spinEditVonMonat;
        private LabelControl labelControlBisMonat;
        private LabelControl labelControlVonMonat;
        private PanelControl panelControlAuswahl;
        private CheckEdit checkEditGrenzgänger;
        private CheckEdit checkUnCheckAll;
        private CheckEdit checkEditSteuer;
        private CheckEdit checkEditAHV;
        private CheckEdit checkEditFAK;
        private CheckEdit checkEditKTG;
        private CheckEdit checkEditUVG;
        private CheckEdit checkEditUVGZ;
        private XtraUserControlJahrSelektion xtraUserControlJahrSelektion1;
        private CheckEdit checkEditErsatzMeldung;
        private PanelControl panelControlErsatzMeldung;
        private RadioGroup radioGroupAuswahl;
        private CheckEdit checkEditKtgIncomplete;
        private CheckEdit checkEditUvgzIncomplete;
        private CheckEdit checkEditUvgIncomplete;
        private LabelControl labelControlUnvollständigKtg;
        private LabelControl labelControlUnvollständigUvgz;
        private LabelControl labelControlUnvollständigUvg;

        /// <summary>
        /// Shared wizard state: ValidateStep writes BrirelioXmlInputParams into it and OnActivated
        /// reads it back, so returning to this page shows the earlier choices.
        /// </summary>
        public ElmYearlyModel Model { get; set; } = new ElmYearlyModel();

        public ParamInputPage()
        {
            InitializeComponent();
            // Both panels sit in the same place; checkEditErsatzMeldung_CheckedChanged shows
            // exactly one of them.
            panelControlErsatzMeldung.Location = panelControlAuswahl.Location;
            _mouseController = new MouseScrollController(this);
            // All three incomplete-data labels carry the same tooltip text, 400 wide.
            var incompleteText = ParamInputPage_ParamInputPage_Incomplete;
            labelControlUnvollständigKtg.SuperTip = TooltipBuilder.GetSuperToolTip(incompleteText, 400);
            labelControlUnvollständigUvgz.SuperTip = TooltipBuilder.GetSuperToolTip(incompleteText, 400);
            labelControlUnvollständigUvg.SuperTip = TooltipBuilder.GetSuperToolTip(incompleteText, 400);
            // Next stays enabled only while at least one registered check box or radio item is
            // selected.
            _selectorHandler = new SelectorHandler()
                .Register(new List<CheckEdit> { checkEditAHV, checkEditFAK, checkEditGrenzgänger, checkEditKTG, checkEditSteuer, checkEditUVG, checkEditUVGZ })
                .Register(radioGroupAuswahl.AsList())
                .SelectionChangedAction(anySelected => NextButton.Enabled = anySelected).RadioSelectionChangedAction(anySelected => NextButton.Enabled = anySelected);
        }

        public XtraUserControl Control { get { return this; } }

        /// <summary>
        /// Returning false keeps the wizard on this page; each failure shows a message first.
        /// </summary>
        public bool ValidateStep()
        {
            // Datenvalidierung
            if (!checkEditErsatzMeldung.Checked && !checkEditAHV.Checked && !checkEditFAK.Checked && !checkEditGrenzgänger.Checked && !checkEditKTG.Checked && !checkEditSteuer.Checked
                && !checkEditUVG.Checked && !checkEditUVGZ.Checked)
            {
                CommonsUI.NotificationHandler.ShowWarning(this, ParamInputPage_ValidateStep_Keine_Domäne_ausgewählt);
                return false;
            }

            // SelectedIndex below zero means no radio item is chosen, so there is no domain to
            // replace.
            if(checkEditErsatzMeldung.Checked && radioGroupAuswahl.SelectedIndex < 0)
            {
                CommonsUI.NotificationHandler.ShowWarning(this, ParamInputPage_ValidateStep_Kein_Domäne_ausgewählt);
                return false;
            }

            if (checkEditErsatzMeldung.Checked)
            {
                // The lookup runs here so a missing ID blocks the step; CreateInputParams repeats
                // it but would quietly store a null ErsatzMeldung instead.
                var decId = GetLastUsedDecId(Convert.ToUInt32(radioGroupAuswahl.EditValue));
                if (decId.IsError)
                {
                    NotificationHandler.ShowError(this, decId.Error.Error);
                    return false;
                }
            }

            // The first check already proves at least one domain flag is set outside replacement
            // mode, so the null return of CreateInputParams for an empty mask is not reached from
            // here.
            var model = CreateInputParams();

            // Changed parameters drop the Xml and Reports made from the old ones; this relies on
            // BrirelioXmlInputParams.Equals comparing by value.
            if (Model.BrirelioXmlInputParams != null && !model.Equals(Model.BrirelioXmlInputParams))
            {
                Model.Xml = null;
                Model.Reports = null;
            }
            Model.BrirelioXmlInputParams = model;
            return true;
        }

        public Action<bool> Busy { get; set; }

        public void InitializePage()
        {
           
        }

        /// <summary>
        /// Runs each time the page is shown, so it must rebuild all control state from Model.
        /// </summary>
        public void OnActivated()
        {
            var vonBisMonatBisEnabled = _configDao.GetModel(ConfigKeys.ElmEnableMonthInYearlyProcess)?.Value;
            // A missing or empty setting hides the month range; a value that is not a boolean
            // string makes Convert.ToBoolean throw. Hidden spin edits still pass their current
            // values to CreateInputParams.
            var enabled = !vonBisMonatBisEnabled.IsNullOrEmpty() && Convert.ToBoolean(vonBisMonatBisEnabled);
            spinEditVonMonat.Visible = enabled;
            spinEditBisMonat.Visible = enabled;
            labelControlVonMonat.Visible = enabled;
            labelControlBisMonat.Visible = enabled;
            // The year comes back from Date.End, and replacement mode from whether an
            // ErsatzMeldung ID was stored.
            if (Model.BrirelioXmlInputParams != null)
            {
                xtraUserControlJahrSelektion1.SetJahr(Model.BrirelioXmlInputParams.Date.End.Year);
                checkEditErsatzMeldung.Checked = Model.BrirelioXmlInputParams.ErsatzMeldung.IsNotNullOrEmpty();
                checkEditAHV.Checked = Model.BrirelioXmlInputParams.IsAHVSelected;
                checkEditFAK.Checked = Model.BrirelioXmlInputParams.IsFAKSelected;
                checkEditGrenzgänger.Checked = Model.BrirelioXmlInputParams.IsCrossBorderSelected;
                checkEditKTG.Checked = Model.BrirelioXmlInputParams.IsKTGSelected;
                checkEditSteuer.Checked = Model.BrirelioXmlInputParams.IsSteuerSelected;
                checkEditUVG.Checked = Model.BrirelioXmlInputParams.IsUVGSelected;
                checkEditUVGZ.Checked = Model.BrirelioXmlInputParams.IsUVGZSelected;
                checkEditTestDatenQS.Checked = Model.BrirelioXmlInputParams.Is4Test;
                checkEditExcludeEmployees.Checked = Model.BrirelioXmlInputParams.EmployeeToBeExcluded.IsNotNullOrEmpty();

                mitarbeiterSelectorMulti1.SetSelected(Model.BrirelioXmlInputParams.EmployeeToBeExcluded);
                checkEditKtgIncomplete.Checked = Model.BrirelioXmlInputParams.KtgIncomplete;
                checkEditUvgIncomplete.Checked = Model.BrirelioXmlInputParams.UvgIncomplete;
                checkEditUvgzIncomplete.Checked = Model.BrirelioXmlInputParams.UvgzIncomplete;
            }
            else
            {
                // First visit: the selector lists employees with salary in the year, with none
                // checked.
                mitarbeiterSelectorMulti1.ShowAllWIthSalaryImYear().CheckAllAsDefault(false);
            }

            // Calling the handlers directly syncs the dependent panels and enabled states even
            // when no Checked value changed, as on the first visit; they ignore sender and e, so
            // null is passed.
            checkEditExcludeEmployees_CheckedChanged(null, null);
            checkEditErsatzMeldung_CheckedChanged(null, null);
            checkEditUVG_CheckedChanged(null, null);
            checkEditUVGZ_CheckedChanged(null, null);
            checkEditKTG_CheckedChanged(null, null);

            _selectorHandler.Check();
        }

        public SimpleButton NextButton => simpleButtonNext;

        /// <summary>
        /// This page offers no back button.
        /// </summary>
        public SimpleButton PreviousButton => null;

        /// <summary>
        /// Unchecking empties the selection, so CreateInputParams then passes no excluded
        /// employees.
        /// </summary>
        private void checkEditExcludeEmployees_CheckedChanged(object sender, EventArgs e)
        {
            mitarbeiterSelectorMulti1.Enabled = checkEditExcludeEmployees.Checked;
            if (!checkEditExcludeEmployees.Checked)
            {
                mitarbeiterSelectorMulti1.ClearSelection();
            }
        }

        /// <summary>
        /// Setting UVG, UVGZ and KTG here also raises their change handlers, which enable or
        /// disable the matching incomplete boxes.
        /// </summary>
        private void CheckAll(bool check)
        {
            checkEditAHV.Checked = check;
            checkEditFAK.Checked = check;
            checkEditGrenzgänger.Checked = check;
            checkEditKTG.Checked = check;
            checkEditSteuer.Checked = check;
            checkEditUVG.Checked = check;
            checkEditUVGZ.Checked = check;
        }

        /// <summary>
        /// Builds the Uart bit mask. In replacement mode it is the EditValue of the chosen radio
        /// item, and ErsatzMeldung is the last used ID, or null if the lookup fails. Otherwise each
        /// ticked domain ORs in its flag; ticking AHV and UVG gives AHV | UVG.
        /// </summary>
        private BrirelioXmlInputParams CreateInputParams()
        {
            uint uart;
            string ersatzmeldung = null;

            if (checkEditErsatzMeldung.Checked)
            {
                uart = Convert.ToUInt32(radioGroupAuswahl.EditValue);
                var decId = GetLastUsedDecId(uart);
                ersatzmeldung = decId.IsSuccess ? decId.Result : null;
            }
            else
            {
                uart = checkEditAHV.Checked ? (uint)Commons.BrirelioAuswahl.AHV : 0;
                uart |= checkEditUVG.Checked ? (uint)Commons.BrirelioAuswahl.UVG : 0;
                uart |= checkEditSteuer.Checked ? (uint)Commons.BrirelioAuswahl.STEUER : 0;
                uart |= checkEditKTG.Checked ? (uint)Commons.BrirelioAuswahl.KTG : 0;
                uart |= checkEditFAK.Checked ? (uint)Commons.BrirelioAuswahl.FAK : 0;
                uart |= checkEditUVGZ.Checked ? (uint)Commons.BrirelioAuswahl.UVGZ : 0;
                uart |= checkEditGrenzgänger.Checked ? (uint)Commons.BrirelioAuswahl.QSTGrenzgänger : 0;

                // Nothing ticked: an error is shown and null returned, so callers must handle
                // null.
                if (uart == 0)
                {
                    NotificationHandler.ShowError(this, Resources.BitteWählenSieMindestensEineOptionDieSieGenerierenMöchten);
                    return null;
                }
            }

            // Month example: from 3 and to 5 give a start on the first of March and an end on the
            // last day of May, through LastDayOfMonth. The spin edits are limited to 1–12, which
            // keeps these DateTime constructors valid.
            var jahr = Convert.ToInt32(xtraUserControlJahrSelektion1.GetLLJahr().jahr);
            var vonMonat = Convert.ToInt32(spinEditVonMonat.Value);
            var bisMonat = Convert.ToInt32(spinEditBisMonat.Value);
            var dateStart = new DateTime(jahr, vonMonat, 1);
            var dateEnd = new DateTime(jahr, bisMonat, 1).LastDayOfMonth();
            // ProPerson is always false and ReportDataType always Elm for this page.
            return new BrirelioXmlInputParams(dateStart, dateEnd)
            {
                Is4Test = checkEditTestDatenQS.Checked,
                ErsatzMeldung = ersatzmeldung,
                Uart = uart,
                ReportDataType = Commons.ReportDataType.Elm,
                ProPerson = false,
                EmployeeToBeExcluded = mitarbeiterSelectorMulti1.Selected,
                UvgzIncomplete = checkEditUvgzIncomplete.Checked,
                UvgIncomplete = checkEditUvgIncomplete.Checked,
                KtgIncomplete = checkEditKtgIncomplete.Checked
            };
        }

        /// <summary>
        /// Switches between domain check boxes and the replacement radio group; only one set is
        /// visible at a time.
        /// </summary>
        private void checkEditErsatzMeldung_CheckedChanged(object sender, EventArgs e)
        {
            panelControlAuswahl.Visible = !checkEditErsatzMeldung.Checked;
            panelControlErsatzMeldung.Visible = checkEditErsatzMeldung.Checked;
        }

        /// <summary>
        /// Master box: ticks or clears all seven domains at once.
        /// </summary>
        private void checkUnCheckAll_CheckedChanged_1(object sender, EventArgs e)
        {
            CheckAll(checkUnCheckAll.Checked);
        }

        /// <summary>
        /// An empty or null ID from the DAO becomes a failure with a message, so callers test
        /// IsError or IsSuccess rather than checking for null.
        /// </summary>
        private Maybe<String, IErrorLog> GetLastUsedDecId(uint uart)
        {
            // The bit mask is cast to Commons.BrirelioAuswahl for the DAO call.
            string result = _elmResultDao.GetLastUsedDecID((Commons.BrirelioAuswahl)uart);

            if (string.IsNullOrEmpty(result))
            {
                return Maybe<string, IErrorLog>.CreateFailure(new ErrorLog(CannotFindAnySuccessfulllyTransmittedEntryInELMResultForTheGivenJahresmeldungSelection));
            }
            return Maybe<string, IErrorLog>.CreateSuccess(result);
        }

        /// <summary>
        /// Each incomplete box is enabled only with its domain. A disabled box keeps its Checked
        /// value, and CreateInputParams still reads it.
        /// </summary>
        private void checkEditUVG_CheckedChanged(object sender, EventArgs e)
        {
            checkEditUvgIncomplete.Enabled = checkEditUVG.Checked;
        }

        private void checkEditUVGZ_CheckedChanged(object sender, EventArgs e)
        {
            checkEditUvgzIncomplete.Enabled = checkEditUVGZ.Checked;
        }

        private void checkEditKTG_CheckedChanged(object sender, EventArgs e)
        {
            checkEditKtgIncomplete.Enabled = checkEditKTG.Checked;
        }

        /// <summary>
        /// Disposes the designer container, which owns toolTipController1.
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
        /// Designer layout. Positions, captions, and the radio item values (which become Uart in
        /// replacement mode) come from the resource file. The month spin edits are bounded to 1–12.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ParamInputPage));
            var bisMonatButtonImageOptions = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            var bisMonatButtonAppearance = new DevExpress.Utils.SerializableAppearanceObject();
            var bisMonatButtonAppearanceHovered = new DevExpress.Utils.SerializableAppearanceObject();
            var bisMonatButtonAppearancePressed = new DevExpress.Utils.SerializableAppearanceObject();
            var bisMonatButtonAppearanceDisabled = new DevExpress.Utils.SerializableAppearanceObject();
            var vonMonatButtonImageOptions = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            var vonMonatButtonAppearance = new DevExpress.Utils.SerializableAppearanceObject();
            var vonMonatButtonAppearanceHovered = new DevExpress.Utils.SerializableAppearanceObject();
            var vonMonatButtonAppearancePressed = new DevExpress.Utils.SerializableAppearanceObject();
            var vonMonatButtonAppearanceDisabled = new DevExpress.Utils.SerializableAppearanceObject();
            simpleButtonNext = new SimpleButton();
            toolTipController1 = new DevExpress.Utils.ToolTipController(components);
            panelControlAuswahl = new PanelControl();
            labelControlUnvollständigKtg = new LabelControl();
            labelControlUnvollständigUvgz = new LabelControl();
            labelControlUnvollständigUvg = new LabelControl();
            checkEditKtgIncomplete = new CheckEdit();
            checkEditUvgzIncomplete = new CheckEdit();
            checkEditUvgIncomplete = new CheckEdit();
            checkEditGrenzgänger = new CheckEdit();
            checkUnCheckAll = new CheckEdit();
            checkEditSteuer = new CheckEdit();
            checkEditAHV = new CheckEdit();
            checkEditFAK = new CheckEdit();
            checkEditKTG = new CheckEdit();
            checkEditUVG = new CheckEdit();
            checkEditUVGZ = new CheckEdit();
            panelControlErsatzMeldung = new PanelControl();
            radioGroupAuswahl = new RadioGroup();
            xtraUserControlJahrSelektion1 = new XtraUserControlJahrSelektion();
            mitarbeiterSelectorMulti1 = new MitarbeiterSelectorMulti();
            checkEditExcludeEmployees = new CheckEdit();
            checkEditTestDatenQS = new CheckEdit();
            labelControlOptions = new LabelControl();
            labelControlDomain = new LabelControl();
            labelControlTitleJahr = new LabelControl();
            spinEditBisMonat = new SpinEdit();
            spinEditVonMonat = new SpinEdit();
            labelControlBisMonat = new LabelControl();
            labelControlVonMonat = new LabelControl();
            checkEditErsatzMeldung = new CheckEdit();
            ((System.ComponentModel.ISupportInitialize)panelControlAuswahl).BeginInit();
            panelControlAuswahl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)checkEditKtgIncomplete.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditUvgzIncomplete.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditUvgIncomplete.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditGrenzgänger.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkUnCheckAll.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditSteuer.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditAHV.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditFAK.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditKTG.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditUVG.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditUVGZ.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControlErsatzMeldung).BeginInit();
            panelControlErsatzMeldung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)radioGroupAuswahl.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditExcludeEmployees.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditTestDatenQS.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinEditBisMonat.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinEditVonMonat.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditErsatzMeldung.Properties).BeginInit();
            SuspendLayout();
            // 
            // simpleButtonNext
            // 
            resources.ApplyResources(simpleButtonNext, "simpleButtonNext");
            simpleButtonNext.Name = "simpleButtonNext";
            // 
            // panelControlAuswahl
            // 
            panelControlAuswahl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControlAuswahl.Controls.Add(labelControlUnvollständigKtg);
            panelControlAuswahl.Controls.Add(labelControlUnvollständigUvgz);
            panelControlAuswahl.Controls.Add(labelControlUnvollständigUvg);
            panelControlAuswahl.Controls.Add(checkEditKtgIncomplete);
            panelControlAuswahl.Controls.Add(checkEditUvgzIncomplete);
            panelControlAuswahl.Controls.Add(checkEditUvgIncomplete);
            panelControlAuswahl.Controls.Add(checkEditGrenzgänger);
            panelControlAuswahl.Controls.Add(checkUnCheckAll);
            panelControlAuswahl.Controls.Add(checkEditSteuer);
            panelControlAuswahl.Controls.Add(checkEditAHV);
            panelControlAuswahl.Controls.Add(checkEditFAK);
            panelControlAuswahl.Controls.Add(checkEditKTG);
            panelControlAuswahl.Controls.Add(checkEditUVG);
            panelControlAuswahl.Controls.Add(checkEditUVGZ);
            resources.ApplyResources(panelControlAuswahl, "panelControlAuswahl");
            panelControlAuswahl.Name = "panelControlAuswahl";
            // 
            // labelControlUnvollständigKtg
            // 
            labelControlUnvollständigKtg.Appearance.Options.UseImage = true;
            labelControlUnvollständigKtg.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("labelControlUnvollständigKtg.ImageOptions.SvgImage");
            labelControlUnvollständigKtg.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            resources.ApplyResources(labelControlUnvollständigKtg, "labelControlUnvollständigKtg");
            labelControlUnvollständigKtg.Name = "labelControlUnvollständigKtg";
            // 
            // labelControlUnvollständigUvgz
            // 
            labelControlUnvollständigUvgz.Appearance.Options.UseImage = true;
            labelControlUnvollständigUvgz.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("labelControlUnvollständigUvgz.ImageOptions.SvgImage");
            labelControlUnvollständigUvgz.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            resources.ApplyResources(labelControlUnvollständigUvgz, "labelControlUnvollständigUvgz");
            labelControlUnvollständigUvgz.Name = "labelControlUnvollständigUvgz";
            // 
            // labelControlUnvollständigUvg
            // 
            labelControlUnvollständigUvg.Appearance.Options.UseImage = true;
            labelControlUnvollständigUvg.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("labelControlUnvollständigUvg.ImageOptions.SvgImage");
            labelControlUnvollständigUvg.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            resources.ApplyResources(labelControlUnvollständigUvg, "labelControlUnvollständigUvg");
            labelControlUnvollständigUvg.Name = "labelControlUnvollständigUvg";
            // 
            // checkEditKtgIncomplete
            // 
            resources.ApplyResources(checkEditKtgIncomplete, "checkEditKtgIncomplete");
            checkEditKtgIncomplete.Name = "checkEditKtgIncomplete";
            checkEditKtgIncomplete.Properties.AutoWidth = true;
            checkEditKtgIncomplete.Properties.Caption = resources.GetString("checkEditKtgIncomplete.Properties.Caption");
            // 
            // checkEditUvgzIncomplete
            // 
            resources.ApplyResources(checkEditUvgzIncomplete, "checkEditUvgzIncomplete");
            checkEditUvgzIncomplete.Name = "checkEditUvgzIncomplete";
            checkEditUvgzIncomplete.Properties.AutoWidth = true;
            checkEditUvgzIncomplete.Properties.Caption = resources.GetString("checkEditUvgzIncomplete.Properties.Caption");
            // 
            // checkEditUvgIncomplete
            // 
            resources.ApplyResources(checkEditUvgIncomplete, "checkEditUvgIncomplete");
            checkEditUvgIncomplete.Name = "checkEditUvgIncomplete";
            checkEditUvgIncomplete.Properties.AutoWidth = true;
            checkEditUvgIncomplete.Properties.Caption = resources.GetString("checkEditUvgIncomplete.Properties.Caption");
            // 
            // checkEditGrenzgänger
            // 
            resources.ApplyResources(checkEditGrenzgänger, "checkEditGrenzgänger");
            checkEditGrenzgänger.Name = "checkEditGrenzgänger";
            checkEditGrenzgänger.Properties.AutoWidth = true;
            checkEditGrenzgänger.Properties.Caption = resources.GetString("checkEditGrenzgänger.Properties.Caption");
            // 
            // checkUnCheckAll
            // 
            resources.ApplyResources(checkUnCheckAll, "checkUnCheckAll");
            checkUnCheckAll.Name = "checkUnCheckAll";
            checkUnCheckAll.Properties.AutoHeight = (bool)resources.GetObject("checkUnCheckAll.Properties.AutoHeight");
            checkUnCheckAll.Properties.AutoWidth = true;
            checkUnCheckAll.Properties.Caption = resources.GetString("checkUnCheckAll.Properties.Caption");
            checkUnCheckAll.Properties.GlyphAlignment = (DevExpress.Utils.HorzAlignment)resources.GetObject("checkUnCheckAll.Properties.GlyphAlignment");
            checkUnCheckAll.CheckedChanged += checkUnCheckAll_CheckedChanged_1;
            // 
            // checkEditSteuer
            // 
            resources.ApplyResources(checkEditSteuer, "checkEditSteuer");
            checkEditSteuer.Name = "checkEditSteuer";
            checkEditSteuer.Properties.AutoWidth = true;
            checkEditSteuer.Properties.Caption = resources.GetString("checkEditSteuer.Properties.Caption");
            // 
            // checkEditAHV
            // 
            resources.ApplyResources(checkEditAHV, "checkEditAHV");
            checkEditAHV.Name = "checkEditAHV";
            checkEditAHV.Properties.AutoWidth = true;
            checkEditAHV.Properties.Caption = resources.GetString("checkEditAHV.Properties.Caption");
            // 
            // checkEditFAK
            // 
            resources.ApplyResources(checkEditFAK, "checkEditFAK");
            checkEditFAK.Name = "checkEditFAK";
            checkEditFAK.Properties.AutoWidth = true;
            checkEditFAK.Properties.Caption = resources.GetString("checkEditFAK.Properties.Caption");
            // 
            // checkEditKTG
            // 
            resources.ApplyResources(checkEditKTG, "checkEditKTG");
            checkEditKTG.Name = "checkEditKTG";
            checkEditKTG.Properties.AutoWidth = true;
            checkEditKTG.Properties.Caption = resources.GetString("checkEditKTG.Properties.Caption");
            checkEditKTG.CheckedChanged += checkEditKTG_CheckedChanged;
            // 
            // checkEditUVG
            // 
            resources.ApplyResources(checkEditUVG, "checkEditUVG");
            checkEditUVG.Name = "checkEditUVG";
            checkEditUVG.Properties.AutoWidth = true;
            checkEditUVG.Properties.Caption = resources.GetString("checkEditUVG.Properties.Caption");
            checkEditUVG.CheckedChanged += checkEditUVG_CheckedChanged;
            // 
            // checkEditUVGZ
            // 
            resources.ApplyResources(checkEditUVGZ, "checkEditUVGZ");
            checkEditUVGZ.Name = "checkEditUVGZ";
            checkEditUVGZ.Properties.AutoWidth = true;
            checkEditUVGZ.Properties.Caption = resources.GetString("checkEditUVGZ.Properties.Caption");
            checkEditUVGZ.CheckedChanged += checkEditUVGZ_CheckedChanged;
            // 
            // panelControlErsatzMeldung
            // 
            panelControlErsatzMeldung.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControlErsatzMeldung.Controls.Add(radioGroupAuswahl);
            resources.ApplyResources(panelControlErsatzMeldung, "panelControlErsatzMeldung");
            panelControlErsatzMeldung.Name = "panelControlErsatzMeldung";
            // 
            // radioGroupAuswahl
            // 
            resources.ApplyResources(radioGroupAuswahl, "radioGroupAuswahl");
            radioGroupAuswahl.Name = "radioGroupAuswahl";
            radioGroupAuswahl.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            radioGroupAuswahl.Properties.Appearance.Options.UseBackColor = true;
            radioGroupAuswahl.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            radioGroupAuswahl.Properties.Items.AddRange(new[]
            {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupAuswahl.Properties.Items"), resources.GetString("radioGroupAuswahl.Properties.Items1")),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupAuswahl.Properties.Items2"), resources.GetString("radioGroupAuswahl.Properties.Items3")),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupAuswahl.Properties.Items4"), resources.GetString("radioGroupAuswahl.Properties.Items5")),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupAuswahl.Properties.Items6"), resources.GetString("radioGroupAuswahl.Properties.Items7")),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupAuswahl.Properties.Items8"), resources.GetString("radioGroupAuswahl.Properties.Items9")),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupAuswahl.Properties.Items10"), resources.GetString("radioGroupAuswahl.Properties.Items11")),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupAuswahl.Properties.Items12"), resources.GetString("radioGroupAuswahl.Properties.Items13"))
            });
            radioGroupAuswahl.Properties.ItemVertAlignment = RadioItemVertAlignment.Top;
            radioGroupAuswahl.Properties.Padding = new System.Windows.Forms.Padding(20, 4, 4, 4);
            // 
            // xtraUserControlJahrSelektion1
            // 
            resources.ApplyResources(xtraUserControlJahrSelektion1, "xtraUserControlJahrSelektion1");
            xtraUserControlJahrSelektion1.Name = "xtraUserControlJahrSelektion1";
            xtraUserControlJahrSelektion1.NotifyEnabled = true;
            xtraUserControlJahrSelektion1.Value = null;
            // 
            // mitarbeiterSelectorMulti1
            // 
            mitarbeiterSelectorMulti1.ErrorText = "";
            resources.ApplyResources(mitarbeiterSelectorMulti1, "mitarbeiterSelectorMulti1");
            mitarbeiterSelectorMulti1.Name = "mitarbeiterSelectorMulti1";
            mitarbeiterSelectorMulti1.NotifyEnabled = true;
            // 
            // checkEditExcludeEmployees
            // 
            resources.ApplyResources(checkEditExcludeEmployees, "checkEditExcludeEmployees");
            checkEditExcludeEmployees.Name = "checkEditExcludeEmployees";
            checkEditExcludeEmployees.Properties.AutoWidth = true;
            checkEditExcludeEmployees.Properties.Caption = resources.GetString("checkEditExcludeEmployees.Properties.Caption");
            checkEditExcludeEmployees.CheckedChanged += checkEditExcludeEmployees_CheckedChanged;
            // 
            // checkEditTestDatenQS
            // 
            resources.ApplyResources(checkEditTestDatenQS, "checkEditTestDatenQS");
            checkEditTestDatenQS.Name = "checkEditTestDatenQS";
            checkEditTestDatenQS.Properties.AutoWidth = true;
            checkEditTestDatenQS.Properties.Caption = resources.GetString("checkEditTestDatenQS.Properties.Caption");
            // 
            // labelControlOptions
            // 
            labelControlOptions.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlOptions.Appearance.Font");
            labelControlOptions.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControlOptions, "labelControlOptions");
            labelControlOptions.Name = "labelControlOptions";
            // 
            // labelControlDomain
            // 
            labelControlDomain.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlDomain.Appearance.Font");
            labelControlDomain.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControlDomain, "labelControlDomain");
            labelControlDomain.Name = "labelControlDomain";
            // 
            // labelControlTitleJahr
            // 
            labelControlTitleJahr.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlTitleJahr.Appearance.Font");
            labelControlTitleJahr.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControlTitleJahr, "labelControlTitleJahr");
            labelControlTitleJahr.Name = "labelControlTitleJahr";
            // 
            // spinEditBisMonat
            // 
            resources.ApplyResources(spinEditBisMonat, "spinEditBisMonat");
            spinEditBisMonat.Name = "spinEditBisMonat";
            spinEditBisMonat.Properties.Buttons.AddRange(new[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(
                    (DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("spinEditBisMonat.Properties.Buttons"),
                    resources.GetString("spinEditBisMonat.Properties.Buttons1"),
                    (int)resources.GetObject("spinEditBisMonat.Properties.Buttons2"),
                    (bool)resources.GetObject("spinEditBisMonat.Properties.Buttons3"),
                    (bool)resources.GetObject("spinEditBisMonat.Properties.Buttons4"),
                    (bool)resources.GetObject("spinEditBisMonat.Properties.Buttons5"),
                    bisMonatButtonImageOptions,
                    new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None),
                    bisMonatButtonAppearance,
                    bisMonatButtonAppearanceHovered,
                    bisMonatButtonAppearancePressed,
                    bisMonatButtonAppearanceDisabled,
                    resources.GetString("spinEditBisMonat.Properties.Buttons6"),
                    resources.GetObject("spinEditBisMonat.Properties.Buttons7"),
                    (DevExpress.Utils.SuperToolTip)resources.GetObject("spinEditBisMonat.Properties.Buttons8"),
                    (DevExpress.Utils.ToolTipAnchor)resources.GetObject("spinEditBisMonat.Properties.Buttons9"))
            });
            spinEditBisMonat.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spinEditBisMonat.Properties.MaxValue = new decimal(new int[] { 12, 0, 0, 0 });
            spinEditBisMonat.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            spinEditBisMonat.TabStop = false;
            // 
            // spinEditVonMonat
            // 
            resources.ApplyResources(spinEditVonMonat, "spinEditVonMonat");
            spinEditVonMonat.Name = "spinEditVonMonat";
            spinEditVonMonat.Properties.Buttons.AddRange(new[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(
                    (DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("spinEditVonMonat.Properties.Buttons"),
                    resources.GetString("spinEditVonMonat.Properties.Buttons1"),
                    (int)resources.GetObject("spinEditVonMonat.Properties.Buttons2"),
                    (bool)resources.GetObject("spinEditVonMonat.Properties.Buttons3"),
                    (bool)resources.GetObject("spinEditVonMonat.Properties.Buttons4"),
                    (bool)resources.GetObject("spinEditVonMonat.Properties.Buttons5"),
                    vonMonatButtonImageOptions,
                    new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None),
                    vonMonatButtonAppearance,
                    vonMonatButtonAppearanceHovered,
                    vonMonatButtonAppearancePressed,
                    vonMonatButtonAppearanceDisabled,
                    resources.GetString("spinEditVonMonat.Properties.Buttons6"),
                    resources.GetObject("spinEditVonMonat.Properties.Buttons7"),
                    (DevExpress.Utils.SuperToolTip)resources.GetObject("spinEditVonMonat.Properties.Buttons8"),
                    (DevExpress.Utils.ToolTipAnchor)resources.GetObject("spinEditVonMonat.Properties.Buttons9"))
            });
            spinEditVonMonat.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spinEditVonMonat.Properties.MaxValue = new decimal(new int[] { 12, 0, 0, 0 });
            spinEditVonMonat.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            spinEditVonMonat.TabStop = false;
            // 
            // labelControlBisMonat
            // 
            resources.ApplyResources(labelControlBisMonat, "labelControlBisMonat");
            labelControlBisMonat.Name = "labelControlBisMonat";
            // 
            // labelControlVonMonat
            // 
            resources.ApplyResources(labelControlVonMonat, "labelControlVonMonat");
            labelControlVonMonat.Name = "labelControlVonMonat";
            // 
            // checkEditErsatzMeldung
            // 
            resources.ApplyResources(checkEditErsatzMeldung, "checkEditErsatzMeldung");
            checkEditErsatzMeldung.Name = "checkEditErsatzMeldung";
            checkEditErsatzMeldung.Properties.AutoWidth = true;
            checkEditErsatzMeldung.Properties.Caption = resources.GetString("checkEditErsatzMeldung.Properties.Caption");
            checkEditErsatzMeldung.CheckedChanged += checkEditErsatzMeldung_CheckedChanged;
            // 
            // ParamInputPage
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(labelControlDomain);
            Controls.Add(labelControlTitleJahr);
            Controls.Add(spinEditBisMonat);
            Controls.Add(spinEditVonMonat);
            Controls.Add(labelControlBisMonat);
            Controls.Add(labelControlVonMonat);
            Controls.Add(xtraUserControlJahrSelektion1);
            Controls.Add(panelControlErsatzMeldung);
            Controls.Add(checkEditErsatzMeldung);
            Controls.Add(labelControlOptions);
            Controls.Add(checkEditExcludeEmployees);
            Controls.Add(mitarbeiterSelectorMulti1);
            Controls.Add(checkEditTestDatenQS);
            Controls.Add(simpleButtonNext);
            Controls.Add(panelControlAuswahl);
            Name = "ParamInputPage";
            ((System.ComponentModel.ISupportInitialize)panelControlAuswahl).EndInit();
            panelControlAuswahl.ResumeLayout(false);
            panelControlAuswahl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)checkEditKtgIncomplete.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditUvgzIncomplete.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditUvgIncomplete.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditGrenzgänger.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkUnCheckAll.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditSteuer.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditAHV.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditFAK.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditKTG.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditUVG.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditUVGZ.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControlErsatzMeldung).EndInit();
            panelControlErsatzMeldung.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)radioGroupAuswahl.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditExcludeEmployees.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditTestDatenQS.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinEditBisMonat.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinEditVonMonat.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditErsatzMeldung.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
