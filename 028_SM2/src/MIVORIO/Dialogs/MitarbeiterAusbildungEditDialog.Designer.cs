namespace SM2.Dialogs
{
    partial class MitarbeiterAusbildungEditDialog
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MitarbeiterAusbildungEditDialog));
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAccept = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlAusbildung = new DevExpress.XtraEditors.LabelControl();
            this.gridLookUpEditAusbildung = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBezeichung0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControlAusbildungVon = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAusbildungBis = new DevExpress.XtraEditors.LabelControl();
            this.dateEditAusbildungVon = new DevExpress.XtraEditors.DateEdit();
            this.dateEditAusbildungBis = new DevExpress.XtraEditors.DateEdit();
            this.checkEditAbgeschlossen = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlDiplom = new DevExpress.XtraEditors.LabelControl();
            this.textEditDiplom = new DevExpress.XtraEditors.TextEdit();
            this.labelControlFirmaBeitrag = new DevExpress.XtraEditors.LabelControl();
            this.spinEditFirmaBeitrag = new DevExpress.XtraEditors.SpinEdit();
            this.dateEditVerpflichtetBis = new DevExpress.XtraEditors.DateEdit();
            this.labelControlVerpflichtetBis = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBemerkungen = new DevExpress.XtraEditors.LabelControl();
            this.memoEditBemerkungen = new DevExpress.XtraEditors.MemoEdit();
            this.spinEditBetArbeitszeit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlBeteiligungArbeitszeit = new DevExpress.XtraEditors.LabelControl();
            this.spinEditAnzahlTage = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlAnzahlTage = new DevExpress.XtraEditors.LabelControl();
            this.spinEditBeteiligungKosten = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlBeteiligungKosten = new DevExpress.XtraEditors.LabelControl();
            this.spinEditAnteilGesamtAufwand = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlAnteilProz = new DevExpress.XtraEditors.LabelControl();
            this.groupControlBeteiligung = new DevExpress.XtraEditors.GroupControl();
            this.textEditInstitut = new DevExpress.XtraEditors.TextEdit();
            this.labelControlInstitut = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditAusbildung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAusbildungVon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAusbildungVon.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAusbildungBis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAusbildungBis.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAbgeschlossen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDiplom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFirmaBeitrag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVerpflichtetBis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVerpflichtetBis.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditBemerkungen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBetArbeitszeit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAnzahlTage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBeteiligungKosten.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAnteilGesamtAufwand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlBeteiligung)).BeginInit();
            this.groupControlBeteiligung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInstitut.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.ImageOptions.ImageKey = resources.GetString("simpleButtonCancel.ImageOptions.ImageKey");
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // simpleButtonAccept
            // 
            resources.ApplyResources(this.simpleButtonAccept, "simpleButtonAccept");
            this.simpleButtonAccept.ImageOptions.ImageKey = resources.GetString("simpleButtonAccept.ImageOptions.ImageKey");
            this.simpleButtonAccept.Name = "simpleButtonAccept";
            this.simpleButtonAccept.Click += new System.EventHandler(this.simpleButtonAccept_Click);
            // 
            // labelControlAusbildung
            // 
            resources.ApplyResources(this.labelControlAusbildung, "labelControlAusbildung");
            this.labelControlAusbildung.Name = "labelControlAusbildung";
            // 
            // gridLookUpEditAusbildung
            // 
            resources.ApplyResources(this.gridLookUpEditAusbildung, "gridLookUpEditAusbildung");
            this.gridLookUpEditAusbildung.Name = "gridLookUpEditAusbildung";
            this.gridLookUpEditAusbildung.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("gridLookUpEditAusbildung.Properties.Buttons"))))});
            this.gridLookUpEditAusbildung.Properties.NullText = resources.GetString("gridLookUpEditAusbildung.Properties.NullText");
            this.gridLookUpEditAusbildung.Properties.PopupView = this.gridLookUpEdit1View;
            this.gridLookUpEditAusbildung.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.gridLookUpEditAusbildung_CustomDisplayText);
            // 
            // gridLookUpEdit1View
            // 
            resources.ApplyResources(this.gridLookUpEdit1View, "gridLookUpEdit1View");
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBezeichung0,
            this.colBezeichnung1,
            this.colBezeichnung2,
            this.colBezeichnung3});
            this.gridLookUpEdit1View.DetailHeight = 512;
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsBehavior.Editable = false;
            this.gridLookUpEdit1View.OptionsBehavior.ReadOnly = true;
            this.gridLookUpEdit1View.OptionsEditForm.PopupEditFormWidth = 914;
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            this.gridLookUpEdit1View.OptionsView.ShowDetailButtons = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEdit1View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridLookUpEdit1View.OptionsView.ShowIndicator = false;
            this.gridLookUpEdit1View.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colBezeichung0
            // 
            resources.ApplyResources(this.colBezeichung0, "colBezeichung0");
            this.colBezeichung0.FieldName = "Bezeichnung0";
            this.colBezeichung0.ImageOptions.ImageKey = resources.GetString("colBezeichung0.ImageOptions.ImageKey");
            this.colBezeichung0.MinWidth = 26;
            this.colBezeichung0.Name = "colBezeichung0";
            // 
            // colBezeichnung1
            // 
            resources.ApplyResources(this.colBezeichnung1, "colBezeichnung1");
            this.colBezeichnung1.FieldName = "Bezeichnung1";
            this.colBezeichnung1.ImageOptions.ImageKey = resources.GetString("colBezeichnung1.ImageOptions.ImageKey");
            this.colBezeichnung1.MinWidth = 26;
            this.colBezeichnung1.Name = "colBezeichnung1";
            // 
            // colBezeichnung2
            // 
            resources.ApplyResources(this.colBezeichnung2, "colBezeichnung2");
            this.colBezeichnung2.FieldName = "Bezeichnung2";
            this.colBezeichnung2.ImageOptions.ImageKey = resources.GetString("colBezeichnung2.ImageOptions.ImageKey");
            this.colBezeichnung2.MinWidth = 26;
            this.colBezeichnung2.Name = "colBezeichnung2";
            // 
            // colBezeichnung3
            // 
            resources.ApplyResources(this.colBezeichnung3, "colBezeichnung3");
            this.colBezeichnung3.FieldName = "Bezeichnung3";
            this.colBezeichnung3.ImageOptions.ImageKey = resources.GetString("colBezeichnung3.ImageOptions.ImageKey");
            this.colBezeichnung3.MinWidth = 26;
            this.colBezeichnung3.Name = "colBezeichnung3";
            // 
            // labelControlAusbildungVon
            // 
            resources.ApplyResources(this.labelControlAusbildungVon, "labelControlAusbildungVon");
            this.labelControlAusbildungVon.Name = "labelControlAusbildungVon";
            // 
            // labelControlAusbildungBis
            // 
            resources.ApplyResources(this.labelControlAusbildungBis, "labelControlAusbildungBis");
            this.labelControlAusbildungBis.Name = "labelControlAusbildungBis";
            // 
            // dateEditAusbildungVon
            // 
            resources.ApplyResources(this.dateEditAusbildungVon, "dateEditAusbildungVon");
            this.dateEditAusbildungVon.Name = "dateEditAusbildungVon";
            this.dateEditAusbildungVon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditAusbildungVon.Properties.Buttons"))))});
            this.dateEditAusbildungVon.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditAusbildungVon.Properties.CalendarTimeProperties.Buttons"))))});
            // 
            // dateEditAusbildungBis
            // 
            resources.ApplyResources(this.dateEditAusbildungBis, "dateEditAusbildungBis");
            this.dateEditAusbildungBis.Name = "dateEditAusbildungBis";
            this.dateEditAusbildungBis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditAusbildungBis.Properties.Buttons"))))});
            this.dateEditAusbildungBis.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditAusbildungBis.Properties.CalendarTimeProperties.Buttons"))))});
            // 
            // checkEditAbgeschlossen
            // 
            resources.ApplyResources(this.checkEditAbgeschlossen, "checkEditAbgeschlossen");
            this.checkEditAbgeschlossen.Name = "checkEditAbgeschlossen";
            this.checkEditAbgeschlossen.Properties.Caption = resources.GetString("checkEditAbgeschlossen.Properties.Caption");
            this.checkEditAbgeschlossen.Properties.DisplayValueChecked = resources.GetString("checkEditAbgeschlossen.Properties.DisplayValueChecked");
            this.checkEditAbgeschlossen.Properties.DisplayValueGrayed = resources.GetString("checkEditAbgeschlossen.Properties.DisplayValueGrayed");
            this.checkEditAbgeschlossen.Properties.DisplayValueUnchecked = resources.GetString("checkEditAbgeschlossen.Properties.DisplayValueUnchecked");
            this.checkEditAbgeschlossen.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditAbgeschlossen.Properties.GlyphVerticalAlignment")));
            // 
            // labelControlDiplom
            // 
            resources.ApplyResources(this.labelControlDiplom, "labelControlDiplom");
            this.labelControlDiplom.Name = "labelControlDiplom";
            // 
            // textEditDiplom
            // 
            resources.ApplyResources(this.textEditDiplom, "textEditDiplom");
            this.textEditDiplom.Name = "textEditDiplom";
            this.textEditDiplom.Properties.MaxLength = 50;
            // 
            // labelControlFirmaBeitrag
            // 
            resources.ApplyResources(this.labelControlFirmaBeitrag, "labelControlFirmaBeitrag");
            this.labelControlFirmaBeitrag.Name = "labelControlFirmaBeitrag";
            // 
            // spinEditFirmaBeitrag
            // 
            resources.ApplyResources(this.spinEditFirmaBeitrag, "spinEditFirmaBeitrag");
            this.spinEditFirmaBeitrag.Name = "spinEditFirmaBeitrag";
            this.spinEditFirmaBeitrag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditFirmaBeitrag.Properties.Buttons"))))});
            // 
            // dateEditVerpflichtetBis
            // 
            resources.ApplyResources(this.dateEditVerpflichtetBis, "dateEditVerpflichtetBis");
            this.dateEditVerpflichtetBis.Name = "dateEditVerpflichtetBis";
            this.dateEditVerpflichtetBis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditVerpflichtetBis.Properties.Buttons"))))});
            this.dateEditVerpflichtetBis.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditVerpflichtetBis.Properties.CalendarTimeProperties.Buttons"))))});
            // 
            // labelControlVerpflichtetBis
            // 
            resources.ApplyResources(this.labelControlVerpflichtetBis, "labelControlVerpflichtetBis");
            this.labelControlVerpflichtetBis.Name = "labelControlVerpflichtetBis";
            // 
            // labelControlBemerkungen
            // 
            resources.ApplyResources(this.labelControlBemerkungen, "labelControlBemerkungen");
            this.labelControlBemerkungen.Name = "labelControlBemerkungen";
            // 
            // memoEditBemerkungen
            // 
            resources.ApplyResources(this.memoEditBemerkungen, "memoEditBemerkungen");
            this.memoEditBemerkungen.Name = "memoEditBemerkungen";
            this.memoEditBemerkungen.Properties.MaxLength = 500;
            // 
            // spinEditBetArbeitszeit
            // 
            resources.ApplyResources(this.spinEditBetArbeitszeit, "spinEditBetArbeitszeit");
            this.spinEditBetArbeitszeit.Name = "spinEditBetArbeitszeit";
            this.spinEditBetArbeitszeit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditBetArbeitszeit.Properties.Buttons"))))});
            // 
            // labelControlBeteiligungArbeitszeit
            // 
            resources.ApplyResources(this.labelControlBeteiligungArbeitszeit, "labelControlBeteiligungArbeitszeit");
            this.labelControlBeteiligungArbeitszeit.Name = "labelControlBeteiligungArbeitszeit";
            // 
            // spinEditAnzahlTage
            // 
            resources.ApplyResources(this.spinEditAnzahlTage, "spinEditAnzahlTage");
            this.spinEditAnzahlTage.Name = "spinEditAnzahlTage";
            this.spinEditAnzahlTage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditAnzahlTage.Properties.Buttons"))))});
            this.spinEditAnzahlTage.Properties.IsFloatValue = false;
            this.spinEditAnzahlTage.Properties.Mask.EditMask = resources.GetString("spinEditAnzahlTage.Properties.Mask.EditMask");
            // 
            // labelControlAnzahlTage
            // 
            resources.ApplyResources(this.labelControlAnzahlTage, "labelControlAnzahlTage");
            this.labelControlAnzahlTage.Name = "labelControlAnzahlTage";
            // 
            // spinEditBeteiligungKosten
            // 
            resources.ApplyResources(this.spinEditBeteiligungKosten, "spinEditBeteiligungKosten");
            this.spinEditBeteiligungKosten.Name = "spinEditBeteiligungKosten";
            this.spinEditBeteiligungKosten.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditBeteiligungKosten.Properties.Buttons"))))});
            // 
            // labelControlBeteiligungKosten
            // 
            resources.ApplyResources(this.labelControlBeteiligungKosten, "labelControlBeteiligungKosten");
            this.labelControlBeteiligungKosten.Name = "labelControlBeteiligungKosten";
            // 
            // spinEditAnteilGesamtAufwand
            // 
            resources.ApplyResources(this.spinEditAnteilGesamtAufwand, "spinEditAnteilGesamtAufwand");
            this.spinEditAnteilGesamtAufwand.Name = "spinEditAnteilGesamtAufwand";
            this.spinEditAnteilGesamtAufwand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditAnteilGesamtAufwand.Properties.Buttons"))))});
            this.spinEditAnteilGesamtAufwand.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // labelControlAnteilProz
            // 
            resources.ApplyResources(this.labelControlAnteilProz, "labelControlAnteilProz");
            this.labelControlAnteilProz.Name = "labelControlAnteilProz";
            // 
            // groupControlBeteiligung
            // 
            resources.ApplyResources(this.groupControlBeteiligung, "groupControlBeteiligung");
            this.groupControlBeteiligung.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupControlBeteiligung.AppearanceCaption.Font")));
            this.groupControlBeteiligung.AppearanceCaption.Options.UseFont = true;
            this.groupControlBeteiligung.Controls.Add(this.spinEditFirmaBeitrag);
            this.groupControlBeteiligung.Controls.Add(this.spinEditAnteilGesamtAufwand);
            this.groupControlBeteiligung.Controls.Add(this.labelControlFirmaBeitrag);
            this.groupControlBeteiligung.Controls.Add(this.labelControlAnteilProz);
            this.groupControlBeteiligung.Controls.Add(this.labelControlVerpflichtetBis);
            this.groupControlBeteiligung.Controls.Add(this.spinEditBeteiligungKosten);
            this.groupControlBeteiligung.Controls.Add(this.dateEditVerpflichtetBis);
            this.groupControlBeteiligung.Controls.Add(this.labelControlBeteiligungKosten);
            this.groupControlBeteiligung.Controls.Add(this.labelControlBeteiligungArbeitszeit);
            this.groupControlBeteiligung.Controls.Add(this.spinEditAnzahlTage);
            this.groupControlBeteiligung.Controls.Add(this.spinEditBetArbeitszeit);
            this.groupControlBeteiligung.Controls.Add(this.labelControlAnzahlTage);
            this.groupControlBeteiligung.Name = "groupControlBeteiligung";
            // 
            // textEditInstitut
            // 
            resources.ApplyResources(this.textEditInstitut, "textEditInstitut");
            this.textEditInstitut.Name = "textEditInstitut";
            this.textEditInstitut.Properties.MaxLength = 50;
            // 
            // labelControlInstitut
            // 
            resources.ApplyResources(this.labelControlInstitut, "labelControlInstitut");
            this.labelControlInstitut.Name = "labelControlInstitut";
            // 
            // MitarbeiterAusbildungEditDialog
            // 
            this.AcceptButton = this.simpleButtonAccept;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.textEditInstitut);
            this.Controls.Add(this.labelControlInstitut);
            this.Controls.Add(this.groupControlBeteiligung);
            this.Controls.Add(this.memoEditBemerkungen);
            this.Controls.Add(this.labelControlBemerkungen);
            this.Controls.Add(this.textEditDiplom);
            this.Controls.Add(this.labelControlDiplom);
            this.Controls.Add(this.checkEditAbgeschlossen);
            this.Controls.Add(this.dateEditAusbildungBis);
            this.Controls.Add(this.dateEditAusbildungVon);
            this.Controls.Add(this.labelControlAusbildungBis);
            this.Controls.Add(this.labelControlAusbildungVon);
            this.Controls.Add(this.gridLookUpEditAusbildung);
            this.Controls.Add(this.labelControlAusbildung);
            this.Controls.Add(this.simpleButtonAccept);
            this.Controls.Add(this.simpleButtonCancel);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "MitarbeiterAusbildungEditDialog";
            this.Load += new System.EventHandler(this.KinderEditDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditAusbildung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAusbildungVon.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAusbildungVon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAusbildungBis.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAusbildungBis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAbgeschlossen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDiplom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFirmaBeitrag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVerpflichtetBis.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVerpflichtetBis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditBemerkungen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBetArbeitszeit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAnzahlTage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBeteiligungKosten.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAnteilGesamtAufwand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlBeteiligung)).EndInit();
            this.groupControlBeteiligung.ResumeLayout(false);
            this.groupControlBeteiligung.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInstitut.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAccept;
        private DevExpress.XtraEditors.LabelControl labelControlAusbildung;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEditAusbildung;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraEditors.LabelControl labelControlAusbildungVon;
        private DevExpress.XtraEditors.LabelControl labelControlAusbildungBis;
        private DevExpress.XtraEditors.DateEdit dateEditAusbildungVon;
        private DevExpress.XtraEditors.DateEdit dateEditAusbildungBis;
        private DevExpress.XtraEditors.CheckEdit checkEditAbgeschlossen;
        private DevExpress.XtraEditors.LabelControl labelControlDiplom;
        private DevExpress.XtraEditors.TextEdit textEditDiplom;
        private DevExpress.XtraEditors.LabelControl labelControlFirmaBeitrag;
        private DevExpress.XtraEditors.SpinEdit spinEditFirmaBeitrag;
        private DevExpress.XtraEditors.DateEdit dateEditVerpflichtetBis;
        private DevExpress.XtraEditors.LabelControl labelControlVerpflichtetBis;
        private DevExpress.XtraEditors.LabelControl labelControlBemerkungen;
        private DevExpress.XtraEditors.MemoEdit memoEditBemerkungen;
        private DevExpress.XtraEditors.SpinEdit spinEditBetArbeitszeit;
        private DevExpress.XtraEditors.LabelControl labelControlBeteiligungArbeitszeit;
        private DevExpress.XtraEditors.SpinEdit spinEditAnzahlTage;
        private DevExpress.XtraEditors.LabelControl labelControlAnzahlTage;
        private DevExpress.XtraEditors.SpinEdit spinEditBeteiligungKosten;
        private DevExpress.XtraEditors.LabelControl labelControlBeteiligungKosten;
        private DevExpress.XtraEditors.SpinEdit spinEditAnteilGesamtAufwand;
        private DevExpress.XtraEditors.LabelControl labelControlAnteilProz;
        private DevExpress.XtraEditors.GroupControl groupControlBeteiligung;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichung0;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung1;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung2;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung3;
        private DevExpress.XtraEditors.TextEdit textEditInstitut;
        private DevExpress.XtraEditors.LabelControl labelControlInstitut;
    }
}
