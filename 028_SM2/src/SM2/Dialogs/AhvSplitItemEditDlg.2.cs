/*
 * Edits one year's income entry of an old-age contribution split. Setting Model fills the year and
 * amount editors, so IsEditing must be set first for the year editor to be locked. Apply runs
 * ValidateUI through a UIAction and writes the editors back into the same item object. Cancel
 * clears Model, so Model reads null after a cancel.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI;
using CommonsUI.Controllers;
using Payroll.Model.API;
using SM2.Forms;
using SM2.Properties;

namespace SM2.Dialogs
{
    public partial class AhvSplitItemEditDlg : DevExpress.XtraEditors.XtraForm
    {
        private IAhvSplitItem _model;
        private readonly MouseScrollController _mouseController;

        public bool IsEditing { get; set; }

        public IAhvSplitItem Model
        {
            get { return _model; }
            set
            {
                _model = value;
                ToUI(_model);
            }
        }

        public AhvSplitItemEditDlg()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
        }

        /// <summary>
        /// When adding, a year that already has an entry in the parent split is rejected; when
        /// IsEditing is set, the lambda matches nothing. A negative amount is refused only for the
        /// split's own year: with a split dated 2024, -500 for 2024 fails while -500 for 2023
        /// passes.
        /// </summary>
        private bool ValidateUI()
        {
            spinEditJahr.ErrorText = null;
            spinEditValue.ErrorText = null;
            var year = spinEditJahr.Value.ToInt32();
            var item = Model.FkAhvSplit.SplitItems.FirstOrDefault(x => x.Date.Year == year && !IsEditing);
            if(item != null)
            {
                spinEditJahr.ErrorText = string.Format(Resources.AhvSplitItemEditDlg_ValidateUI_Eine_Aufteilung_für_das_Jahr__0__existiert_bereits, year);
                return false;
            }

            if (year == _model.FkAhvSplit.Date.Year
                && spinEditValue.Value < 0)
            {
                spinEditValue.ErrorText = Resources.AhvSplitItemEditDlg_ValidateUI_Die_Aufteilung_in_Meldejahr_muss_positiv_sein;
                return false;
            }
            return true;
        }

        private IAhvSplitItem FromUI()
        {
            _model.Income = spinEditValue.Value;
            var year = Convert.ToInt32(spinEditJahr.Value);
            // Each entry is dated on the last day of its year, so 2023 becomes 31 Dec 2023. The
            // designer limits the year to 2000–3000.
            _model.Date = new DateTime(year, 12, 31);
            return _model;
        }
        private void ToUI(IAhvSplitItem model)
        {
            if(model == null) return;

            // A MinValue date marks an entry with no year yet, so the year editor is left empty.
            if(model.Date != DateTime.MinValue)
                spinEditJahr.Value = model.Date.Year;
            else
                spinEditJahr.EditValue = null;
            spinEditValue.Value = model.Income;
            spinEditJahr.Enabled = !IsEditing;
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Model = null;
        }

        private void simpleButtonApply_Click(object sender, EventArgs e)
        {
            new UIAction(FormUtils.MainForm, Resources.AhvSplitController_Save_AHV_Split_speichern, args =>
            {
                DialogResult = DialogResult.OK;
                // The setter runs ToUI again on the updated item.
                Model = FromUI();
            }).NoWaitForm().Validate(args => ValidateUI()).Execute();
        }
    }
}
