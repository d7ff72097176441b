/*
 * Edits and reads back the file-publishing settings: a root directory picked in a directory
 * browser plus directory and file-name tokens. ToUI fills the three inputs from the stored
 * publishing profile for a report type and service type. The Load handler seeds the root directory
 * from the application options. Configuration turns the current inputs back into a
 * FileConfiguration. Both ToUI and Load call InitialPath, so whichever runs later decides the root
 * shown.
 */
using System.Collections.Generic;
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
using Payroll.LinkedService.Impl.File;

namespace SM2.Forms.Publish
{
    using Optionen = SM2.BIZ.Optionen;
    public partial class FileOptionsPanel : XtraUserControl, IPublishingDataControl
    {
        private readonly PublishingProfileDao _publishingProfileDao = Bootstrapper.GetInstance<PublishingProfileDao>();

        private readonly Optionen _optionen = Bootstrapper.GetInstance<Optionen>();

        private readonly MouseScrollController _mouseController;

        public FileOptionsPanel()
        {
            InitializeComponent();

            _mouseController = new MouseScrollController(this);

            directoryBrowserControl11.EnableValidation(false);
        }

        public void FocusFirstControl()
        {
            directoryBrowserControl11.Focus();
        }

        public XtraUserControl Control => this;

        /// <summary>
        /// A fresh list is built on every read; the root path and the file-name token are
        /// mandatory, the directory token is not.
        /// </summary>
        public List<ValidationControlItem> ValidatingControls => new()
        {
            new ValidationControlItem( directoryBrowserControl11.Control, new MandatoryValidationRule<BaseEdit, BaseControl>()),
            new ValidationControlItem(linkedServiceTokenEditorFileName.Control, new MandatoryValidationRule<BaseEdit, BaseControl>())
        };
        
        private void FileOptionsPanel_Load(object sender, System.EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            var config = _optionen.DataStru();
            // The options path is used only when pfad5aktiv converts to true; otherwise null is
            // passed as the initial path.
            string tmppath = System.Convert.ToBoolean( config.pfad5aktiv) ? config.pfad5.SecureTrim(): null;
            directoryBrowserControl11.InitialPath(tmppath);
        }

        public void ToUI(ReportLinkedServiceType reportType, LinkServiceType serviceType)
        {
            // No profile may exist for the pair, so each input then receives null through the
            // null-conditional reads.
            var publishingProfile = _publishingProfileDao.Get((int)reportType, (int)serviceType);

            directoryBrowserControl11.InitialPath(publishingProfile?.RootDir);
            linkedServiceTokenEditorDirectory.Token = publishingProfile?.Dir;
            linkedServiceTokenEditorFileName.Token = publishingProfile?.FileName;
        }

        public IReportLinkConfiguration Configuration
        {
            get
            {
                // A new configuration is built on each read from the current input values, so it
                // reflects edits made after ToUI.
                var config = new FileConfiguration
                {
                    File = linkedServiceTokenEditorFileName.Token,
                    Folder = linkedServiceTokenEditorDirectory.Token,
                    RootFolder = directoryBrowserControl11.GetPath()
                };

                return config;
            }
        }
    }
}
