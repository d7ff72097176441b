namespace SM2.Dialogs
{
    partial class LohnlaufEditDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LohnlaufEditDialog));
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlUnterschrift = new DevExpress.XtraEditors.LabelControl();
            this.dateEditUnterschriftsdatum = new DevExpress.XtraEditors.DateEdit();
            this.dateEditFibudatum = new DevExpress.XtraEditors.DateEdit();
            this.labelControlFibu = new DevExpress.XtraEditors.LabelControl();
            this.checkEditFuerAlleUebernehmen = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlKuerzel = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBezeichnung = new DevExpress.XtraEditors.LabelControl();
            this.dateEditValutaDatum = new DevExpress.XtraEditors.DateEdit();
            this.labelControlValuta = new DevExpress.XtraEditors.LabelControl();
            this.dateEditAbrechnungsdatum = new DevExpress.XtraEditors.DateEdit();
            this.labelControlAbrechnungsDatum = new DevExpress.XtraEditors.LabelControl();
            this.gridLookUpEditSpezLLs = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnName0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnName3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkEditSpezLL = new DevExpress.XtraEditors.CheckEdit();
            this.multiLanguageInputControlKürzel = new CommonsUI.UserControls.MultiLanguageInputControl();
            this.multiLanguageInputControlBezeichnung = new CommonsUI.UserControls.MultiLanguageInputControl();
            this.labelControlLLAktiv = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditUnterschriftsdatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditUnterschriftsdatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFibudatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFibudatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFuerAlleUebernehmen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditValutaDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditValutaDatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAbrechnungsdatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAbrechnungsdatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditSpezLLs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSpezLL.Properties)).BeginInit();
            this.SuspendLayout();

            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);

            resources.ApplyResources(this.simpleButtonApply, "simpleButtonApply");
            this.simpleButtonApply.Name = "simpleButtonApply";
            this.simpleButtonApply.Click += new System.EventHandler(this.simpleButtonApply_Click);

            resources.ApplyResources(this.labelControlUnterschrift, "labelControlUnterschrift");
            this.labelControlUnterschrift.Name = "labelControlUnterschrift";

            resources.ApplyResources(this.dateEditUnterschriftsdatum, "dateEditUnterschriftsdatum");
            this.dateEditUnterschriftsdatum.Name = "dateEditUnterschriftsdatum";
            this.dateEditUnterschriftsdatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditUnterschriftsdatum.Properties.Buttons"))))});
            this.dateEditUnterschriftsdatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});

            resources.ApplyResources(this.dateEditFibudatum, "dateEditFibudatum");
            this.dateEditFibudatum.Name = "dateEditFibudatum";
            this.dateEditFibudatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditFibudatum.Properties.Buttons"))))});
            this.dateEditFibudatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});

            resources.ApplyResources(this.labelControlFibu, "labelControlFibu");
            this.labelControlFibu.Name = "labelControlFibu";

            resources.ApplyResources(this.checkEditFuerAlleUebernehmen, "checkEditFuerAlleUebernehmen");
            this.checkEditFuerAlleUebernehmen.Name = "checkEditFuerAlleUebernehmen";
            this.checkEditFuerAlleUebernehmen.Properties.Caption = resources.GetString("checkEditFuerAlleUebernehmen.Properties.Caption");
            this.checkEditFuerAlleUebernehmen.CheckedChanged += new System.EventHandler(this.checkEditFuerAlleUebernehmen_CheckedChanged);

            resources.ApplyResources(this.labelControlKuerzel, "labelControlKuerzel");
            this.labelControlKuerzel.Name = "labelControlKuerzel";

            resources.ApplyResources(this.labelControlBezeichnung, "labelControlBezeichnung");
            this.labelControlBezeichnung.Name = "labelControlBezeichnung";

            resources.ApplyResources(this.dateEditValutaDatum, "dateEditValutaDatum");
            this.dateEditValutaDatum.Name = "dateEditValutaDatum";
            this.dateEditValutaDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditValutaDatum.Properties.Buttons"))))});
            this.dateEditValutaDatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});

            resources.ApplyResources(this.labelControlValuta, "labelControlValuta");
            this.labelControlValuta.Name = "labelControlValuta";

            resources.ApplyResources(this.dateEditAbrechnungsdatum, "dateEditAbrechnungsdatum");
            this.dateEditAbrechnungsdatum.Name = "dateEditAbrechnungsdatum";
            this.dateEditAbrechnungsdatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditAbrechnungsdatum.Properties.Buttons"))))});
            this.dateEditAbrechnungsdatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditAbrechnungsdatum.EditValueChanged += new System.EventHandler(this.dateEditAbrechnungsdatum_EditValueChanged);

            resources.ApplyResources(this.labelControlAbrechnungsDatum, "labelControlAbrechnungsDatum");
            this.labelControlAbrechnungsDatum.Name = "labelControlAbrechnungsDatum";

            resources.ApplyResources(this.gridLookUpEditSpezLLs, "gridLookUpEditSpezLLs");
            this.gridLookUpEditSpezLLs.Name = "gridLookUpEditSpezLLs";
            this.gridLookUpEditSpezLLs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("gridLookUpEditSpezLLs.Properties.Buttons"))))});
            this.gridLookUpEditSpezLLs.Properties.PopupView = this.gridLookUpEdit1View;
            this.gridLookUpEditSpezLLs.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.gridLookUpEditSpezLLs_CustomDisplayText);

            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnName0,
            this.gridColumnName1,
            this.gridColumnName2,
            this.gridColumnName3});
            this.gridLookUpEdit1View.DetailHeight = 512;
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsBehavior.Editable = false;
            this.gridLookUpEdit1View.OptionsBehavior.ReadOnly = true;
            this.gridLookUpEdit1View.OptionsEditForm.PopupEditFormWidth = 914;
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEdit1View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridLookUpEdit1View.OptionsView.ShowIndicator = false;
            this.gridLookUpEdit1View.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;

            resources.ApplyResources(this.gridColumnName0, "gridColumnName0");
            this.gridColumnName0.FieldName = "Name0";
            this.gridColumnName0.MinWidth = 26;
            this.gridColumnName0.Name = "gridColumnName0";

            resources.ApplyResources(this.gridColumnName1, "gridColumnName1");
            this.gridColumnName1.FieldName = "Name1";
            this.gridColumnName1.MinWidth = 26;
            this.gridColumnName1.Name = "gridColumnName1";

            resources.ApplyResources(this.gridColumnName2, "gridColumnName2");
            this.gridColumnName2.FieldName = "Name2";
            this.gridColumnName2.MinWidth = 26;
            this.gridColumnName2.Name = "gridColumnName2";

            resources.ApplyResources(this.gridColumnName3, "gridColumnName3");
            this.gridColumnName3.FieldName = "Name3";
            this.gridColumnName3.MinWidth = 26;
            this.gridColumnName3.Name = "gridColumnName3";

            resources.ApplyResources(this.checkEditSpezLL, "checkEditSpezLL");
            this.checkEditSpezLL.Name = "checkEditSpezLL";
            this.checkEditSpezLL.Properties.Caption = resources.GetString("checkEditSpezLL.Properties.Caption");
            this.checkEditSpezLL.CheckedChanged += new System.EventHandler(this.checkEditSpezLL_CheckedChanged);

            resources.ApplyResources(this.multiLanguageInputControlKürzel, "multiLanguageInputControlKürzel");
            this.multiLanguageInputControlKürzel.ErrorText = "";
            this.multiLanguageInputControlKürzel.MultiLanguageItem = null;
            this.multiLanguageInputControlKürzel.Name = "multiLanguageInputControlKürzel";
            this.multiLanguageInputControlKürzel.NotifyEnabled = true;
            this.multiLanguageInputControlKürzel.Readonly = false;

            resources.ApplyResources(this.multiLanguageInputControlBezeichnung, "multiLanguageInputControlBezeichnung");
            this.multiLanguageInputControlBezeichnung.ErrorText = "";
            this.multiLanguageInputControlBezeichnung.MultiLanguageItem = null;
            this.multiLanguageInputControlBezeichnung.Name = "multiLanguageInputControlBezeichnung";
            this.multiLanguageInputControlBezeichnung.NotifyEnabled = true;
            this.multiLanguageInputControlBezeichnung.Readonly = false;

            resources.ApplyResources(this.labelControlLLAktiv, "labelControlLLAktiv");
            this.labelControlLLAktiv.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.labelControlLLAktiv.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControlLLAktiv.Appearance.Options.UseBackColor = true;
            this.labelControlLLAktiv.Appearance.Options.UseFont = true;
            this.labelControlLLAktiv.Appearance.Options.UseTextOptions = true;
            this.labelControlLLAktiv.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlLLAktiv.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControlLLAktiv.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlLLAktiv.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControlLLAktiv.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.labelControlLLAktiv.IndentBetweenImageAndText = 10;
            this.labelControlLLAktiv.Name = "labelControlLLAktiv";

            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
            this.labelControl2.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";

            this.AcceptButton = this.simpleButtonApply;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControlLLAktiv);
            this.Controls.Add(this.multiLanguageInputControlBezeichnung);
            this.Controls.Add(this.multiLanguageInputControlKürzel);
            this.Controls.Add(this.gridLookUpEditSpezLLs);
            this.Controls.Add(this.labelControlUnterschrift);
            this.Controls.Add(this.checkEditSpezLL);
            this.Controls.Add(this.checkEditFuerAlleUebernehmen);
            this.Controls.Add(this.dateEditUnterschriftsdatum);
            this.Controls.Add(this.dateEditFibudatum);
            this.Controls.Add(this.labelControlValuta);
            this.Controls.Add(this.dateEditValutaDatum);
            this.Controls.Add(this.labelControlAbrechnungsDatum);
            this.Controls.Add(this.labelControlFibu);
            this.Controls.Add(this.dateEditAbrechnungsdatum);
            this.Controls.Add(this.labelControlKuerzel);
            this.Controls.Add(this.labelControlBezeichnung);
            this.Controls.Add(this.simpleButtonApply);
            this.Controls.Add(this.simpleButtonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "LohnlaufEditDialog";
            this.Load += new System.EventHandler(this.BurEditDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dateEditUnterschriftsdatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditUnterschriftsdatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFibudatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFibudatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFuerAlleUebernehmen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditValutaDatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditValutaDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAbrechnungsdatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAbrechnungsdatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditSpezLLs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSpezLL.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonApply;
        private DevExpress.XtraEditors.LabelControl labelControlUnterschrift;
        private DevExpress.XtraEditors.DateEdit dateEditUnterschriftsdatum;
        private DevExpress.XtraEditors.DateEdit dateEditFibudatum;
        private DevExpress.XtraEditors.LabelControl labelControlFibu;
        private DevExpress.XtraEditors.CheckEdit checkEditFuerAlleUebernehmen;
        private DevExpress.XtraEditors.LabelControl labelControlKuerzel;
        private DevExpress.XtraEditors.LabelControl labelControlBezeichnung;
        private DevExpress.XtraEditors.DateEdit dateEditValutaDatum;
        private DevExpress.XtraEditors.LabelControl labelControlValuta;
        private DevExpress.XtraEditors.DateEdit dateEditAbrechnungsdatum;
        private DevExpress.XtraEditors.LabelControl labelControlAbrechnungsDatum;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEditSpezLLs;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraEditors.CheckEdit checkEditSpezLL;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName0;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName3;
        private CommonsUI.UserControls.MultiLanguageInputControl multiLanguageInputControlKürzel;
        private CommonsUI.UserControls.MultiLanguageInputControl multiLanguageInputControlBezeichnung;
        private DevExpress.XtraEditors.LabelControl labelControlLLAktiv;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
