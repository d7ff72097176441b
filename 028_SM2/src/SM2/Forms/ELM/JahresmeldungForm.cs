/*
 * Lets the user choose a year, a month range and a set of declaration categories, or a single
 * option in replacement mode, and turns that choice into an input-parameter object for an action
 * provider to send, save, view or validate. In normal mode the category checkboxes are combined
 * into a bit mask. In replacement mode the radio value is used directly and the last used ID for
 * it is looked up. Before any of the four actions, a checked AHV box triggers a check of the
 * payroll year's AHV splits, which can open a dialog. A selector handler keeps the four bar
 * buttons enabled only while something is selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using CommonsUI;
using CommonsUI.UserControls;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Payroll.Model;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.Service;
using SM2.BIZ.Util;
using SM2.BIZ.ioc;
using SM2.Dialogs;
using SM2.UIModel;
using NLog;
using DevExpress.XtraEditors.Repository;
using SM2.Properties;
using SM2.UserControls;

namespace SM2.Forms.ELM
{
    internal partial class JahresmeldungForm : ModelControlBase<ElmModel>
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();
        private readonly ElmActionProvider _elmActionProvider;
        /// <summary>
        /// These services are resolved from the Bootstrapper container once, when the form is
        /// constructed. The result DAO supplies the last used ID for replacement mode.
        /// </summary>
        private readonly ELMResult _elmResultDao = Bootstrapper.GetInstance<ELMResult>();
        private readonly AhvSplitService _ahvSplitService = Bootstrapper.GetInstance<AhvSplitService>();
        private readonly IConfigDao _configDao = Bootstrapper.GetInstance<IConfigDao>();
        private readonly SelectorHandler _selectorHandler;

        public JahresmeldungForm()
        {
            InitializeComponent();
            _elmActionProvider = new ElmActionProvider();
            // Both panels occupy the same spot. The replacement-mode toggle shows exactly one of
            // them at a time.
            panelControlErsatzMeldung.Location = panelControlAuswahl.Location;
            // Every employee is listed but none is checked. Whatever the user checks becomes the
            // exclusion list in the input parameters.
            mitarbeiterSelectorMulti1.ShowAll().CheckAllAsDefault(false);
            _selectorHandler = new SelectorHandler();
            // Register returns the handler, so the calls chain and the final instance is stored.
            // Both callbacks write one flag to all four buttons, so none can be clicked while
            // nothing is selected.
            _selectorHandler = _selectorHandler.Register(new List<CheckEdit>
                {
                    checkEditAHV,
                    checkEditFAK,
                    checkEditGrenzgänger,
                    checkEditKTG,
                    checkEditSteuer,
                    checkEditUVG,
                    checkEditUVGZ,
                })
                .Register(new List<RadioGroup>
                {
                    radioGroupAuswahl
                })
                .SelectionChangedAction(
                    anySelected => barButtonItemSave.Enabled
                        = barButtonItemSend.Enabled
                            = barButtonItemValidate.Enabled = barButtonItemView.Enabled = anySelected)
                .RadioSelectionChangedAction(
                    anySelected => barButtonItemSave.Enabled
                        = barButtonItemSend.Enabled
                            = barButtonItemValidate.Enabled = barButtonItemView.Enabled = anySelected);
        }

        /// <summary>
        /// The model is not read. Calling the toggle handler with null arguments syncs panel
        /// visibility with the checkbox, and the first radio item is preselected so replacement
        /// mode always has a value.
        /// </summary>
        public override void ToUI(ElmModel model)
        {
            checkEditErsatzMeldung_CheckedChanged(null, null);
            radioGroupAuswahl.SelectedIndex = 0;
        }

        protected override void AfterLoading(bool readOnly)
        {
            _selectorHandler.Check();
            // Calling the handler directly syncs the selector's enabled state on load, clearing
            // any selection when exclusion is off.
            checkEditExcludeEmployees_CheckedChanged(null, null);
            // A missing config entry yields null, which Convert.ToBoolean turns into false. The
            // month spinners are then disabled and keep their current values.
            var isMonatsBasisForJM = Convert.ToBoolean(_configDao.GetModel(ConfigKeys.ElmEnableMonthInYearlyProcess)?.Value);
            spinEditVonMonat.Enabled = isMonatsBasisForJM;
            spinEditBisMonat.Enabled = isMonatsBasisForJM;
        }


        private void JahresmeldungForm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;
        }

        private void checkEditErsatzMeldung_CheckedChanged(object sender, EventArgs e)
        {
            panelControlAuswahl.Visible = !checkEditErsatzMeldung.Checked;
            panelControlErsatzMeldung.Visible = checkEditErsatzMeldung.Checked;
        }

        /// <summary>
        /// Returns null after showing an error when no category is checked in normal mode.
        /// Otherwise it returns parameters covering whole months of the selected year.
        /// </summary>
        private Payroll.Brirelio.ModelBuilder.BrirelioXmlInputParams CreateInputParams()
        {
            uint uart;

            if (checkEditErsatzMeldung.Checked)
            {
                // The selected radio value becomes the entire mask, so only one option can be
                // reported in replacement mode.
                uart = Convert.ToUInt32(radioGroupAuswahl.EditValue);
            }
            else
            {

                // Bit values are AHV 1, UVG 2, Steuer 8, KTG 16, FAK 32, UVGZ 64 and Grenzgänger
                // 2048. For example, AHV, Steuer and FAK together give 1|8|32 = 41.
                uart = checkEditAHV.Checked ? (uint)1 : 0;
                uart |= checkEditUVG.Checked ? (uint)2 : (uint)0;
                uart |= checkEditSteuer.Checked ? (uint)8 : (uint)0;
                uart |= checkEditKTG.Checked ? (uint)16 : (uint)0;
                uart |= checkEditFAK.Checked ? (uint)32 : (uint)0;
                uart |= checkEditUVGZ.Checked ? (uint)64 : (uint)0;
                uart |= checkEditGrenzgänger.Checked ? (uint)2048 : (uint)0;
                if (uart == 0)
                {
                    NotificationHandler.ShowError(this, Resources.BitteWählenSieMindestensEineOptionDieSieGenerierenMöchten);
                    return null;
                }
            }

            int jahr = Convert.ToInt32(xtraUserControlJahrSelektion1.GetLLJahr().jahr);

            int monatVon = Convert.ToInt32(spinEditVonMonat.Value);
            int monatBis = Convert.ToInt32(spinEditBisMonat.Value);

            // The spinners are limited to 1..12, so both constructors receive valid months. For
            // example, months 3 to 5 span the first of March through the last day of May.
            DateTime von = new DateTime(jahr, monatVon, 1);
            DateTime bis = new DateTime(jahr, monatBis, 1).LastDayOfMonth();

            return new Payroll.Brirelio.ModelBuilder.BrirelioXmlInputParams(von, bis)
            {
                Is4Test = checkEditTestJM.Checked,
                ErsatzMeldung = checkEditErsatzMeldung.Checked ? GetLastUsedDecId(uart) : null,
                Uart = uart,
                ReportDataType = Commons.ReportDataType.XmlReportData,
                ProPerson = false,
                EmployeeToBeExcluded = mitarbeiterSelectorMulti1.Selected,
            };
        }
        

        /// <summary>
        /// Casts the mask to BrirelioAuswahl for the lookup. A null or empty result is only logged
        /// as a warning and is still returned to the caller.
        /// </summary>
        private string GetLastUsedDecId(uint uart)
        {
            string decId = _elmResultDao.GetLastUsedDecID((BrirelioAuswahl)uart);
            if(string.IsNullOrEmpty(decId))
            {
                Logger.Warn(Resources.CannotFindAnySuccessfulllyTransmittedEntryInELMResultForTheGivenJahresmeldungSelection);
            }
            return decId;
        }

        private void checkUnCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            CheckAll(checkUnCheckAll.Checked);
        }

        /// <summary>
        /// Sets all seven category boxes the same way, and each assignment raises that box's
        /// CheckedChanged.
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
        /// Returns true straight away when the splits for the payroll year are reported as stored.
        /// Otherwise it opens the split dialog, keyed by employee browser entries built from key,
        /// personnel number and names, and returns true only when the dialog ends with OK.
        /// </summary>
        private bool CheckEmployeeWithNegativeAhvLon()
        {
            var decYear = Lohnlauf.Abrechnungsdatum.Year;
            var ahvSplits = _ahvSplitService.GetAllAhvSplits(decYear);

            if (_ahvSplitService.AreAhvSplitsStored(ahvSplits.Values.ToList()))
                return true;

            Logger.Debug("AHV-Splits missing..");
            var dialog = new AhvSplitFormDialog
            {
                AhvSplitParameters = new AhvSplitParameters
                {
                    EmployeeSplits = ahvSplits.ToDictionary(x => new PersBrowserStruct { key_mitarbeiter = x.Key.key_mitarbeiter, PersNr = x.Key.PersNr, Name = x.Key.Lastname, Vorname = x.Key.Firstname }, x => x.Value),
                    MeldeJahr = Lohnlauf.Abrechnungsdatum
                }
            };
            return dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK;
        }

        private void barButtonItemSend_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The split check runs only for AHV declarations. If the dialog is not confirmed, the
            // action is abandoned before any input parameters are built.
            if (checkEditAHV.Checked && !CheckEmployeeWithNegativeAhvLon())
            {
                return;
            }
            _elmActionProvider.SendSalaryDeclarationAction(
                checkEditTestJM.Checked,
                checkEditErsatzMeldung.Checked,
                CreateInputParams());
        }

        private void barButtonItemSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (checkEditAHV.Checked && !CheckEmployeeWithNegativeAhvLon())
            {
                return;
            }
            _elmActionProvider.SaveSalaryDeclarationAction(
                checkEditTestJM.Checked,
                checkEditErsatzMeldung.Checked,
                CreateInputParams()).Execute();
        }

        private void barButtonItemView_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (checkEditAHV.Checked && !CheckEmployeeWithNegativeAhvLon())
            {
                return;
            }
            _elmActionProvider.ViewSalaryDeclarationAction(
                checkEditTestJM.Checked,
                checkEditErsatzMeldung.Checked,
                CreateInputParams()).Execute();
        }

        private void barButtonItemValidate_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (checkEditAHV.Checked && !CheckEmployeeWithNegativeAhvLon())
            {
                return;
            }
            _elmActionProvider.ValidateSalaryDeclarationAction(
                checkEditTestJM.Checked,
                checkEditErsatzMeldung.Checked,
                CreateInputParams()).Execute();
        }

        /// <summary>
        /// The selector is usable only while exclusion is on. Turning exclusion off clears the
        /// selection, so stale choices never reach the excluded-employee list.
        /// </summary>
        private void checkEditExcludeEmployees_CheckedChanged(object sender, EventArgs e)
        {
            mitarbeiterSelectorMulti1.Enabled = checkEditExcludeEmployees.Checked;
            if (!checkEditExcludeEmployees.Checked)
                mitarbeiterSelectorMulti1.ClearSelection();
        }
    }
}
