/*
 * A caption whose text is a custom label (sal_feldbez record CustomLabel.Index), with an optional edit
 * button that opens the four-language input dialog and saves the record, like XtraUserControlFeldBez.
 * Update() shows CustomLabel.Label (and its tooltip); the button stays hidden until ShowEditButton(true).
 */
using System;
using System.Windows.Forms;
using CommonsUI.UIModel;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.UIModel;

namespace SM2.UserControls
{
    public class EditableLabelControl : UserControlBase
    {
        private readonly LabelControl labelControlText = new LabelControl();
        private readonly SimpleButton simpleButtonEdit = new SimpleButton();

        public EditableLabelControl()
        {
            // The button starts hidden. Only ShowEditButton can make it visible, and only while a
            // CustomLabel is set.
            simpleButtonEdit.Text = "...";
            simpleButtonEdit.Width = 22;
            simpleButtonEdit.Dock = DockStyle.Right;
            simpleButtonEdit.Visible = false;
            simpleButtonEdit.Click += SimpleButtonEdit_Click;
            labelControlText.Dock = DockStyle.Fill;
            // The label is added before the button. The right-docked button therefore takes its 22
            // pixels first, and the filled label takes the rest.
            Controls.Add(labelControlText);
            Controls.Add(simpleButtonEdit);
        }

        public CustomLabel CustomLabel { get; set; }

        public void ShowEditButton(bool visible)
        {
            // CustomLabel is checked only at call time. If it is set afterwards, the button stays
            // hidden until ShowEditButton is called again.
            simpleButtonEdit.Visible = visible && CustomLabel != null;
        }

        /// <summary>
        /// This hides Control.Update with new, so the text is refreshed only when called through
        /// this type. With no CustomLabel, the label keeps its previous text and tooltip.
        /// </summary>
        public new void Update()
        {
            if (CustomLabel != null)
            {
                labelControlText.Text = CustomLabel.Label;
                labelControlText.ToolTip = CustomLabel.Tooltip;
            }

            base.Update();
        }

        private void SimpleButtonEdit_Click(object sender, EventArgs e)
        {
            var feldbezDao = Bootstrapper.GetInstance<Feldbez>();
            // The current record is read by the label's index. A missing label or a missing record
            // leaves the click without effect.
            var fibBez = CustomLabel == null ? null : feldbezDao.Get(CustomLabel.Index);
            if (fibBez == null)
                return;

            // The dialog receives the four stored names in DE, FR, IT, EN order, allows up to 50
            // characters and requires a value.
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
            if (form.ShowDialog() == DialogResult.OK)
            {
                fibBez.Bezeichnung0 = form.Value.Get(Commons.Language.DE);
                fibBez.Bezeichnung1 = form.Value.Get(Commons.Language.FR);
                fibBez.Bezeichnung2 = form.Value.Get(Commons.Language.IT);
                fibBez.Bezeichnung3 = form.Value.Get(Commons.Language.EN);
                // Only after OK are the four names written back in the same order and saved. The
                // label text is then read again through FeldBezText rather than taken from the
                // dialog, and Update shows it.
                feldbezDao.Save(fibBez);
                CustomLabel.Label = Feldbez.FeldBezText(CustomLabel.Index);
                Update();
            }
        }
    }
}
