/*
 * Edits a company's free-form notes as RTF. ToUI puts the stored text into the editor, FromUI
 * writes the editor's RTF back to the model, and SaveModel persists the whole company record.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using Payroll.Model;
using SM2.BIZ.ioc;
using Commons;

namespace SM2.Forms.Firma
{
    internal class FirmaNotizenForm : ModelControlBase<FirmaStruct>
    {
        private IContainer components;
        private LabelControl labelControlFocus;
        private RichEditControl richEditControlNotizen;
        private readonly global::SM2.BIZ.Firma _firmaDao = Bootstrapper.GetInstance<global::SM2.BIZ.Firma>();

        public FirmaNotizenForm()
        {
            InitializeComponent();
        }

        public override bool ValidateUI()
        {
            // Nothing is checked, so any content, including an empty note, passes.
            return true;
        }

        public override void ClearFocus()
        {
            // Parks focus on a label so the editor does not keep it.
            labelControlFocus.Focus();
        }

        public override void ToUI(FirmaStruct model)
        {
            richEditControlNotizen.RtfText = model.notizen;
        }

        public override void FromUI(FirmaStruct model)
        {
            model.notizen = richEditControlNotizen.RtfText;
        }

        public override void SaveModel(FirmaStruct model)
        {
            _firmaDao.Save(model);
        }

        private void FirmaNotizenForm_Load(object sender, EventArgs e)
        {
            // Returns in the designer; outside it the handler does nothing either.
            if (DesignMode) return;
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FirmaNotizenForm));
            labelControlFocus = new LabelControl();
            richEditControlNotizen = new RichEditControl();
            SuspendLayout();
            // 
            // labelControlFocus
            // 
            resources.ApplyResources(labelControlFocus, "labelControlFocus");
            labelControlFocus.Name = "labelControlFocus";
            // 
            // richEditControlNotizen
            // 
            richEditControlNotizen.ActiveViewType = RichEditViewType.Draft;
            richEditControlNotizen.Appearance.Text.Options.UseFont = true;
            resources.ApplyResources(richEditControlNotizen, "richEditControlNotizen");
            richEditControlNotizen.LayoutUnit = DocumentLayoutUnit.Pixel;
            richEditControlNotizen.Name = "richEditControlNotizen";
            richEditControlNotizen.Options.AutoCorrect.CorrectTwoInitialCapitals = true;
            richEditControlNotizen.Options.HorizontalRuler.Visibility = RichEditRulerVisibility.Hidden;
            // 
            // FirmaNotizenForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(labelControlFocus);
            Controls.Add(richEditControlNotizen);
            Name = "FirmaNotizenForm";
            Load += new EventHandler(FirmaNotizenForm_Load);
            ResumeLayout(false);
        }
    }
}
