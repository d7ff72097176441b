/*
 * A reusable field for editing a placeholder pattern, built around a single ButtonEdit. Clicking
 * the editor's button opens LinkedServiceTokenEditDlg, seeded with the current text, and the
 * dialog's text is written back only when it closes with OK. Hovering over the editor asks the
 * tooltip controller for content. The handler then parses the current text with a fixed sample
 * employee and shows the result. Token, ErrorText and Control all pass straight through to that
 * one ButtonEdit, so the control keeps no text or error state of its own.
 */
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Commons.API.Model.Reports;
using Payroll.Model.API;
using Payroll.Model.Impl;
using Commons.Model;
using Commons;
using Payroll.LinkedService;
using SM2.Properties;

namespace SM2.UserControls.LinkedServiceToken
{
    public class LinkedServiceTokenEditor : XtraUserControl
    {
        private readonly MouseScrollController _mouseController;

        private IContainer components;
        private ButtonEdit buttonEditToken;
        private ToolTipController toolTipController1;

        public LinkedServiceTokenEditor()
        {
            this.InitializeComponent();
            this._mouseController = new MouseScrollController(this);
        }

        public string ErrorText
        {
            get { return this.buttonEditToken.ErrorText; }
            set { this.buttonEditToken.ErrorText = value; }
        }

        public string Token
        {
            get { return this.buttonEditToken.Text; }
            set { this.buttonEditToken.Text = value; }
        }

        public BaseEdit Control
        {
            get { return this.buttonEditToken; }
        }

        /// <summary>
        /// Cancel also sets the dialog's Token to null, but that value never reaches the field,
        /// because only an OK result copies dlg.Token back.
        /// </summary>
        private void buttonEditToken_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var dlg = new LinkedServiceTokenEditDlg { Token = this.buttonEditToken.Text };

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.buttonEditToken.Text = dlg.Token;
            }
        }

        /// <summary>
        /// Runs whenever the tooltip controller asks what to show. It builds a new example on each
        /// call and parses the live text. The parsed string fills the resource's single format
        /// argument. The same string serves as both the tooltip's object and its text.
        /// </summary>
        private void toolTipController1_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            var payroll = new LinkedServiceTokensExample();
            string txt = string.Format(Resources.LinkedServiceTokenEditor_toolTipController1_GetActiveObjectInfo_Beispiel___0_, payroll.Parse(this.buttonEditToken.Text));
            e.Info = new ToolTipControlInfo(txt, txt);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LinkedServiceTokenEditor));
            this.buttonEditToken = new ButtonEdit();
            this.toolTipController1 = new ToolTipController(this.components);
            ((ISupportInitialize)(this.buttonEditToken.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonEditToken
            // 
            resources.ApplyResources(this.buttonEditToken, "buttonEditToken");
            this.buttonEditToken.Name = "buttonEditToken";
            this.buttonEditToken.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.buttonEditToken.ToolTipController = this.toolTipController1;
            this.buttonEditToken.ButtonClick += new ButtonPressedEventHandler(this.buttonEditToken_ButtonClick);
            // 
            // toolTipController1
            // 
            this.toolTipController1.Rounded = true;
            this.toolTipController1.GetActiveObjectInfo += new ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
            // 
            // LinkedServiceTokenEditor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.buttonEditToken);
            this.Name = "LinkedServiceTokenEditor";
            ((ISupportInitialize)(this.buttonEditToken.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// A stub IReport that exists only to satisfy the LinkedServiceTokens constructor: Print
        /// and ExportToPdf do nothing, and ReportType ignores writes and always returns the enum
        /// default.
        /// </summary>
        private class ReportTest : IReport
        {
            public string Name { get; set; }

            public void Print(string printer, string pwd)
            {
            }

            public void ExportToPdf(System.IO.Stream stream)
            {
            }

            public ReportLinkedServiceType ReportType
            {
                get { return default(ReportLinkedServiceType); }
                set { }
            }
        }

        /// <summary>
        /// Beispiel um alle Tokens anzuzeigen. Wird im Tool Tip benützt.
        /// </summary>
        private class LinkedServiceTokensExample : LinkedServiceTokens
        {
            /// <summary>
            /// The sample data is fixed, so the tooltip output depends only on the typed pattern.
            /// The last argument ignores its index and always returns the same date.
            /// </summary>
            public LinkedServiceTokensExample() : base(new Employee
            {
                Language = Language.DE,

                LastName = "Muster",
                FirstName = "Hans",
                BirthDate = new DateTime(1988, 04, 15),
                PersNr = "001",
                ShortName = "HMU",
                SocialInsuranceNr = "756.1234.1234.12"
            }, new SalarySheetReportPeriod(1), new ReportTest(), i => new DateTime(2020, 03, 15))
            {
            }
        }
    }
}
