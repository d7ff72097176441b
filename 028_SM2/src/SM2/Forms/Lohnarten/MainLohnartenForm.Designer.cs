namespace SM2.Forms.Lohnarten
{
    partial class MainLohnartenForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionControlElementLohnart = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementSteuerung = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementBerechnung = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementLohnblatt = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementNotizen = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementLohnausweis = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementStatistik = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.fluentDesignFormControl1 = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl();
            this.ContentContainer = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer();
            this.fluentDesignFormContainer1 = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer();
            this.pageTitleControl1 = new CommonsUI.UserControls.PageTitleControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fluentDesignFormControl1)).BeginInit();
            this.fluentDesignFormContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // accordionControl1
            // 
            this.accordionControl1.AllowItemSelection = true;
            this.accordionControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.accordionControl1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElementLohnart});
            this.accordionControl1.Name = "accordionControl1";
            this.accordionControl1.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Touch;
            this.accordionControl1.Size = new System.Drawing.Size(220, 600);
            // 
            // accordionControlElementLohnart
            // 
            this.accordionControlElementLohnart.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElementSteuerung,
            this.accordionControlElementBerechnung,
            this.accordionControlElementLohnblatt,
            this.accordionControlElementNotizen,
            this.accordionControlElementLohnausweis,
            this.accordionControlElementStatistik});
            this.accordionControlElementLohnart.Expanded = true;
            this.accordionControlElementLohnart.Name = "accordionControlElementLohnart";
            this.accordionControlElementLohnart.Text = "Lohnart";
            // 
            // accordionControlElementSteuerung
            // 
            this.accordionControlElementSteuerung.Name = "accordionControlElementSteuerung";
            this.accordionControlElementSteuerung.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementSteuerung.Text = "Steuerung";
            this.accordionControlElementSteuerung.Click += new System.EventHandler(this.accordionControlElementSteuerung_Click);
            // 
            // accordionControlElementBerechnung
            // 
            this.accordionControlElementBerechnung.Name = "accordionControlElementBerechnung";
            this.accordionControlElementBerechnung.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementBerechnung.Text = "Berechnung";
            this.accordionControlElementBerechnung.Click += new System.EventHandler(this.accordionControlElementBerechnung_Click);
            // 
            // accordionControlElementLohnblatt
            // 
            this.accordionControlElementLohnblatt.Name = "accordionControlElementLohnblatt";
            this.accordionControlElementLohnblatt.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementLohnblatt.Text = "Lohnblatt";
            this.accordionControlElementLohnblatt.Click += new System.EventHandler(this.accordionControlElementLohnblatt_Click);
            // 
            // accordionControlElementNotizen
            // 
            this.accordionControlElementNotizen.Name = "accordionControlElementNotizen";
            this.accordionControlElementNotizen.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementNotizen.Text = "Notizen";
            this.accordionControlElementNotizen.Click += new System.EventHandler(this.accordionControlElementNotizen_Click);
            // 
            // accordionControlElementLohnausweis
            // 
            this.accordionControlElementLohnausweis.Name = "accordionControlElementLohnausweis";
            this.accordionControlElementLohnausweis.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementLohnausweis.Text = "Lohnausweis";
            this.accordionControlElementLohnausweis.Click += new System.EventHandler(this.accordionControlElementLohnausweis_Click);
            // 
            // accordionControlElementStatistik
            // 
            this.accordionControlElementStatistik.Name = "accordionControlElementStatistik";
            this.accordionControlElementStatistik.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementStatistik.Text = "Statistik";
            this.accordionControlElementStatistik.Click += new System.EventHandler(this.accordionControlElementStatistik_Click);
            // 
            // fluentDesignFormControl1
            // 
            this.fluentDesignFormControl1.FluentDesignForm = this;
            this.fluentDesignFormControl1.Name = "fluentDesignFormControl1";
            this.fluentDesignFormControl1.TabStop = false;
            // 
            // ContentContainer
            // 
            this.ContentContainer.AutoScroll = true;
            this.ContentContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ContentContainer.Name = "ContentContainer";
            // 
            // fluentDesignFormContainer1
            // 
            this.fluentDesignFormContainer1.Controls.Add(this.panelControl1);
            this.fluentDesignFormContainer1.Controls.Add(this.pageTitleControl1);
            this.fluentDesignFormContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fluentDesignFormContainer1.Name = "fluentDesignFormContainer1";
            // 
            // pageTitleControl1
            // 
            this.pageTitleControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pageTitleControl1.Name = "pageTitleControl1";
            this.pageTitleControl1.Size = new System.Drawing.Size(1000, 40);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.ContentContainer);
            this.panelControl1.Controls.Add(this.accordionControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Name = "panelControl1";
            // 
            // MainLohnartenForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.ControlContainer = this.fluentDesignFormContainer1;
            this.Controls.Add(this.fluentDesignFormContainer1);
            this.Controls.Add(this.fluentDesignFormControl1);
            this.FluentDesignFormControl = this.fluentDesignFormControl1;
            this.Name = "MainLohnartenForm";
            this.NavigationControl = this.accordionControl1;
            this.Text = "Lohnart";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainLohnartenForm_FormClosed);
            this.Shown += new System.EventHandler(this.MainLohnartenForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fluentDesignFormControl1)).EndInit();
            this.fluentDesignFormContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementLohnart;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementSteuerung;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementBerechnung;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementLohnblatt;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementNotizen;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementLohnausweis;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementStatistik;
        private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl fluentDesignFormControl1;
        private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer fluentDesignFormContainer1;
        private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer ContentContainer;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private CommonsUI.UserControls.PageTitleControl pageTitleControl1;
    }
}
