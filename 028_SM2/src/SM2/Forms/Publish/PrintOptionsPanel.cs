/*
 * Lets the user pick the printer for publishing a report. The Load handler fills the combo box
 * with the installed printer names, and ToUI selects the printer stored in the publishing profile.
 * Configuration returns the combo box text as a PrintConfiguration.
 */
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Resources;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.Controllers;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using Commons;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.Properties;
using SM2.Forms.Publish;
using Payroll.Model.API;
using Payroll.LinkedService.API;
using Payroll.LinkedService.Impl.Print;

namespace SM2.Forms.Publish;

public partial class PrintOptionsPanel : XtraUserControl, IPublishingDataControl
{
    private readonly PublishingProfileDao _publishingProfileDao = Bootstrapper.GetInstance<PublishingProfileDao>();
    private readonly MouseScrollController _mouseController;

    public PrintOptionsPanel()
    {
        InitializeComponent();

        _mouseController = new MouseScrollController(this);
    }

    public void FocusFirstControl()
    {
        comboBoxEditPrinter.Focus();
    }

    public IReportLinkConfiguration Configuration
    {
        get
        {
            var config = new PrintConfiguration
            {
                Printer = comboBoxEditPrinter.Text
            };
            return config;
        }
    }

    public XtraUserControl Control => this;

    /// <summary>
    /// The combo box itself, not an inner control, is registered with the mandatory rule, so the
    /// printer choice is the required field.
    /// </summary>
    public List<ValidationControlItem> ValidatingControls => new()
    {
        new ValidationControlItem(comboBoxEditPrinter, new MandatoryValidationRule<BaseEdit, BaseControl>())
    };

    public void ToUI(ReportLinkedServiceType reportType, LinkServiceType serviceType)
    {
        var publishingProfile = _publishingProfileDao.Get((int)reportType, (int)serviceType);
        comboBoxEditPrinter.EditValue = publishingProfile?.Printer;
    }

    private void FileOptionsPanel_Load(object sender, System.EventArgs e)
    {
        if (DesignMode)
        {
            return;
        }

        FillPrinters();
    }

    private void FillPrinters()
    {
        // Clearing first keeps the list free of duplicates if Load runs more than once.
        comboBoxEditPrinter.Properties.Items.Clear();

        foreach (var strPrinter in PrinterSettings.InstalledPrinters)
        {
            comboBoxEditPrinter.Properties.Items.Add(strPrinter);
        }
    }
}
