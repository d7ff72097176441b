/*
 * Offers a fixed set of six QSTMutationsGrund values as choices. The list is handed to
 * EnumListControlBase together with SortBy.EnumValue and a true flag, so all list behaviour comes
 * from that base class and this class only supplies the values.
 */
using Commons;
using System.Collections.Generic;

namespace SM2.UserControls
{
    public class XtraUserControlQSTAustritt : EnumListControlBase
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;

        /// <summary>
        /// To offer another reason, add its enum value to this list. Items are ordered by enum
        /// value, not by their position here.
        /// </summary>
        public XtraUserControlQSTAustritt()
            : base(
                        new List<System.Enum>()
                        {
                                QSTMutationsGrund.Inaktiv,
                                QSTMutationsGrund.GeburtKind,
                                QSTMutationsGrund.GeburtKindVerstorben,
                                QSTMutationsGrund.Kirchenwechsel,
                                QSTMutationsGrund.ZivilstandsAenderung,
                                QSTMutationsGrund.Verstorben
                        },
                        SortBy.EnumValue, true)
        {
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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraUserControlQSTAustritt));
            comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)comboBoxEdit1.Properties).BeginInit();
            SuspendLayout();

            resources.ApplyResources(comboBoxEdit1, "comboBoxEdit1");
            comboBoxEdit1.Name = "comboBoxEdit1";
            comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboBoxEdit1.Properties.Buttons"))
            });

            resources.ApplyResources(this, "$this");
            Controls.Add(comboBoxEdit1);
            Name = "XtraUserControlQSTAustritt";
            Controls.SetChildIndex(comboBoxEdit1, 0);

            ((System.ComponentModel.ISupportInitialize)comboBoxEdit1.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
