/*
 * A small password prompt with a label, a masked text box, and OK and Cancel buttons. When the
 * form is shown as a dialog, each button's DialogResult closes it, and Enter acts as OK through
 * AcceptButton. The caller reads Password once the dialog has closed. After the base form's own
 * localization has run, the Localization override assigns text IDs to the title, the label and
 * both buttons.
 */
using System.ComponentModel;

namespace IxtaVik
{
	public class FormPassword
    : PelriDor.TzForm
    {
        #region Felder

        private System.ComponentModel.IContainer components;
        private PelriDor.TzLabel lbl_Password;
        private PelriDor.TzTextBox tb_Password;
        private PelriDor.TzButton btn_OK;
        private PelriDor.TzButton btn_Cancel;

        #endregion Felder

        #region Konstruktoren

        public FormPassword()
			{
                        //
                        // Erforderlich für die Windows Form-Designerunterstützung
                        //
                        InitializeComponent();

                       isConfigActive = false;
		}

        #endregion Konstruktoren

        /// <summary>
        /// Runs the base localization first, then sets the IDs for this form's own title, label and
        /// buttons.
        /// </summary>
        protected override void Localization()
        {
            base.Localization();

            TextID = 316379; // Enter Password
            lbl_Password.TextID = 316380; // Password
            btn_OK.TextID = 520000;
            btn_Cancel.TextID = 520001;
        }
		#region Eigenschaften

        /// <summary>
        /// Returns whatever is in the box, whichever button closed the form, so callers check
        /// DialogResult first.
        /// </summary>
        public string Password
        {
            get { return tb_Password.Text; }
        }
		
		#endregion


		#region Methoden

        /// <summary>Die verwendeten Ressourcen bereinigen.</summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container's components before the base form disposes itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_Password = new PelriDor.TzLabel();
            this.tb_Password = new PelriDor.TzTextBox();
            this.btn_OK = new PelriDor.TzButton();
            this.btn_Cancel = new PelriDor.TzButton();
            this.SuspendLayout();
            // 
            // lbl_Password
            // 
            this.lbl_Password.AutoEllipsis = true;
            this.lbl_Password.AutoSize = true;
            this.lbl_Password.Location = new System.Drawing.Point(12, 16);
            this.lbl_Password.Name = "lbl_Password";
            this.lbl_Password.Size = new System.Drawing.Size(53, 13);
            this.lbl_Password.TabIndex = 0;
            this.lbl_Password.Text = "Password";
            this.lbl_Password.TextID = 0;
            this.lbl_Password.TooltipText = "";
            // 
            // tb_Password
            // 
            this.tb_Password.AllowPaste = true;
            this.tb_Password.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_Password.Location = new System.Drawing.Point(92, 16);
            this.tb_Password.Name = "tb_Password";
            this.tb_Password.PasswordChar = '*';
            this.tb_Password.Size = new System.Drawing.Size(358, 20);
            this.tb_Password.TabIndex = 1;
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_OK.BackColor = System.Drawing.SystemColors.Control;
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_OK.Location = new System.Drawing.Point(260, 51);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(88, 23);
            this.btn_OK.TabIndex = 2;
            this.btn_OK.Text = "OK";
            this.btn_OK.TextID = 0;
            this.btn_OK.TooltipText = "";
            this.btn_OK.UseVisualStyleBackColor = false;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Cancel.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(360, 51);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(88, 23);
            this.btn_Cancel.TabIndex = 3;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.TextID = 0;
            this.btn_Cancel.TooltipText = "";
            this.btn_Cancel.UseVisualStyleBackColor = false;
            // 
            // FormPassword
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(462, 77);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.tb_Password);
            this.Controls.Add(this.lbl_Password);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormPassword";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Enter Password";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        #endregion Vom Windows Form-Designer generierter Code

        #endregion Methoden
    }
}
