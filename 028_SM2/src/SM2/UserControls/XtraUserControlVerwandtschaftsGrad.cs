/*
 * Offers a dropdown of family relationships loaded from the database when the control's Load event
 * fires outside the designer. The entries are wrappers that show their localized designation in
 * both the list and the edit box. Selected maps the chosen entry to its record id and back. User
 * changes are forwarded to the base class's OnModified.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using Commons.API.i18n;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Xpo;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.UIModel;
using System.Collections.Generic;
using System.Linq;

namespace SM2.UserControls
{
    public class XtraUserControlVerwandtschaftsGrad : UserControlBase
    {
        private readonly Verwandtschaftsgrad _verwandtschaftsgradDao;
        private readonly MouseScrollController _mouseScrollController;

        private List<VerwandschaftsGradModelWrapper> _ds;
        private IContainer components = null;
        private ComboBoxEdit comboBoxEdit1;

        public XtraUserControlVerwandtschaftsGrad()
        {

            _verwandtschaftsgradDao = Bootstrapper.GetInstance<Verwandtschaftsgrad>();
            InitializeComponent();
            _mouseScrollController = new MouseScrollController(this);
            comboBoxEdit1.Modified += OnModified;

        }

        private void XtraUserControlVerwandtschaftsGrad_Load(object sender, EventArgs e)
        {
            // Skipping here keeps the designer from opening a database session.
            if (DesignMode)
            {
                return;
            }
            using (var s = new Session())
            {
                // Each Load replaces _ds and the combo items with a fresh list read through the
                // session, so ids looked up later refer to this list.
                _ds = _verwandtschaftsgradDao.GetList(s).ConvertAll(x => new VerwandschaftsGradModelWrapper(x));
            }
            comboBoxEdit1.Properties.Items.Clear();
            comboBoxEdit1.Properties.Items.AddRange(_ds);
        }

        public int? Selected
        {
            get
            {
                // With nothing selected, SelectedItem is null, the cast yields null and the getter
                // returns null. Unlike the title picker, this list has no blank entry.
                var val = comboBoxEdit1.SelectedItem as VerwandschaftsGradModelWrapper;
                if (val != null) return val.Id;
                return null;
            }
            set
            {
                // This lookup reads _ds, which is assigned only in Load, so the setter expects
                // Load to have run. An id missing from the list clears the selection.
                VerwandschaftsGradModelWrapper item = null;
                if (value.HasValue)
                {
                    item = _ds.FirstOrDefault(x => x.Id == value.Value);
                }
                comboBoxEdit1.SelectedItem = item;
            }
        }

        internal class VerwandschaftsGradModelWrapper : VerwandschaftsGradModel, I18nBezeichnung
        {
            internal VerwandschaftsGradModelWrapper(sal_verwandtschaftsgrad t) : base(t)
            {
            }

            public override string ToString()
            {
                return I18nUtils.GetBezeichnung(this);
            }
        }

        private void comboBoxEdit1_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            VerwandschaftsGradModelWrapper val = e.Value as VerwandschaftsGradModelWrapper;
            if (val != null )
            {
                e.DisplayText = I18nUtils.GetBezeichnung(val);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(XtraUserControlVerwandtschaftsGrad));
            comboBoxEdit1 = new ComboBoxEdit();
            ((ISupportInitialize)comboBoxEdit1.Properties).BeginInit();
            SuspendLayout();
            resources.ApplyResources(comboBoxEdit1, "comboBoxEdit1");
            comboBoxEdit1.Name = "comboBoxEdit1";
            comboBoxEdit1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("comboBoxEdit1.Properties.Buttons")) });
            comboBoxEdit1.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            comboBoxEdit1.CustomDisplayText += comboBoxEdit1_CustomDisplayText;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(comboBoxEdit1);
            Name = "XtraUserControlVerwandtschaftsGrad";
            Load += XtraUserControlVerwandtschaftsGrad_Load;
            ((ISupportInitialize)comboBoxEdit1.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
