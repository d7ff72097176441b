/*
 * Loads, edits and saves the publishing options for salary sheets: the report to use, the default
 * publishing channel, the owner password, and four publishing profiles (file, mail, printer and
 * e-post). ToUI fills the printer list and the report list, takes the four profiles from the
 * model, reads two config values and copies everything into the controls. FromUI copies the
 * control values back into the held profiles and two nullable fields, and SaveModel writes those
 * fields as config values and saves the password and all four profiles. ToUI must run before
 * FromUI or SaveModel, because the profile fields stay null until GetProfiles sets them. FromUI
 * must run before SaveModel, or SaveModel writes the values that ToUI loaded.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using Commons;
using Commons.API.Service;
using Commons.API.i18n;
using CommonsUI.Decorators;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.UserControls.LinkedServiceToken;
using SM2.Properties;

namespace SM2.Forms.Optionen
{
    internal partial class OptionenLohnblattForm : ModelControlBase<OptionConfigModel>
    {
        private readonly IFilePwdService _filePwdService = Bootstrapper.GetInstance<IFilePwdService>();
        private readonly PublishingProfileDao _publishingProfileDao = Bootstrapper.GetInstance<PublishingProfileDao>();
        private readonly ConfigDao _configDao = Bootstrapper.GetInstance<ConfigDao>();
        /// <summary>
        /// Set only by GetProfiles; FromUI and SaveModel use these four fields without a null
        /// check.
        /// </summary>
        private Payroll.Model.Impl.PublishingProfile _profileModelFile;
        private Payroll.Model.Impl.PublishingProfile _profileModelMail;
        private Payroll.Model.Impl.PublishingProfile _profileModelPrinter;
        private Payroll.Model.Impl.PublishingProfile _profileModelEpost;
        /// <summary>
        /// Names of the installed printers from the last FillPrinters call; ValidateUI checks the
        /// printer text against this list.
        /// </summary>
        private readonly List<string> _printers = new List<string>();
        private readonly ReportDao _reportDao = Bootstrapper.GetInstance<ReportDao>();
        /// <summary>
        /// Only reports of these two types are offered in the report lookup.
        /// </summary>
        private readonly List<ReportDataType> _allowedReports = new List<ReportDataType>() { ReportDataType.LohnblattPerson, ReportDataType.LohnblattPersonV2 };
        private List<ReportModel> _reportList = new List<ReportModel>();
        /// <summary>
        /// A null value here makes SaveModel pass null for the config value.
        /// </summary>
        private int? _publishingChannelDefault;
        private int? _reportKey;

        public OptionenLohnblattForm()
        {
            InitializeComponent();
            // The root browser opens with no preset path and does no validation of its own;
            // ValidateUI checks the root only together with the file name.
            directoryBrowserControlRoot.NoInitialPath().EnableValidation(false);
            new I18nGridViewDecorator(gridLookUpEdit1View).UseI18nReportname();
        }

        public override void ClearFocus()
        {
            labelControlPwd.Focus();
        }

        public override void FromUI(OptionConfigModel model)
        {
            // EditValue holds the selected ReportModel object from _reportList, so an empty
            // selection gives a null key.
            _reportKey = (gridLookUpEditReports.EditValue as ReportModel)?.KeyReport;
            _profileModelFile.FileName = linkedServiceTokenEditorFileName.Token;
            _profileModelFile.RootDir = directoryBrowserControlRoot.GetPath();
            _profileModelFile.Dir = linkedServiceTokenEditorDirectory.Token;
            
            _profileModelMail.FileName = linkedServiceTokenEditorMail.Token;

            _profileModelPrinter.Printer = comboBoxEditPrinter.Text;
            _profileModelEpost.FileName = linkedServiceTokenEditorEPost.Token;

            _publishingChannelDefault = linkServiceTypeSelector1.ValueAsInt;
        }

        public override void ToUI(OptionConfigModel model)
        {
            // Both lists are filled before any values are set, so the report lookup by key below
            // searches the current _reportList and the printer combo already has its items.
            FillPrinters();
            PopulateComboReports();
            GetProfiles(model);
            pwdEditor1.SetPassword(_filePwdService.GetOwnerPwd());

            var reportKey = _configDao.GetValue(ConfigKeys.PublishingSalarySheetReportKey);
            if (reportKey.IsNotNullOrEmpty())
            {
                try
                {
                    // A value that is not a number throws and is ignored, leaving nothing
                    // selected; "12" selects the report whose KeyReport is 12, or nothing if no
                    // report has that key.
                    _reportKey = int.Parse(reportKey);
                    gridLookUpEditReports.EditValue = _reportList.FirstOrDefault(x => x.KeyReport == _reportKey);
                }
                catch (Exception)
                {
                }
            }
 
            directoryBrowserControlRoot.InitialPath(_profileModelFile.RootDir);
            linkedServiceTokenEditorDirectory.Token = _profileModelFile.Dir;
            linkedServiceTokenEditorFileName.Token = _profileModelFile.FileName;
            comboBoxEditPrinter.Text = _profileModelPrinter.Printer;
            linkedServiceTokenEditorMail.Token = _profileModelMail.FileName;
            linkedServiceTokenEditorEPost.Token = _profileModelEpost.FileName;

            try
            {
                var publishingChannelDefault = _configDao.GetValue(ConfigKeys.SalarySheetPublishingChannelDefault);

                // The value must be non-empty, numeric and a defined LinkServiceType; for example
                // "abc" or an undefined number leaves the selector and the field unchanged.
                if (publishingChannelDefault.IsNotNullOrEmpty() &&
                    int.TryParse(publishingChannelDefault, out var chanId) &&
                    Enum.IsDefined(typeof(LinkServiceType), chanId))
                {
                    _publishingChannelDefault = chanId;
                    this.linkServiceTypeSelector1.Value = (LinkServiceType)_publishingChannelDefault.Value;
                }
            }
            catch (Exception) { }
        }

        public override bool ValidateUI()
        {
            // Old errors are cleared first, so a problem the user has corrected does not stay
            // marked.
            linkedServiceTokenEditorDirectory.ErrorText = null;
            linkedServiceTokenEditorFileName.ErrorText = null;
            directoryBrowserControlRoot.ErrorText = null;
            comboBoxEditPrinter.ErrorText = null;
            

            var ok = true;

            // An empty printer is allowed; a non-empty name must exactly match one of the
            // installed printer names.
            if (comboBoxEditPrinter.Text.IsNotNullOrEmpty() && !_printers.Contains(comboBoxEditPrinter.Text))
            {
                comboBoxEditPrinter.ErrorText =
                    string.Format(Resources.OptionenLohnblattForm_ValidateUI_Drucker__0__steht_nicht_zur_Verfügung,
                        comboBoxEditPrinter.EditValue);
                ok = false;
            }

            // A root directory needs a file name; the directory token may stay empty.
            if (directoryBrowserControlRoot.GetPath().IsNotNullOrEmpty() && linkedServiceTokenEditorFileName.Token.IsNullOrEmpty())
            {
                linkedServiceTokenEditorFileName.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                ok = false;
            }

            return ok;
        }

        public override void SaveModel(OptionConfigModel model)
        {
            // Both config values come from fields that FromUI set, not from the model.
            _configDao.SetValue(ConfigKeys.PublishingSalarySheetReportKey, _reportKey.HasValue ? _reportKey.ToString() : null);

            _configDao.SetValue(ConfigKeys.SalarySheetPublishingChannelDefault, _publishingChannelDefault.HasValue ? _publishingChannelDefault.ToString() : null);
            
            _filePwdService.SaveOwnerPwd(pwdEditor1.GetPassword());
            _publishingProfileDao.Save(_profileModelMail);
            _publishingProfileDao.Save(_profileModelFile);
            _publishingProfileDao.Save(_profileModelPrinter);
            _publishingProfileDao.Save(_profileModelEpost);
        }

        private void GetProfiles(OptionConfigModel model)
        {
            _profileModelFile = model.PublishingProfile.SalarySheetProfile.FileProfile;
            _profileModelMail = model.PublishingProfile.SalarySheetProfile.MailProfile;
            _profileModelPrinter = model.PublishingProfile.SalarySheetProfile.PrinterProfile;
            _profileModelEpost = model.PublishingProfile.SalarySheetProfile.EPostProfile;
        }

        private void PopulateComboReports()
        {
            // The report list is kept in a field so ToUI can look up the saved report key in it.
            _reportList = _reportDao.GetV2Reports(_allowedReports);
            gridLookUpEditReports.Properties.BeginUpdate();
            gridLookUpEditReports.Properties.DataSource = null;
            gridLookUpEditReports.Properties.DataSource = _reportList;

            gridLookUpEditReports.Properties.EndUpdate();
        }

        private void FillPrinters()
        {
            comboBoxEditPrinter.Properties.Items.Clear();
            _printers.Clear();
            // InstalledPrinters yields the printer names, which are stored as strings.
            foreach (var printer in PrinterSettings.InstalledPrinters)
            {
                _printers.Add(printer.ToString());
            }

            comboBoxEditPrinter.Properties.Items.AddRange(_printers);
        }

        private void gridLookUpEditReports_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            // A ReportModel is shown by its GetReportname text; any other value keeps the default
            // display text.
            var report = e.Value as ReportModel;
            if (report != null)
            {
                e.DisplayText = report.GetReportname();
            }
        }
    }
}
