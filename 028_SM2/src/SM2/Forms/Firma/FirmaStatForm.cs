/*
 * Edits a company's wage agreement setting. The setting is held as a nullable integer on the
 * company model and shown through a control typed with the Lohnvereinbarung enum; SaveModel
 * persists the whole company record.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using Payroll.Model;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.UserControls;
using Commons;
using Payroll.Serializers;
using SM2.BIZ;

namespace SM2.Forms.Firma
{
    internal class FirmaStatForm : ModelControlBase<FirmaStruct>
    {
        private IContainer components;
        private LabelControl labelControl20;
        private LohnvereinbarungControl lohnvereinbarungControl1;
        private readonly global::SM2.BIZ.Firma _firmaDao = Bootstrapper.GetInstance<global::SM2.BIZ.Firma>();

        public FirmaStatForm()
        {
            InitializeComponent();
        }

        public override bool ValidateUI()
        {
            // No checks are made, so any selection, including none, is accepted.
            return true;
        }

        public override void ClearFocus()
        {
            labelControl20.Focus();
        }

        public override void ToUI(FirmaStruct model)
        {
            // Only stored values that are members of the enum are shown; null or an integer
            // matching no member leaves the selection empty.
            lohnvereinbarungControl1.Value = model.Lohnvereinbarung.HasValue && Enum.IsDefined(typeof(Lohnvereinbarung), model.Lohnvereinbarung.Value) ? (Lohnvereinbarung)model.Lohnvereinbarung : (Lohnvereinbarung?)null;

        }

        public override void FromUI(FirmaStruct model)
        {
            // Written back through the control's integer form, the counterpart of the enum
            // conversion in ToUI.
            model.Lohnvereinbarung = lohnvereinbarungControl1.ValueAsInt;
        }

        public override void SaveModel(FirmaStruct model)
        {
            _firmaDao.Save(model);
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FirmaStatForm));
            labelControl20 = new LabelControl();
            lohnvereinbarungControl1 = new LohnvereinbarungControl();
            SuspendLayout();
            // 
            // labelControl20
            // 
            resources.ApplyResources(labelControl20, "labelControl20");
            labelControl20.Name = "labelControl20";
            // 
            // lohnvereinbarungControl1
            // 
            lohnvereinbarungControl1.ErrorText = "";
            resources.ApplyResources(lohnvereinbarungControl1, "lohnvereinbarungControl1");
            lohnvereinbarungControl1.Name = "lohnvereinbarungControl1";
            lohnvereinbarungControl1.NotifyEnabled = true;
            lohnvereinbarungControl1.Selected = null;
            lohnvereinbarungControl1.Value = null;
            // 
            // FirmaStatForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(lohnvereinbarungControl1);
            Controls.Add(labelControl20);
            Name = "FirmaStatForm";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
