/*
 * Edits and reads back the mail-publishing setting, which is a single file-name token. ToUI loads
 * the token from the stored publishing profile for the given report and service type.
 * Configuration wraps the current token in a MailConfiguration.
 */
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.Controllers;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using DevExpress.XtraEditors;
using SM2.Properties;
using SM2.Forms.Publish;
using Payroll.Model.API;
using Payroll.LinkedService.API;
using Payroll.LinkedService.Impl.Mail;
using Commons;

namespace SM2.Forms.Publish;

public partial class MailOptionsPanel : XtraUserControl, IPublishingDataControl
{
    private readonly PublishingProfileDao _publishingProfileDao = Bootstrapper.GetInstance<PublishingProfileDao>();

    private readonly MouseScrollController _mouseController;

    public MailOptionsPanel()
    {
        InitializeComponent();

        _mouseController = new MouseScrollController(this);
    }

    public void FocusFirstControl()
    {
        linkedServiceTokenEditorFileName.Focus();
    }

    public IReportLinkConfiguration Configuration
    {
        get
        {
            // Built fresh on each read, so it carries whatever token is in the editor at that
            // moment.
            var config = new MailConfiguration
            {
                MailFileName = linkedServiceTokenEditorFileName.Token
            };
            return config;
        }
    }

    private void FileOptionsPanel_Load(object sender, System.EventArgs e)
    {
        if (DesignMode)
        {
            return;
        }
    }    
    
    public void ToUI(ReportLinkedServiceType reportType, LinkServiceType serviceType)
    {
        var publishingProfile = _publishingProfileDao.Get((int)reportType, (int)serviceType);
        // When no profile exists for the report and service pair, the token is set to null.
        linkedServiceTokenEditorFileName.Token = publishingProfile?.FileName;
    }

    public XtraUserControl Control => this;

    /// <summary>
    /// The file-name token is the only mandatory input; the list is rebuilt on each read.
    /// </summary>
    public List<ValidationControlItem> ValidatingControls => new()
    {
        new ValidationControlItem(linkedServiceTokenEditorFileName.Control, new MandatoryValidationRule<BaseEdit, BaseControl>())
    };
}
