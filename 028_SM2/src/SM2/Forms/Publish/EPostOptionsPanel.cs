/*
 * A panel with one token editor for the file name under which a report is published through the
 * e-post service. ToUI looks up the publishing profile for the given report type and service type
 * and loads its file name into the editor, or a null token when there is no profile. Configuration
 * builds a new EPostConfiguration from the editor's current token, and ValidatingControls marks
 * the editor as mandatory.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Commons;
using CommonsUI;
using CommonsUI.Controllers;
using DevExpress.XtraEditors;
using Payroll.LinkedService.API;
using Payroll.LinkedService.Impl.EPost;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.UserControls.LinkedServiceToken;

namespace SM2.Forms.Publish;

/// <summary>
/// Options of the e-post channel: the file name (with tokens) under which the report goes into the letter or the
/// e-post mailbox; preset from the publishing profile of the report type.
/// </summary>
public class EPostOptionsPanel : XtraUserControl, IPublishingDataControl
{
    private readonly PublishingProfileDao _publishingProfileDao = Bootstrapper.GetInstance<PublishingProfileDao>();
    private readonly LabelControl labelControlFileName = new LabelControl { Text = "Dateiname", Location = new System.Drawing.Point(12, 6), AutoSize = true };
    private readonly LinkedServiceTokenEditor linkedServiceTokenEditorFileName = new LinkedServiceTokenEditor { Location = new System.Drawing.Point(0, 22), Width = 325, Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right };
    private readonly MouseScrollController _mouseController;

    public EPostOptionsPanel()
    {
        Name = "EPostOptionsPanel";
        Size = new System.Drawing.Size(325, 70);
        Controls.Add(linkedServiceTokenEditorFileName);
        Controls.Add(labelControlFileName);
        _mouseController = new MouseScrollController(this);
    }

    public void FocusFirstControl()
    {
        linkedServiceTokenEditorFileName.Focus();
    }

    /// <summary>
    /// Built anew on every read, so it carries whatever the user has typed since ToUI, not the
    /// preset.
    /// </summary>
    public IReportLinkConfiguration Configuration => new EPostConfiguration { MailFileName = linkedServiceTokenEditorFileName.Token };

    public void ToUI(ReportLinkedServiceType reportType, LinkServiceType serviceType)
    {
        // Both enums are cast to int to serve as the DAO's lookup keys; when no profile exists,
        // the ?. below yields a null token instead of throwing.
        var publishingProfile = _publishingProfileDao.Get((int)reportType, (int)serviceType);
        linkedServiceTokenEditorFileName.Token = publishingProfile?.FileName;
    }

    public XtraUserControl Control => this;

    /// <summary>
    /// A new list on each read; the mandatory rule is attached to the editor's inner Control, not
    /// to the token editor itself.
    /// </summary>
    public List<ValidationControlItem> ValidatingControls => new()
    {
        new ValidationControlItem(linkedServiceTokenEditorFileName.Control, new MandatoryValidationRule<BaseEdit, BaseControl>())
    };
}
