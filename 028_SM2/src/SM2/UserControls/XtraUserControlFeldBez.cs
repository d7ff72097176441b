/*
 * Shows the caption text for FeldbezNummer in a label, with an optional edit button that opens a
 * four-language input dialog and saves the edited record. Load fills the label once; after a
 * successful save, UpdateBezeichner reads the text again through Feldbez.FeldBezText. Numbers from 2501
 * to 2599 are shifted up by 100 for both display and editing, so the dialog always edits the
 * record whose text the label shows. The button stays hidden until ShowEditButton(true) is called.
 */
using System;
using System.ComponentModel;
using CommonsUI.Controllers;
using CommonsUI.UIModel;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Properties;

namespace SM2.UserControls
{
    public partial class XtraUserControlFeldBez : UserControlBase
    {
        private bool _showEditButton;
        private readonly MouseScrollController _mouseScrollController;
        [DefaultValue(-1)]
        [Description(@"Der Feldbezeichner von sal_feldbez!")]
        public int FeldbezNummer { get; set; } = -1;
        private readonly Feldbez _feldbezDao = Bootstrapper.GetInstance<Feldbez>();

        public XtraUserControlFeldBez()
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

        private void XtraUserControlFeldBez_Load(object sender, EventArgs e)
        {
            // Returns early in the designer so no data lookup runs there.
            if (DesignMode)
                return;
            
            UpdateView();
            UpdateBezeichner();
        }
        private void UpdateView()
        {
            simpleButtonEdit.Visible = _showEditButton;
            simpleButtonEdit.Update();
        }

        public void UpdateBezeichner()
        {
            if (FeldbezNummer != -1)
            {
                // Both bounds are exclusive. For example, 2512 shows the text of entry 2612 and a
                // tooltip formatted with 12, while 2500 and 2600 show their own text.
                if (FeldbezNummer > 2500 && FeldbezNummer < 2600)
                {
                    labelControlText.Text = Feldbez.FeldBezText(FeldbezNummer + 100);
                    labelControlText.ToolTip = string.Format(Resources.XtraUserControlFeldBez_UpdateBezeichner_Salärfeld_Nr___0_, FeldbezNummer - 2500);
                }
                else
                    labelControlText.Text = Feldbez.FeldBezText(FeldbezNummer);

                Update();
            }
        }

        private void simpleButtonEdit_Click(object sender, EventArgs e)
        {
            var fibNummer = FeldbezNummer;
            // Applies the same shift as UpdateBezeichner, so 2512 edits record 2612.
            if (fibNummer > 2500 && fibNummer < 2600)
                fibNummer += 100;
            var fibBez = _feldbezDao.Get(fibNummer);
            // If there is no record, the click does nothing.
            if (fibBez == null)
                return;

            // Each caption is mandatory and at most 50 characters. All four languages are
            // preloaded, so languages the user leaves alone are written back unchanged.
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
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                fibBez.Bezeichnung0 = form.Value.Get(Commons.Language.DE);
                fibBez.Bezeichnung1 = form.Value.Get(Commons.Language.FR);
                fibBez.Bezeichnung2 = form.Value.Get(Commons.Language.IT);
                fibBez.Bezeichnung3 = form.Value.Get(Commons.Language.EN);
                // Saves only on OK, then refreshes the label from the saved record.
                _feldbezDao.Save(fibBez);
                UpdateBezeichner();
            }
        }
    }
}
