/*
 * Wage code picker for one code group (Lohncode, e.g. the wage status 7001 or the QST codes): the
 * value is the code number (sal_lohncodes.lohncodenr). GetValue/SetValue read and set it, ErrorText
 * shows a validation text, EditValueChangedAction runs a callback with the chosen code (null = none).
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;

namespace SM2.UserControls
{
    public class XtraUserControlLohncode : UserControlBase
    {
        private readonly LookUpEdit _lookUpEdit;
        private Action<LohncodeModel> _editValueChangedAction;
        private System.Collections.Generic.List<LohncodeModel> _models = new System.Collections.Generic.List<LohncodeModel>();

        public XtraUserControlLohncode()
        {
            _lookUpEdit = new LookUpEdit { Dock = DockStyle.Fill };
            _lookUpEdit.Properties.ValueMember = nameof(LohncodeItem.Nr);
            _lookUpEdit.Properties.DisplayMember = nameof(LohncodeItem.Text);
            _lookUpEdit.Modified += OnModified;
            _lookUpEdit.EditValueChanged += (s, e) => _editValueChangedAction?.Invoke(_models.FirstOrDefault(x => x.lohncodenr == GetValue()));
            Controls.Add(_lookUpEdit);
            Load += (s, e) => LoadData();
        }

        /// <summary>The code group whose codes are offered.</summary>
        public LohncodePerson Lohncode { get; set; }

        public string ErrorText
        {
            get => _lookUpEdit.ErrorText;
            set => _lookUpEdit.ErrorText = value;
        }

        public int? GetValue() => _lookUpEdit.EditValue as int?;

        public void SetValue(int? lohncodenr)
        {
            _lookUpEdit.EditValue = lohncodenr;
        }

        public XtraUserControlLohncode EditValueChangedAction(Action<LohncodeModel> action)
        {
            _editValueChangedAction = action;
            return this;
        }

        /// <summary>Hides the button that clears the selection (a code is then mandatory).</summary>
        public void DisableDeleteButton()
        {
            foreach (EditorButton button in _lookUpEdit.Properties.Buttons)
            {
                if (button.Kind == ButtonPredefines.Delete)
                {
                    button.Visible = false;
                }
            }
        }

        private void LoadData()
        {
            if (DesignMode)
            {
                return;
            }

            _models = Bootstrapper.GetInstance<LohncodesDao>().Data(Lohncode);
            _lookUpEdit.Properties.DataSource = _models
                .Select(x => new LohncodeItem(x.lohncodenr, $"{x.lohncodenr} {x.GetBezeichnung()}".Trim()))
                .ToList();
        }

        private class LohncodeItem
        {
            public LohncodeItem(int nr, string text)
            {
                Nr = nr;
                Text = text;
            }

            public int Nr { get; }
            public string Text { get; }
        }
    }
}
