namespace SM2.Forms.ELM
{
  partial class MainElmForm
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraBars.Navigation.AccordionControl accordionControl;
    private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl fluentDesignFormControl1;
    private DevExpress.XtraBars.BarButtonItem barButtonItem1;
    private DevExpress.XtraBars.BarButtonItem barButtonItem2;
    private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer ContentContainer;
    private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementJahresmeldung;
    private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer fluentDesignFormContainer1;
    private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementRückmeldungenAbholen;
    private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementMeldungen;
    private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementBVG;
    private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementLohnausweisId;
    private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementMonatlicheMeldungen;
    private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlAktuelleMeldungen;
    private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementMeldungenListe;
    private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementEma;
    private CommonsUI.UserControls.PageTitleControl pageTitleControl1;
    private DevExpress.XtraEditors.PanelControl panelControl1;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainElmForm));
            this.accordionControl = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionControlElementMeldungen = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementEma = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementMonatlicheMeldungen = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementJahresmeldung = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementBVG = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementLohnausweisId = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlAktuelleMeldungen = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementMeldungenListe = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementRückmeldungenAbholen = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.fluentDesignFormControl1 = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.ContentContainer = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer();
            this.fluentDesignFormContainer1 = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pageTitleControl1 = new CommonsUI.UserControls.PageTitleControl();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fluentDesignFormControl1)).BeginInit();
            this.fluentDesignFormContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // accordionControl
            // 
            resources.ApplyResources(this.accordionControl, "accordionControl");
            this.accordionControl.AllowItemSelection = true;
            this.accordionControl.Appearance.Group.Default.Font = ((System.Drawing.Font)(resources.GetObject("accordionControl.Appearance.Group.Default.Font")));
            this.accordionControl.Appearance.Group.Default.Options.UseFont = true;
            this.accordionControl.Appearance.Group.Disabled.Font = ((System.Drawing.Font)(resources.GetObject("accordionControl.Appearance.Group.Disabled.Font")));
            this.accordionControl.Appearance.Group.Disabled.Options.UseFont = true;
            this.accordionControl.Appearance.Group.Hovered.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.accordionControl.Appearance.Group.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("accordionControl.Appearance.Group.Hovered.Font")));
            this.accordionControl.Appearance.Group.Hovered.Options.UseBackColor = true;
            this.accordionControl.Appearance.Group.Hovered.Options.UseFont = true;
            this.accordionControl.Appearance.Group.Normal.Font = ((System.Drawing.Font)(resources.GetObject("accordionControl.Appearance.Group.Normal.Font")));
            this.accordionControl.Appearance.Group.Normal.Options.UseFont = true;
            this.accordionControl.Appearance.Group.Pressed.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.accordionControl.Appearance.Group.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("accordionControl.Appearance.Group.Pressed.Font")));
            this.accordionControl.Appearance.Group.Pressed.Options.UseBackColor = true;
            this.accordionControl.Appearance.Group.Pressed.Options.UseFont = true;
            this.accordionControl.Appearance.Item.Pressed.BackColor2 = ((System.Drawing.Color)(resources.GetObject("accordionControl.Appearance.Item.Pressed.BackColor2")));
            this.accordionControl.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElementMeldungen,
            this.accordionControlAktuelleMeldungen});
            this.accordionControl.Name = "accordionControl";
            this.accordionControl.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Auto;
            this.accordionControl.ShowGroupExpandButtons = false;
            // 
            // accordionControlElementMeldungen
            // 
            resources.ApplyResources(this.accordionControlElementMeldungen, "accordionControlElementMeldungen");
            this.accordionControlElementMeldungen.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElementEma,
            this.accordionControlElementMonatlicheMeldungen,
            this.accordionControlElementJahresmeldung,
            this.accordionControlElementBVG,
            this.accordionControlElementLohnausweisId});
            this.accordionControlElementMeldungen.Expanded = true;
            this.accordionControlElementMeldungen.ImageOptions.ImageKey = resources.GetString("accordionControlElementMeldungen.ImageOptions.ImageKey");
            this.accordionControlElementMeldungen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementMeldungen.ImageOptions.SvgImage")));
            this.accordionControlElementMeldungen.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementMeldungen.Name = "accordionControlElementMeldungen";
            // 
            // accordionControlElementEma
            // 
            resources.ApplyResources(this.accordionControlElementEma, "accordionControlElementEma");
            this.accordionControlElementEma.Name = "accordionControlElementEma";
            this.accordionControlElementEma.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementEma.Click += new System.EventHandler(this.accordionControlElementEma_Click);
            // 
            // accordionControlElementMonatlicheMeldungen
            // 
            resources.ApplyResources(this.accordionControlElementMonatlicheMeldungen, "accordionControlElementMonatlicheMeldungen");
            this.accordionControlElementMonatlicheMeldungen.Name = "accordionControlElementMonatlicheMeldungen";
            this.accordionControlElementMonatlicheMeldungen.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementMonatlicheMeldungen.Click += new System.EventHandler(this.accordionControlElementMonatlicheMeldungen_Click);
            // 
            // accordionControlElementJahresmeldung
            // 
            resources.ApplyResources(this.accordionControlElementJahresmeldung, "accordionControlElementJahresmeldung");
            this.accordionControlElementJahresmeldung.ImageOptions.ImageKey = resources.GetString("accordionControlElementJahresmeldung.ImageOptions.ImageKey");
            this.accordionControlElementJahresmeldung.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementJahresmeldung.Name = "accordionControlElementJahresmeldung";
            this.accordionControlElementJahresmeldung.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementJahresmeldung.Click += new System.EventHandler(this.accordionControlElementJahresmeldung_Click);
            // 
            // accordionControlElementBVG
            // 
            resources.ApplyResources(this.accordionControlElementBVG, "accordionControlElementBVG");
            this.accordionControlElementBVG.ImageOptions.ImageKey = resources.GetString("accordionControlElementBVG.ImageOptions.ImageKey");
            this.accordionControlElementBVG.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementBVG.Name = "accordionControlElementBVG";
            this.accordionControlElementBVG.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementBVG.Click += new System.EventHandler(this.accordionControlElementBVG_Click);
            // 
            // accordionControlElementLohnausweisId
            // 
            resources.ApplyResources(this.accordionControlElementLohnausweisId, "accordionControlElementLohnausweisId");
            this.accordionControlElementLohnausweisId.ImageOptions.ImageKey = resources.GetString("accordionControlElementLohnausweisId.ImageOptions.ImageKey");
            this.accordionControlElementLohnausweisId.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementLohnausweisId.Name = "accordionControlElementLohnausweisId";
            this.accordionControlElementLohnausweisId.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementLohnausweisId.Click += new System.EventHandler(this.accordionControlElementLohnausweisId_Click);
            // 
            // accordionControlAktuelleMeldungen
            // 
            resources.ApplyResources(this.accordionControlAktuelleMeldungen, "accordionControlAktuelleMeldungen");
            this.accordionControlAktuelleMeldungen.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElementMeldungenListe,
            this.accordionControlElementRückmeldungenAbholen});
            this.accordionControlAktuelleMeldungen.Expanded = true;
            this.accordionControlAktuelleMeldungen.ImageOptions.ImageKey = resources.GetString("accordionControlAktuelleMeldungen.ImageOptions.ImageKey");
            this.accordionControlAktuelleMeldungen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlAktuelleMeldungen.ImageOptions.SvgImage")));
            this.accordionControlAktuelleMeldungen.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlAktuelleMeldungen.Name = "accordionControlAktuelleMeldungen";
            // 
            // accordionControlElementMeldungenListe
            // 
            resources.ApplyResources(this.accordionControlElementMeldungenListe, "accordionControlElementMeldungenListe");
            this.accordionControlElementMeldungenListe.Name = "accordionControlElementMeldungenListe";
            this.accordionControlElementMeldungenListe.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementMeldungenListe.Click += new System.EventHandler(this.accordionControlElementMeldungenListe_Click);
            // 
            // accordionControlElementRückmeldungenAbholen
            // 
            resources.ApplyResources(this.accordionControlElementRückmeldungenAbholen, "accordionControlElementRückmeldungenAbholen");
            this.accordionControlElementRückmeldungenAbholen.ImageOptions.ImageKey = resources.GetString("accordionControlElementRückmeldungenAbholen.ImageOptions.ImageKey");
            this.accordionControlElementRückmeldungenAbholen.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementRückmeldungenAbholen.Name = "accordionControlElementRückmeldungenAbholen";
            this.accordionControlElementRückmeldungenAbholen.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementRückmeldungenAbholen.Click += new System.EventHandler(this.accordionControlElementRückmeldungenAbholen_Click);
            // 
            // fluentDesignFormControl1
            // 
            resources.ApplyResources(this.fluentDesignFormControl1, "fluentDesignFormControl1");
            this.fluentDesignFormControl1.FluentDesignForm = this;
            this.fluentDesignFormControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem2});
            this.fluentDesignFormControl1.Name = "fluentDesignFormControl1";
            this.fluentDesignFormControl1.TabStop = false;
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItem1.ImageOptions.ImageIndex")));
            this.barButtonItem1.ImageOptions.ImageKey = resources.GetString("barButtonItem1.ImageOptions.ImageKey");
            this.barButtonItem1.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItem1.ImageOptions.LargeImageIndex")));
            this.barButtonItem1.ImageOptions.LargeImageKey = resources.GetString("barButtonItem1.ImageOptions.LargeImageKey");
            this.barButtonItem1.ImageOptions.SvgImage = global::SM2.Properties.Resources.AddPerson;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItem2.ImageOptions.ImageIndex")));
            this.barButtonItem2.ImageOptions.ImageKey = resources.GetString("barButtonItem2.ImageOptions.ImageKey");
            this.barButtonItem2.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItem2.ImageOptions.LargeImageIndex")));
            this.barButtonItem2.ImageOptions.LargeImageKey = resources.GetString("barButtonItem2.ImageOptions.LargeImageKey");
            this.barButtonItem2.ImageOptions.SvgImage = global::SM2.Properties.Resources.AddStelle1;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // ContentContainer
            // 
            resources.ApplyResources(this.ContentContainer, "ContentContainer");
            this.ContentContainer.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ContentContainer.Appearance.Options.UseBackColor = true;
            this.ContentContainer.Name = "ContentContainer";
            // 
            // fluentDesignFormContainer1
            // 
            resources.ApplyResources(this.fluentDesignFormContainer1, "fluentDesignFormContainer1");
            this.fluentDesignFormContainer1.Controls.Add(this.panelControl1);
            this.fluentDesignFormContainer1.Controls.Add(this.pageTitleControl1);
            this.fluentDesignFormContainer1.Name = "fluentDesignFormContainer1";
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.accordionControl);
            this.panelControl1.Controls.Add(this.ContentContainer);
            this.panelControl1.Name = "panelControl1";
            // 
            // pageTitleControl1
            // 
            resources.ApplyResources(this.pageTitleControl1, "pageTitleControl1");
            this.pageTitleControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("pageTitleControl1.Appearance.Font")));
            this.pageTitleControl1.Appearance.Options.UseFont = true;
            this.pageTitleControl1.Name = "pageTitleControl1";
            // 
            // MainElmForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlContainer = this.fluentDesignFormContainer1;
            this.Controls.Add(this.fluentDesignFormContainer1);
            this.Controls.Add(this.fluentDesignFormControl1);
            this.FluentDesignFormControl = this.fluentDesignFormControl1;
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("MainElmForm.IconOptions.SvgImage")));
            this.Name = "MainElmForm";
            this.NavigationControl = this.accordionControl;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainElmForm_FormClosed);
            this.Load += new System.EventHandler(this.MainElmForm_Load);
            this.Shown += new System.EventHandler(this.MainPersonalForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fluentDesignFormControl1)).EndInit();
            this.fluentDesignFormContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

    }

    #endregion Windows Form Designer generated code

  }
}
