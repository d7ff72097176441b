namespace SM2.Forms.Jahresabschluss.Controls
{
    partial class DatumControls
    {

        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DatumControls));
            this.dateEditFibuDatum = new DevExpress.XtraEditors.DateEdit();
            this.labelControlFibuDatum = new DevExpress.XtraEditors.LabelControl();
            this.dateEditValutaDatum = new DevExpress.XtraEditors.DateEdit();
            this.labelControlValutaDatum = new DevExpress.XtraEditors.LabelControl();
            this.dateEditUnterschDatum = new DevExpress.XtraEditors.DateEdit();
            this.labelControlUnterschrDatum = new DevExpress.XtraEditors.LabelControl();
            this.dateEditAbrDatum = new DevExpress.XtraEditors.DateEdit();
            this.labelControlAbrDatum = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBezeichnung = new DevExpress.XtraEditors.LabelControl();
            this.textEditBezeichnung = new DevExpress.XtraEditors.TextEdit();
            this.textEditKürzel = new DevExpress.XtraEditors.TextEdit();
            this.labelControlKuerzel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFibuDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFibuDatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditValutaDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditValutaDatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditUnterschDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditUnterschDatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAbrDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAbrDatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBezeichnung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKürzel.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dateEditFibuDatum
            // 
            resources.ApplyResources(this.dateEditFibuDatum, "dateEditFibuDatum");
            this.dateEditFibuDatum.Name = "dateEditFibuDatum";
            this.dateEditFibuDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditFibuDatum.Properties.Buttons"))))});
            this.dateEditFibuDatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditFibuDatum.Properties.CalendarTimeProperties.Buttons"))))});
            // 
            // labelControlFibuDatum
            // 
            this.labelControlFibuDatum.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControlFibuDatum.Appearance.Options.UseImage = true;
            this.labelControlFibuDatum.Appearance.Options.UseImageAlign = true;
            this.labelControlFibuDatum.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.labelControlFibuDatum.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControlFibuDatum.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlFibuDatum.ImageOptions.SvgImage")));
            this.labelControlFibuDatum.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            resources.ApplyResources(this.labelControlFibuDatum, "labelControlFibuDatum");
            this.labelControlFibuDatum.Name = "labelControlFibuDatum";
            // 
            // dateEditValutaDatum
            // 
            resources.ApplyResources(this.dateEditValutaDatum, "dateEditValutaDatum");
            this.dateEditValutaDatum.Name = "dateEditValutaDatum";
            this.dateEditValutaDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditValutaDatum.Properties.Buttons"))))});
            this.dateEditValutaDatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditValutaDatum.Properties.CalendarTimeProperties.Buttons"))))});
            // 
            // labelControlValutaDatum
            // 
            this.labelControlValutaDatum.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControlValutaDatum.Appearance.Options.UseImage = true;
            this.labelControlValutaDatum.Appearance.Options.UseImageAlign = true;
            this.labelControlValutaDatum.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.labelControlValutaDatum.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControlValutaDatum.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlValutaDatum.ImageOptions.SvgImage")));
            this.labelControlValutaDatum.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            resources.ApplyResources(this.labelControlValutaDatum, "labelControlValutaDatum");
            this.labelControlValutaDatum.Name = "labelControlValutaDatum";
            // 
            // dateEditUnterschDatum
            // 
            resources.ApplyResources(this.dateEditUnterschDatum, "dateEditUnterschDatum");
            this.dateEditUnterschDatum.Name = "dateEditUnterschDatum";
            this.dateEditUnterschDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditUnterschDatum.Properties.Buttons"))))});
            this.dateEditUnterschDatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditUnterschDatum.Properties.CalendarTimeProperties.Buttons"))))});
            // 
            // labelControlUnterschrDatum
            // 
            this.labelControlUnterschrDatum.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControlUnterschrDatum.Appearance.Options.UseImage = true;
            this.labelControlUnterschrDatum.Appearance.Options.UseImageAlign = true;
            this.labelControlUnterschrDatum.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.labelControlUnterschrDatum.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControlUnterschrDatum.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlUnterschrDatum.ImageOptions.SvgImage")));
            this.labelControlUnterschrDatum.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            resources.ApplyResources(this.labelControlUnterschrDatum, "labelControlUnterschrDatum");
            this.labelControlUnterschrDatum.Name = "labelControlUnterschrDatum";
            // 
            // dateEditAbrDatum
            // 
            resources.ApplyResources(this.dateEditAbrDatum, "dateEditAbrDatum");
            this.dateEditAbrDatum.Name = "dateEditAbrDatum";
            this.dateEditAbrDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditAbrDatum.Properties.Buttons"))))});
            this.dateEditAbrDatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditAbrDatum.Properties.CalendarTimeProperties.Buttons"))))});
            // 
            // labelControlAbrDatum
            // 
            this.labelControlAbrDatum.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControlAbrDatum.Appearance.Options.UseImage = true;
            this.labelControlAbrDatum.Appearance.Options.UseImageAlign = true;
            this.labelControlAbrDatum.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.labelControlAbrDatum.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControlAbrDatum.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlAbrDatum.ImageOptions.SvgImage")));
            this.labelControlAbrDatum.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            resources.ApplyResources(this.labelControlAbrDatum, "labelControlAbrDatum");
            this.labelControlAbrDatum.Name = "labelControlAbrDatum";
            // 
            // labelControlBezeichnung
            // 
            this.labelControlBezeichnung.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControlBezeichnung.Appearance.Options.UseImageAlign = true;
            resources.ApplyResources(this.labelControlBezeichnung, "labelControlBezeichnung");
            this.labelControlBezeichnung.Name = "labelControlBezeichnung";
            // 
            // textEditBezeichnung
            // 
            resources.ApplyResources(this.textEditBezeichnung, "textEditBezeichnung");
            this.textEditBezeichnung.Name = "textEditBezeichnung";
            this.textEditBezeichnung.Properties.MaxLength = 50;
            // 
            // textEditKürzel
            // 
            resources.ApplyResources(this.textEditKürzel, "textEditKürzel");
            this.textEditKürzel.Name = "textEditKürzel";
            this.textEditKürzel.Properties.MaxLength = 10;
            // 
            // labelControlKuerzel
            // 
            this.labelControlKuerzel.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControlKuerzel.Appearance.Options.UseImageAlign = true;
            resources.ApplyResources(this.labelControlKuerzel, "labelControlKuerzel");
            this.labelControlKuerzel.Name = "labelControlKuerzel";
            // 
            // DatumControls
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textEditKürzel);
            this.Controls.Add(this.labelControlKuerzel);
            this.Controls.Add(this.textEditBezeichnung);
            this.Controls.Add(this.labelControlBezeichnung);
            this.Controls.Add(this.dateEditFibuDatum);
            this.Controls.Add(this.dateEditAbrDatum);
            this.Controls.Add(this.labelControlAbrDatum);
            this.Controls.Add(this.labelControlFibuDatum);
            this.Controls.Add(this.dateEditUnterschDatum);
            this.Controls.Add(this.labelControlValutaDatum);
            this.Controls.Add(this.dateEditValutaDatum);
            this.Controls.Add(this.labelControlUnterschrDatum);
            this.Name = "DatumControls";
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFibuDatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFibuDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditValutaDatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditValutaDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditUnterschDatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditUnterschDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAbrDatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAbrDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBezeichnung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKürzel.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.DateEdit dateEditFibuDatum;
        private DevExpress.XtraEditors.LabelControl labelControlFibuDatum;
        private DevExpress.XtraEditors.DateEdit dateEditValutaDatum;
        private DevExpress.XtraEditors.LabelControl labelControlValutaDatum;
        private DevExpress.XtraEditors.DateEdit dateEditUnterschDatum;
        private DevExpress.XtraEditors.LabelControl labelControlUnterschrDatum;
        private DevExpress.XtraEditors.DateEdit dateEditAbrDatum;
        private DevExpress.XtraEditors.LabelControl labelControlAbrDatum;
        private DevExpress.XtraEditors.LabelControl labelControlBezeichnung;
        private DevExpress.XtraEditors.TextEdit textEditBezeichnung;
        private DevExpress.XtraEditors.TextEdit textEditKürzel;
        private DevExpress.XtraEditors.LabelControl labelControlKuerzel;
    }
}
