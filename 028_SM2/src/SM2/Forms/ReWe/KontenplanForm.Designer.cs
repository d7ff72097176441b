using System.ComponentModel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using SM2.Properties;

namespace SM2.Forms.ReWe
{
    partial class KontenplanForm
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode muss nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KontenplanForm));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.spinEditRundung = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDurchlKontoDef = new DevExpress.XtraEditors.LabelControl();
            this.xtraUserControlFibuKonto1 = new SM2.UserControls.XtraUserControlFibuKonto();
            this.labelControlKontenplanBez = new DevExpress.XtraEditors.LabelControl();
            this.textEditBezeichnung = new DevExpress.XtraEditors.TextEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barButtonItemKontieren = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemVerbuchen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCopy = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.panelControlContent = new DevExpress.XtraEditors.PanelControl();
            this.checkEditDef3Sicht = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRundung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBezeichnung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContent)).BeginInit();
            this.panelControlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDef3Sicht.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // spinEditRundung
            // 
            resources.ApplyResources(this.spinEditRundung, "spinEditRundung");
            this.spinEditRundung.Name = "spinEditRundung";
            resources.ApplyResources(editorButtonImageOptions1, "editorButtonImageOptions1");
            this.spinEditRundung.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditRundung.Properties.Buttons"))), resources.GetString("spinEditRundung.Properties.Buttons1"), ((int)(resources.GetObject("spinEditRundung.Properties.Buttons2"))), ((bool)(resources.GetObject("spinEditRundung.Properties.Buttons3"))), ((bool)(resources.GetObject("spinEditRundung.Properties.Buttons4"))), ((bool)(resources.GetObject("spinEditRundung.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("spinEditRundung.Properties.Buttons6"), resources.GetObject("spinEditRundung.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("spinEditRundung.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("spinEditRundung.Properties.Buttons9"))))});
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControlDurchlKontoDef
            // 
            resources.ApplyResources(this.labelControlDurchlKontoDef, "labelControlDurchlKontoDef");
            this.labelControlDurchlKontoDef.Name = "labelControlDurchlKontoDef";
            // 
            // xtraUserControlFibuKonto1
            // 
            resources.ApplyResources(this.xtraUserControlFibuKonto1, "xtraUserControlFibuKonto1");
            this.xtraUserControlFibuKonto1.ErrorText = "";
            this.xtraUserControlFibuKonto1.Name = "xtraUserControlFibuKonto1";
            this.xtraUserControlFibuKonto1.NotifyEnabled = true;
            // 
            // labelControlKontenplanBez
            // 
            resources.ApplyResources(this.labelControlKontenplanBez, "labelControlKontenplanBez");
            this.labelControlKontenplanBez.Name = "labelControlKontenplanBez";
            // 
            // textEditBezeichnung
            // 
            resources.ApplyResources(this.textEditBezeichnung, "textEditBezeichnung");
            this.textEditBezeichnung.Name = "textEditBezeichnung";
            this.textEditBezeichnung.Properties.MaxLength = 50;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemKontieren,
            this.barButtonItemVerbuchen,
            this.barButtonItemDelete,
            this.barButtonItemCopy});
            this.barManager1.MaxItemId = 4;
            // 
            // bar2
            // 
            resources.ApplyResources(this.bar2, "bar2");
            this.bar2.BarName = "Custom 3";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar2.FloatLocation = new System.Drawing.Point(1823, 206);
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemKontieren, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemVerbuchen, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDelete, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemCopy, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.StandaloneBarDockControl = this.standaloneBarDockControl1;
            // 
            // barButtonItemKontieren
            // 
            resources.ApplyResources(this.barButtonItemKontieren, "barButtonItemKontieren");
            this.barButtonItemKontieren.Id = 0;
            this.barButtonItemKontieren.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemKontieren.ImageOptions.ImageIndex")));
            this.barButtonItemKontieren.ImageOptions.ImageKey = resources.GetString("barButtonItemKontieren.ImageOptions.ImageKey");
            this.barButtonItemKontieren.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemKontieren.ImageOptions.LargeImageIndex")));
            this.barButtonItemKontieren.ImageOptions.LargeImageKey = resources.GetString("barButtonItemKontieren.ImageOptions.LargeImageKey");
            this.barButtonItemKontieren.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemKontieren.ImageOptions.SvgImage")));
            this.barButtonItemKontieren.Name = "barButtonItemKontieren";
            this.barButtonItemKontieren.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemKontieren_ItemClick);
            // 
            // barButtonItemVerbuchen
            // 
            resources.ApplyResources(this.barButtonItemVerbuchen, "barButtonItemVerbuchen");
            this.barButtonItemVerbuchen.Id = 1;
            this.barButtonItemVerbuchen.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemVerbuchen.ImageOptions.ImageIndex")));
            this.barButtonItemVerbuchen.ImageOptions.ImageKey = resources.GetString("barButtonItemVerbuchen.ImageOptions.ImageKey");
            this.barButtonItemVerbuchen.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemVerbuchen.ImageOptions.LargeImageIndex")));
            this.barButtonItemVerbuchen.ImageOptions.LargeImageKey = resources.GetString("barButtonItemVerbuchen.ImageOptions.LargeImageKey");
            this.barButtonItemVerbuchen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemVerbuchen.ImageOptions.SvgImage")));
            this.barButtonItemVerbuchen.Name = "barButtonItemVerbuchen";
            this.barButtonItemVerbuchen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemVerbuchen_ItemClick);
            // 
            // barButtonItemDelete
            // 
            resources.ApplyResources(this.barButtonItemDelete, "barButtonItemDelete");
            this.barButtonItemDelete.Id = 2;
            this.barButtonItemDelete.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemDelete.ImageOptions.ImageIndex")));
            this.barButtonItemDelete.ImageOptions.ImageKey = resources.GetString("barButtonItemDelete.ImageOptions.ImageKey");
            this.barButtonItemDelete.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemDelete.ImageOptions.LargeImageIndex")));
            this.barButtonItemDelete.ImageOptions.LargeImageKey = resources.GetString("barButtonItemDelete.ImageOptions.LargeImageKey");
            this.barButtonItemDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDelete.ImageOptions.SvgImage")));
            this.barButtonItemDelete.Name = "barButtonItemDelete";
            this.barButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDelete_ItemClick);
            // 
            // barButtonItemCopy
            // 
            resources.ApplyResources(this.barButtonItemCopy, "barButtonItemCopy");
            this.barButtonItemCopy.Id = 3;
            this.barButtonItemCopy.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemCopy.ImageOptions.ImageIndex")));
            this.barButtonItemCopy.ImageOptions.ImageKey = resources.GetString("barButtonItemCopy.ImageOptions.ImageKey");
            this.barButtonItemCopy.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemCopy.ImageOptions.LargeImageIndex")));
            this.barButtonItemCopy.ImageOptions.LargeImageKey = resources.GetString("barButtonItemCopy.ImageOptions.LargeImageKey");
            this.barButtonItemCopy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemCopy.ImageOptions.SvgImage")));
            this.barButtonItemCopy.Name = "barButtonItemCopy";
            this.barButtonItemCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCopy_ItemClick);
            // 
            // standaloneBarDockControl1
            // 
            resources.ApplyResources(this.standaloneBarDockControl1, "standaloneBarDockControl1");
            this.standaloneBarDockControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.standaloneBarDockControl1.Appearance.Options.UseBackColor = true;
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Manager = this.barManager1;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            // 
            // barDockControlTop
            // 
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // barDockControlBottom
            // 
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlLeft
            // 
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // separatorControl1
            // 
            resources.ApplyResources(this.separatorControl1, "separatorControl1");
            this.separatorControl1.LineAlignment = DevExpress.XtraEditors.Alignment.Near;
            this.separatorControl1.Name = "separatorControl1";
            // 
            // panelControlContent
            // 
            resources.ApplyResources(this.panelControlContent, "panelControlContent");
            this.panelControlContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlContent.Controls.Add(this.checkEditDef3Sicht);
            this.panelControlContent.Controls.Add(this.labelControlKontenplanBez);
            this.panelControlContent.Controls.Add(this.spinEditRundung);
            this.panelControlContent.Controls.Add(this.labelControl1);
            this.panelControlContent.Controls.Add(this.textEditBezeichnung);
            this.panelControlContent.Controls.Add(this.xtraUserControlFibuKonto1);
            this.panelControlContent.Controls.Add(this.labelControlDurchlKontoDef);
            this.panelControlContent.Name = "panelControlContent";
            // 
            // checkEditDef3Sicht
            // 
            resources.ApplyResources(this.checkEditDef3Sicht, "checkEditDef3Sicht");
            this.checkEditDef3Sicht.MenuManager = this.barManager1;
            this.checkEditDef3Sicht.Name = "checkEditDef3Sicht";
            this.checkEditDef3Sicht.Properties.AutoWidth = true;
            this.checkEditDef3Sicht.Properties.Caption = resources.GetString("checkEditDef3Sicht.Properties.Caption");
            this.checkEditDef3Sicht.Properties.DisplayValueChecked = resources.GetString("checkEditDef3Sicht.Properties.DisplayValueChecked");
            this.checkEditDef3Sicht.Properties.DisplayValueGrayed = resources.GetString("checkEditDef3Sicht.Properties.DisplayValueGrayed");
            this.checkEditDef3Sicht.Properties.DisplayValueUnchecked = resources.GetString("checkEditDef3Sicht.Properties.DisplayValueUnchecked");
            this.checkEditDef3Sicht.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditDef3Sicht.Properties.GlyphVerticalAlignment")));
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControlContent);
            this.Controls.Add(this.separatorControl1);
            this.Controls.Add(this.standaloneBarDockControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "KontenplanForm";
            this.Load += new System.EventHandler(this.FirmaBurForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRundung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBezeichnung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContent)).EndInit();
            this.panelControlContent.ResumeLayout(false);
            this.panelControlContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDef3Sicht.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private SpinEdit spinEditRundung;
        private LabelControl labelControl1;
        private TextEdit textEditBezeichnung;
        private SM2.UserControls.XtraUserControlFibuKonto xtraUserControlFibuKonto1;
        private LabelControl labelControlKontenplanBez;
        private LabelControl labelControlDurchlKontoDef;
        private BarManager barManager1;
        private Bar bar2;
        private BarButtonItem barButtonItemKontieren;
        private BarButtonItem barButtonItemVerbuchen;
        private BarButtonItem barButtonItemDelete;
        private BarButtonItem barButtonItemCopy;
        private StandaloneBarDockControl standaloneBarDockControl1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private SeparatorControl separatorControl1;
        private PanelControl panelControlContent;
        private CheckEdit checkEditDef3Sicht;
    }
}
