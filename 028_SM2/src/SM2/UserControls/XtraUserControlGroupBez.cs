/*
 * Shows a group box whose caption is the text for FeldbezNummer. A header button tagged 1 opens a
 * four-language input dialog and saves the edited caption record. The number is used exactly as
 * set, with no range shift. ShowEditButton stores the visibility and applies it to that header
 * button. Load applies it again and sets the caption.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CommonsUI.Controllers;
using CommonsUI.UIModel;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraBars.Docking2010;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;

namespace SM2.UserControls
{
    public partial class XtraUserControlGroupBez : UserControlBase
    {
        private bool _showEditButton;
        private readonly MouseScrollController _mouseScrollController;
        private readonly Feldbez _feldbezDao = Bootstrapper.GetInstance<Feldbez>();

        /// <summary>
        /// While it stays -1, the designed caption is kept.
        /// </summary>
        [DefaultValue(-1)]
        [Description(@"Der Feldbezeichner von sal_feldbez!")]
        public int FeldbezNummer { get; set; } = -1;

        public XtraUserControlGroupBez()
        {
            InitializeComponent();
            _mouseScrollController = new MouseScrollController(this);
        }

        /// <summary>
        /// Takes effect at once and is applied again on Load, so it may be called before the
        /// control is shown.
        /// </summary>
        public void ShowEditButton(bool visible)
        {
            _showEditButton = visible;
            UpdateView();
        }

        private void UpdateView()
        {
            var editButton = GetEditButton();
            editButton.Properties.Visible = _showEditButton;
        }

        /// <summary>
        /// Finds the edit button by Tag 1 rather than by position. First throws
        /// InvalidOperationException if no header button has that tag, and Convert.ToInt32 turns a
        /// null Tag into 0.
        /// </summary>
        private DevExpress.XtraEditors.ButtonPanel.IBaseButton GetEditButton()
        {
            return groupControl1.CustomHeaderButtons.First(x => Convert.ToInt32(x.Properties.Tag) == 1);
        }

        private void XtraUserControlGroupBez_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;
            
            UpdateView();
            UpdateLabel();
        }

        private void UpdateLabel()
        {
            if (FeldbezNummer != -1)
                groupControl1.Text = Feldbez.FeldBezText(FeldbezNummer);
        }
        
        private void groupControl1_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // Clicks on header buttons without Tag 1 are ignored.
            if (e.Button is DevExpress.XtraEditors.ButtonPanel.IBaseButton button && Convert.ToInt32(button.Properties.Tag) == 1)
            {
                var fibBez = _feldbezDao.Get(FeldbezNummer);
                if (fibBez == null)
                    return;

                // Each caption is mandatory and at most 50 characters. All four languages are
                // preloaded, so untouched ones are saved unchanged.
                var form = new MultiLanguageInputFormSingle
                {
                    MaxLength = 50,
                    Mandatory = true,
                    Value = new MultiLanguageItem("FeldBez")
                        .Add(Commons.Language.DE, fibBez.Bezeichnung0)
                        .Add(Commons.Language.FR, fibBez.Bezeichnung1)
                        .Add(Commons.Language.IT, fibBez.Bezeichnung2)
                        .Add(Commons.Language.EN, fibBez.Bezeichnung3)
                };
                // The dialog is owned by the group box.
                if (form.ShowDialog(this.groupControl1) == System.Windows.Forms.DialogResult.OK)
                {
                    fibBez.Bezeichnung0 = form.Value.Get(Commons.Language.DE);
                    fibBez.Bezeichnung1 = form.Value.Get(Commons.Language.FR);
                    fibBez.Bezeichnung2 = form.Value.Get(Commons.Language.IT);
                    fibBez.Bezeichnung3 = form.Value.Get(Commons.Language.EN);
                    // Saves only on OK, then rereads the caption text into the group box header.
                    _feldbezDao.Save(fibBez);
                    UpdateLabel();
                }
            }
        }
    }
}
