/*
 * Shows a serious error in a small, sizable tool window. The caption becomes the window title, the
 * general message goes into a label with a warning icon, and the detailed text goes into a
 * read-only memo that scrolls both ways. The constructor sets these three texts only after
 * InitializeComponent has created the controls, and the OK button closes the window.
 */
#region Using
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CommonsUI.Decorators;
using SM2.Properties;
#endregion
namespace SM2.HelpTables
{
    /// <summary>
    /// Dialogfenster enthaltend eine Meldung an den Benutzer mit einem "Ok"-Knopf.
    /// Stellt die 'XtraFormErrorDialog' für applikationsweite, meist nicht behebbaren (schweren)
    /// Fehlersituationen  bereit
    /// </summary>
    public class XtraFormErrorDialog : XtraForm
    {
        #region Konstruktoren
        /// <summary>
        /// Erstellt und initialisiert eine neue XtraFormErrorDialog-Instanz.
        /// </summary>
        /// <param name="caption">Parameter "caption" bestimmt die Fenstertitel </param>
        /// <param name="message">Parameter "message" bestimmt allgemeine Fehlermeldung</param>
        /// <param name="content">Parameter "content" bestimmt applikationsspezifsche Fehlermeldung</param>
        public XtraFormErrorDialog(string caption, string message, string content)
        {
            // Has to run first, because the label and memo fields are null until it has run.
            InitializeComponent();
            Text = caption;
            labelControlMessage.Text = message;
            // The memo is read-only, so a long detail text can be scrolled but not changed.
            this.memoEditMeldung.Text = content;

        }
        #endregion
        #region Methoden
        #region Control-Events
        /// <summary>
        /// The button also carries DialogResult OK, which already closes a modal dialog. The
        /// explicit Close also ends the window when it was opened with Show rather than ShowDialog.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            // Fenster schliessen
            Close();
        }
        #endregion
        #region Vom Windows Form-Designer generierter Code
        /// <summary>
        /// Die benötigten Komponenten des Dialogfensters
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Das Label-Control für die allgemeine Fehlermeldung
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControlMessage;
        /// <summary>
        /// Das MemoEdit-Control für die app. spezifische Fehlermeldung
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit memoEditMeldung;
        /// <summary>
        /// Der OK-Knopf
        /// </summary>
        private System.Windows.Forms.Button OKButton;
        #endregion

        #region Ressourcenbereinigung
        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing"><b>true</b> wenn verwaltete Ressourcen gelöscht werden sollen.; andernfalls <b>false</b>.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent creates no container here, so components stays null and only
            // base.Dispose does the work.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The memo's Properties are wrapped in BeginInit and EndInit, so the read-only and scroll
        /// settings are applied together.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormErrorDialog));
            this.labelControlMessage = new DevExpress.XtraEditors.LabelControl();
            this.memoEditMeldung = new DevExpress.XtraEditors.MemoEdit();
            this.OKButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMeldung.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlMessage
            // 
            resources.ApplyResources(this.labelControlMessage, "labelControlMessage");
            this.labelControlMessage.Appearance.Image = global::SM2.Properties.Resources.Warning_16x16;
            this.labelControlMessage.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControlMessage.Appearance.Options.UseImage = true;
            this.labelControlMessage.Appearance.Options.UseImageAlign = true;
            this.labelControlMessage.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlMessage.Name = "labelControlMessage";
            // 
            // memoEditMeldung
            // 
            resources.ApplyResources(this.memoEditMeldung, "memoEditMeldung");
            this.memoEditMeldung.Name = "memoEditMeldung";
            this.memoEditMeldung.Properties.ReadOnly = true;
            this.memoEditMeldung.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            // 
            // OKButton
            // 
            resources.ApplyResources(this.OKButton, "OKButton");
            this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKButton.Name = "OKButton";
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // XtraFormErrorDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.memoEditMeldung);
            this.Controls.Add(this.labelControlMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "XtraFormErrorDialog";
            this.ShowIcon = false;
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMeldung.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
