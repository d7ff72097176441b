/*
 * Formula check page: one button that opens the formula check of the wage types (units, rate and posting
 * formulas of the client's own, non-standard wage types), as the formula check dialog lists and parses them.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Properties;

namespace SM2.Forms.Optionen
{
    /// <summary>
    /// Holds no model values; the check button is its only action.
    /// </summary>
    internal class OptionenFormulaCheckForm : ModelControlBase<OptionConfigModel>
    {
        private readonly Lohnart _lohnartDao = Bootstrapper.GetInstance<Lohnart>();

        private IContainer components;
        private LabelControl labelControlTitle;
        private LabelControl labelControlText;
        private SimpleButton simpleButtonCheck;

        public OptionenFormulaCheckForm()
        {
            InitializeComponent();
            // The button icon is set after InitializeComponent, which places it to the right of
            // the text at 20 by 20.
            simpleButtonCheck.ImageOptions.SvgImage = Resources.Play;
        }

        public override void ClearFocus()
        {
            labelControlTitle.Focus();
        }

        private void simpleButtonCheck_Click(object sender, System.EventArgs e)
        {
            // Standard wage types are dropped, so only non-standard wage types reach the check
            // dialog.
            var list = _lohnartDao.Data(true).Where(x => !x.Standard).ToList();
            // Uses Show, not ShowDialog: the check window stays open beside the main form, and the
            // click handler returns at once.
            new FormulaCheckForm().Lohnarten(list).Show(FormUtils.MainForm);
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
            labelControlTitle = new LabelControl();
            labelControlText = new LabelControl();
            simpleButtonCheck = new SimpleButton();
            SuspendLayout();
            labelControlTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            labelControlTitle.Location = new System.Drawing.Point(20, 20);
            labelControlTitle.Name = "labelControlTitle";
            labelControlTitle.Text = Resources.OptionenFormulaCheckForm_Formelpruefung;
            labelControlText.Location = new System.Drawing.Point(20, 50);
            labelControlText.Name = "labelControlText";
            labelControlText.Text = Resources.OptionenFormulaCheckForm_Text;
            simpleButtonCheck.ImageOptions.Location = ImageLocation.MiddleRight;
            simpleButtonCheck.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            simpleButtonCheck.Location = new System.Drawing.Point(20, 80);
            simpleButtonCheck.Name = "simpleButtonCheck";
            simpleButtonCheck.Size = new System.Drawing.Size(160, 30);
            simpleButtonCheck.Text = Resources.OptionenFormulaCheckForm_Pruefen;
            simpleButtonCheck.Click += simpleButtonCheck_Click;
            Controls.Add(labelControlTitle);
            Controls.Add(labelControlText);
            Controls.Add(simpleButtonCheck);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "OptionenFormulaCheckForm";
            Size = new System.Drawing.Size(600, 200);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
