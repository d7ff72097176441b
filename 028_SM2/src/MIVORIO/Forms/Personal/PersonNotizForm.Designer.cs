namespace SM2.Forms.Personal
{
  partial class PersonNotizForm
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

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

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PersonNotizForm));
      languageSelector1 = new CommonsUI.UserControls.LanguageSelector();
      labelControl14 = new DevExpress.XtraEditors.LabelControl();
      richEditControlLohnblattBemerkungen = new DevExpress.XtraRichEdit.RichEditControl();
      checkEditImmerAnzeigen = new DevExpress.XtraEditors.CheckEdit();
      dateEditVortragenbis = new DevExpress.XtraEditors.DateEdit();
      labelControl57 = new DevExpress.XtraEditors.LabelControl();
      richEditControlNotizen = new DevExpress.XtraRichEdit.RichEditControl();
      labelControlNotes = new DevExpress.XtraEditors.LabelControl();
      labelControl1 = new DevExpress.XtraEditors.LabelControl();
      ((System.ComponentModel.ISupportInitialize)checkEditImmerAnzeigen.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)dateEditVortragenbis.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)dateEditVortragenbis.Properties.CalendarTimeProperties).BeginInit();
      SuspendLayout();
      // 
      // languageSelector1
      // 
      languageSelector1.ErrorText = "";
      resources.ApplyResources(languageSelector1, "languageSelector1");
      languageSelector1.Name = "languageSelector1";
      languageSelector1.NotifyEnabled = true;
      // 
      // labelControl14
      // 
      resources.ApplyResources(labelControl14, "labelControl14");
      labelControl14.Name = "labelControl14";
      // 
      // richEditControlLohnblattBemerkungen
      // 
      richEditControlLohnblattBemerkungen.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
      resources.ApplyResources(richEditControlLohnblattBemerkungen, "richEditControlLohnblattBemerkungen");
      richEditControlLohnblattBemerkungen.Appearance.Text.Options.UseFont = true;
      richEditControlLohnblattBemerkungen.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
      richEditControlLohnblattBemerkungen.Name = "richEditControlLohnblattBemerkungen";
      richEditControlLohnblattBemerkungen.Options.AutoCorrect.CorrectTwoInitialCapitals = true;
      richEditControlLohnblattBemerkungen.Options.HorizontalRuler.ShowTabs = false;
      richEditControlLohnblattBemerkungen.Options.HorizontalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
      richEditControlLohnblattBemerkungen.Options.VerticalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
      // 
      // checkEditImmerAnzeigen
      // 
      resources.ApplyResources(checkEditImmerAnzeigen, "checkEditImmerAnzeigen");
      checkEditImmerAnzeigen.Name = "checkEditImmerAnzeigen";
      checkEditImmerAnzeigen.Properties.Caption = resources.GetString("checkEditImmerAnzeigen.Properties.Caption");
      // 
      // dateEditVortragenbis
      // 
      resources.ApplyResources(dateEditVortragenbis, "dateEditVortragenbis");
      dateEditVortragenbis.Name = "dateEditVortragenbis";
      dateEditVortragenbis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("dateEditVortragenbis.Properties.Buttons")) });
      dateEditVortragenbis.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
      // 
      // labelControl57
      // 
      resources.ApplyResources(labelControl57, "labelControl57");
      labelControl57.Name = "labelControl57";
      // 
      // richEditControlNotizen
      // 
      richEditControlNotizen.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
      resources.ApplyResources(richEditControlNotizen, "richEditControlNotizen");
      richEditControlNotizen.Appearance.Text.Options.UseFont = true;
      richEditControlNotizen.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
      richEditControlNotizen.Name = "richEditControlNotizen";
      richEditControlNotizen.Options.AutoCorrect.CorrectTwoInitialCapitals = true;
      richEditControlNotizen.Options.HorizontalRuler.ShowTabs = false;
      richEditControlNotizen.Options.HorizontalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
      richEditControlNotizen.Options.VerticalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
      // 
      // labelControlNotes
      // 
      resources.ApplyResources(labelControlNotes, "labelControlNotes");
      labelControlNotes.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlNotes.Appearance.Font");
      labelControlNotes.Appearance.Options.UseFont = true;
      labelControlNotes.Name = "labelControlNotes";
      // 
      // labelControl1
      // 
      resources.ApplyResources(labelControl1, "labelControl1");
      labelControl1.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControl1.Appearance.Font");
      labelControl1.Appearance.Options.UseFont = true;
      labelControl1.Name = "labelControl1";
      // 
      // PersonNotizForm
      // 
      resources.ApplyResources(this, "$this");
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      Controls.Add(richEditControlLohnblattBemerkungen);
      Controls.Add(languageSelector1);
      Controls.Add(checkEditImmerAnzeigen);
      Controls.Add(labelControl1);
      Controls.Add(dateEditVortragenbis);
      Controls.Add(labelControl14);
      Controls.Add(labelControl57);
      Controls.Add(richEditControlNotizen);
      Controls.Add(labelControlNotes);
      Name = "PersonNotizForm";
      Load += PersonNotizForm_Load;
      ((System.ComponentModel.ISupportInitialize)checkEditImmerAnzeigen.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)dateEditVortragenbis.Properties.CalendarTimeProperties).EndInit();
      ((System.ComponentModel.ISupportInitialize)dateEditVortragenbis.Properties).EndInit();
      ResumeLayout(false);
      PerformLayout();

    }

    #endregion

    private DevExpress.XtraRichEdit.RichEditControl richEditControlNotizen;
    private DevExpress.XtraEditors.DateEdit dateEditVortragenbis;
    private DevExpress.XtraEditors.LabelControl labelControl57;
    private DevExpress.XtraEditors.CheckEdit checkEditImmerAnzeigen;
    private CommonsUI.UserControls.LanguageSelector languageSelector1;
    private DevExpress.XtraEditors.LabelControl labelControl14;
    private DevExpress.XtraRichEdit.RichEditControl richEditControlLohnblattBemerkungen;
    private DevExpress.XtraEditors.LabelControl labelControlNotes;
    private DevExpress.XtraEditors.LabelControl labelControl1;
  }
}
