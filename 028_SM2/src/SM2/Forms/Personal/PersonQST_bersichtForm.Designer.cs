namespace SM2.Forms.Personal
{
    internal partial class PersonQSTÜbersichtForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PersonQSTÜbersichtForm));
            this.labelControlData = new DevExpress.XtraEditors.LabelControl();
            this.vGridControlMonthlyData = new DevExpress.XtraVerticalGrid.VGridControl();
            this.repositoryItemCheckEditBGAndere = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.rowMonth = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.Modell = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.Type = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryBG = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowBG = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowHatAndereBG = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowBGAndere = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowBGTotal = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryAllgemein = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowKanton = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowQstTarifCode = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSVTage = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSVTageKum = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowQSTTage = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowQSTTageKum = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowQSTTageCH = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowArbTageEff = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowArbTageEffKum = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryBrutto = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowBruttolohn = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowQstAnsatz = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowQSTBetrag = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryDetails = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowQstLohn = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowQstAperiodisch = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowQSTPeriodisch = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowQSTSB = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControlMonthlyData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditBGAndere)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlData
            // 
            this.labelControlData.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlData.Appearance.Font")));
            this.labelControlData.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlData, "labelControlData");
            this.labelControlData.Name = "labelControlData";
            // 
            // vGridControlMonthlyData
            // 
            resources.ApplyResources(this.vGridControlMonthlyData, "vGridControlMonthlyData");
            this.vGridControlMonthlyData.Appearance.Category.Font = ((System.Drawing.Font)(resources.GetObject("vGridControlMonthlyData.Appearance.Category.Font")));
            this.vGridControlMonthlyData.Appearance.Category.Options.UseFont = true;
            this.vGridControlMonthlyData.Cursor = System.Windows.Forms.Cursors.Default;
            this.vGridControlMonthlyData.Name = "vGridControlMonthlyData";
            this.vGridControlMonthlyData.OptionsBehavior.Editable = false;
            this.vGridControlMonthlyData.OptionsFilter.AllowFilter = false;
            this.vGridControlMonthlyData.OptionsFilter.AllowFilterEditor = false;
            this.vGridControlMonthlyData.OptionsFilter.AllowMRUFilterList = false;
            this.vGridControlMonthlyData.OptionsFind.Visibility = DevExpress.XtraVerticalGrid.FindPanelVisibility.Never;
            this.vGridControlMonthlyData.OptionsSelectionAndFocus.EnableAppearanceFocusedRow = false;
            this.vGridControlMonthlyData.OptionsSelectionAndFocus.EnableAppearanceSelectedRowHeader = false;
            this.vGridControlMonthlyData.OptionsView.MinRowAutoHeight = 25;
            this.vGridControlMonthlyData.OptionsView.ShowFilterPanelMode = DevExpress.XtraVerticalGrid.ShowFilterPanelMode.Never;
            this.vGridControlMonthlyData.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditBGAndere});
            this.vGridControlMonthlyData.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowMonth,
            this.Modell,
            this.Type,
            this.categoryBG,
            this.categoryAllgemein,
            this.categoryBrutto,
            this.categoryDetails});
            this.vGridControlMonthlyData.CustomUnboundData += new DevExpress.XtraVerticalGrid.Events.CustomDataEventHandler(this.vGridControl1_CustomUnboundData);
            this.vGridControlMonthlyData.CustomDrawRowHeaderCell += new DevExpress.XtraVerticalGrid.Events.CustomDrawRowHeaderCellEventHandler(this.vGridControl1_CustomDrawRowHeaderCell);
            this.vGridControlMonthlyData.CustomDrawRowValueCell += new DevExpress.XtraVerticalGrid.Events.CustomDrawRowValueCellEventHandler(this.vGridControl1_CustomDrawRowValueCell);
            this.vGridControlMonthlyData.PopupMenuShowing += new DevExpress.XtraVerticalGrid.Events.PopupMenuShowingEventHandler(this.vGridControl1_PopupMenuShowing);
            // 
            // repositoryItemCheckEditBGAndere
            // 
            this.repositoryItemCheckEditBGAndere.Appearance.Options.UseTextOptions = true;
            this.repositoryItemCheckEditBGAndere.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.repositoryItemCheckEditBGAndere, "repositoryItemCheckEditBGAndere");
            this.repositoryItemCheckEditBGAndere.Name = "repositoryItemCheckEditBGAndere";
            // 
            // rowMonth
            // 
            this.rowMonth.AppearanceCell.Options.UseFont = true;
            this.rowMonth.AppearanceCell.Options.UseTextOptions = true;
            this.rowMonth.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowMonth, "rowMonth");
            this.rowMonth.InternalFixed = DevExpress.XtraVerticalGrid.Rows.FixedStyle.Top;
            this.rowMonth.Name = "rowMonth";
            this.rowMonth.Properties.Caption = resources.GetString("rowMonth.Properties.Caption");
            this.rowMonth.Properties.FieldName = "Monat";
            // 
            // Modell
            // 
            this.Modell.Name = "Modell";
            this.Modell.Properties.Caption = resources.GetString("Modell.Properties.Caption");
            this.Modell.Properties.FieldName = "Model";
            // 
            // Type
            // 
            this.Type.Name = "Type";
            this.Type.Properties.Caption = resources.GetString("Type.Properties.Caption");
            this.Type.Properties.FieldName = "Type";
            // 
            // categoryBG
            // 
            this.categoryBG.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowBG,
            this.rowHatAndereBG,
            this.rowBGAndere,
            this.rowBGTotal});
            this.categoryBG.Name = "categoryBG";
            this.categoryBG.Properties.Caption = resources.GetString("categoryBG.Properties.Caption");
            // 
            // rowBG
            // 
            this.rowBG.AppearanceCell.Options.UseTextOptions = true;
            this.rowBG.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rowBG.Name = "rowBG";
            this.rowBG.Properties.Caption = resources.GetString("rowBG.Properties.Caption");
            this.rowBG.Properties.FieldName = "BG";
            // 
            // rowHatAndereBG
            // 
            this.rowHatAndereBG.AppearanceCell.Options.UseTextOptions = true;
            this.rowHatAndereBG.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowHatAndereBG.Name = "rowHatAndereBG";
            this.rowHatAndereBG.Properties.Caption = resources.GetString("rowHatAndereBG.Properties.Caption");
            this.rowHatAndereBG.Properties.FieldName = "AndereBeschäftigung";
            this.rowHatAndereBG.Properties.RowEdit = this.repositoryItemCheckEditBGAndere;
            // 
            // rowBGAndere
            // 
            this.rowBGAndere.AppearanceCell.Options.UseTextOptions = true;
            this.rowBGAndere.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rowBGAndere.Name = "rowBGAndere";
            this.rowBGAndere.Properties.Caption = resources.GetString("rowBGAndere.Properties.Caption");
            this.rowBGAndere.Properties.FieldName = "BGAndere";
            // 
            // rowBGTotal
            // 
            this.rowBGTotal.AppearanceCell.Options.UseTextOptions = true;
            this.rowBGTotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rowBGTotal.Name = "rowBGTotal";
            this.rowBGTotal.Properties.Caption = resources.GetString("rowBGTotal.Properties.Caption");
            this.rowBGTotal.Properties.FieldName = "BGTotal";
            // 
            // categoryAllgemein
            // 
            this.categoryAllgemein.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowKanton,
            this.rowQstTarifCode,
            this.rowSVTage,
            this.rowSVTageKum,
            this.rowQSTTage,
            this.rowQSTTageKum,
            this.rowQSTTageCH,
            this.rowArbTageEff,
            this.rowArbTageEffKum});
            this.categoryAllgemein.Name = "categoryAllgemein";
            this.categoryAllgemein.Properties.Caption = resources.GetString("categoryAllgemein.Properties.Caption");
            // 
            // rowKanton
            // 
            this.rowKanton.AppearanceCell.Options.UseTextOptions = true;
            this.rowKanton.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rowKanton.Name = "rowKanton";
            this.rowKanton.Properties.Caption = resources.GetString("rowKanton.Properties.Caption");
            this.rowKanton.Properties.FieldName = "Kanton";
            // 
            // rowQstTarifCode
            // 
            this.rowQstTarifCode.AppearanceCell.Options.UseTextOptions = true;
            this.rowQstTarifCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rowQstTarifCode.Name = "rowQstTarifCode";
            this.rowQstTarifCode.Properties.Caption = resources.GetString("rowQstTarifCode.Properties.Caption");
            this.rowQstTarifCode.Properties.FieldName = "QSTTarifcode";
            // 
            // rowSVTage
            // 
            this.rowSVTage.AppearanceCell.Options.UseTextOptions = true;
            this.rowSVTage.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rowSVTage.Name = "rowSVTage";
            this.rowSVTage.Properties.Caption = resources.GetString("rowSVTage.Properties.Caption");
            this.rowSVTage.Properties.FieldName = "SVTage";
            // 
            // rowSVTageKum
            // 
            this.rowSVTageKum.AppearanceCell.Options.UseTextOptions = true;
            this.rowSVTageKum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rowSVTageKum.Name = "rowSVTageKum";
            this.rowSVTageKum.Properties.Caption = resources.GetString("rowSVTageKum.Properties.Caption");
            this.rowSVTageKum.Properties.FieldName = "SVTageKumuliert";
            // 
            // rowQSTTage
            // 
            this.rowQSTTage.AppearanceCell.Options.UseTextOptions = true;
            this.rowQSTTage.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rowQSTTage.Name = "rowQSTTage";
            this.rowQSTTage.Properties.Caption = resources.GetString("rowQSTTage.Properties.Caption");
            this.rowQSTTage.Properties.FieldName = "QSTTage";
            // 
            // rowQSTTageKum
            // 
            this.rowQSTTageKum.AppearanceCell.Options.UseTextOptions = true;
            this.rowQSTTageKum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rowQSTTageKum.Name = "rowQSTTageKum";
            this.rowQSTTageKum.Properties.Caption = resources.GetString("rowQSTTageKum.Properties.Caption");
            this.rowQSTTageKum.Properties.FieldName = "QSTTageKumuliert";
            // 
            // rowQSTTageCH
            // 
            this.rowQSTTageCH.AppearanceCell.Options.UseTextOptions = true;
            this.rowQSTTageCH.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rowQSTTageCH.Name = "rowQSTTageCH";
            this.rowQSTTageCH.Properties.Caption = resources.GetString("rowQSTTageCH.Properties.Caption");
            this.rowQSTTageCH.Properties.FieldName = "QSTTageCH";
            // 
            // rowArbTageEff
            // 
            this.rowArbTageEff.AppearanceCell.Options.UseTextOptions = true;
            this.rowArbTageEff.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rowArbTageEff.Name = "rowArbTageEff";
            this.rowArbTageEff.Properties.Caption = resources.GetString("rowArbTageEff.Properties.Caption");
            this.rowArbTageEff.Properties.FieldName = "ArbeitsTageEff";
            // 
            // rowArbTageEffKum
            // 
            this.rowArbTageEffKum.AppearanceCell.Options.UseTextOptions = true;
            this.rowArbTageEffKum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rowArbTageEffKum.Name = "rowArbTageEffKum";
            this.rowArbTageEffKum.Properties.Caption = resources.GetString("rowArbTageEffKum.Properties.Caption");
            this.rowArbTageEffKum.Properties.FieldName = "ArbeitsTageEffKum";
            // 
            // categoryBrutto
            // 
            this.categoryBrutto.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowBruttolohn,
            this.rowQstAnsatz,
            this.rowQSTBetrag});
            this.categoryBrutto.Name = "categoryBrutto";
            this.categoryBrutto.Properties.Caption = resources.GetString("categoryBrutto.Properties.Caption");
            // 
            // rowBruttolohn
            // 
            this.rowBruttolohn.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("rowBruttolohn.AppearanceCell.Font")));
            this.rowBruttolohn.AppearanceCell.Options.UseFont = true;
            this.rowBruttolohn.AppearanceCell.Options.UseTextOptions = true;
            this.rowBruttolohn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rowBruttolohn.Name = "rowBruttolohn";
            this.rowBruttolohn.OptionsRow.AllowHtmlText = DevExpress.Utils.DefaultBoolean.False;
            this.rowBruttolohn.Properties.Caption = resources.GetString("rowBruttolohn.Properties.Caption");
            this.rowBruttolohn.Properties.DisplayFormat.FormatString = "N2";
            this.rowBruttolohn.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rowBruttolohn.Properties.FieldName = "Bruttolohn";
            // 
            // rowQstAnsatz
            // 
            this.rowQstAnsatz.AppearanceCell.Options.UseTextOptions = true;
            this.rowQstAnsatz.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rowQstAnsatz.Name = "rowQstAnsatz";
            this.rowQstAnsatz.Properties.Caption = resources.GetString("rowQstAnsatz.Properties.Caption");
            this.rowQstAnsatz.Properties.DisplayFormat.FormatString = "N2";
            this.rowQstAnsatz.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rowQstAnsatz.Properties.FieldName = "QSTAnsatz";
            // 
            // rowQSTBetrag
            // 
            this.rowQSTBetrag.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("rowQSTBetrag.AppearanceCell.Font")));
            this.rowQSTBetrag.AppearanceCell.Options.UseFont = true;
            this.rowQSTBetrag.AppearanceCell.Options.UseTextOptions = true;
            this.rowQSTBetrag.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rowQSTBetrag.Name = "rowQSTBetrag";
            this.rowQSTBetrag.Properties.Caption = resources.GetString("rowQSTBetrag.Properties.Caption");
            this.rowQSTBetrag.Properties.DisplayFormat.FormatString = "N2";
            this.rowQSTBetrag.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rowQSTBetrag.Properties.FieldName = "QSTBetrag";
            // 
            // categoryDetails
            // 
            this.categoryDetails.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowQstLohn,
            this.rowQstAperiodisch,
            this.rowQSTPeriodisch,
            this.rowQSTSB});
            this.categoryDetails.Name = "categoryDetails";
            this.categoryDetails.Properties.Caption = resources.GetString("categoryDetails.Properties.Caption");
            // 
            // rowQstLohn
            // 
            this.rowQstLohn.AppearanceCell.Options.UseTextOptions = true;
            this.rowQstLohn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rowQstLohn.Name = "rowQstLohn";
            this.rowQstLohn.Properties.Caption = resources.GetString("rowQstLohn.Properties.Caption");
            this.rowQstLohn.Properties.DisplayFormat.FormatString = "N2";
            this.rowQstLohn.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rowQstLohn.Properties.FieldName = "QSTLohn";
            // 
            // rowQstAperiodisch
            // 
            this.rowQstAperiodisch.AppearanceCell.Options.UseTextOptions = true;
            this.rowQstAperiodisch.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rowQstAperiodisch.Name = "rowQstAperiodisch";
            this.rowQstAperiodisch.Properties.Caption = resources.GetString("rowQstAperiodisch.Properties.Caption");
            this.rowQstAperiodisch.Properties.DisplayFormat.FormatString = "N2";
            this.rowQstAperiodisch.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rowQstAperiodisch.Properties.FieldName = "QSTAperiodisch";
            // 
            // rowQSTPeriodisch
            // 
            this.rowQSTPeriodisch.AppearanceCell.Options.UseTextOptions = true;
            this.rowQSTPeriodisch.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rowQSTPeriodisch.Name = "rowQSTPeriodisch";
            this.rowQSTPeriodisch.Properties.Caption = resources.GetString("rowQSTPeriodisch.Properties.Caption");
            this.rowQSTPeriodisch.Properties.DisplayFormat.FormatString = "N2";
            this.rowQSTPeriodisch.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rowQSTPeriodisch.Properties.FieldName = "QSTPeriodisch";
            // 
            // rowQSTSB
            // 
            this.rowQSTSB.AppearanceCell.Options.UseTextOptions = true;
            this.rowQSTSB.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rowQSTSB.Name = "rowQSTSB";
            this.rowQSTSB.Properties.Caption = resources.GetString("rowQSTSB.Properties.Caption");
            this.rowQSTSB.Properties.DisplayFormat.FormatString = "N2";
            this.rowQSTSB.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rowQSTSB.Properties.FieldName = "QSTSBLohn";
            // 
            // simpleButton1
            // 
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButton1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton1.ImageOptions.SvgImage")));
            this.simpleButton1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // PersonQSTÜbersichtForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vGridControlMonthlyData);
            this.Controls.Add(this.labelControlData);
            this.Controls.Add(this.simpleButton1);
            this.Name = "PersonQSTÜbersichtForm";
            this.Load += new System.EventHandler(this.PersonQSTÜbersichtForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.vGridControlMonthlyData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditBGAndere)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraVerticalGrid.VGridControl vGridControlMonthlyData;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMonth;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditBGAndere;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryBG;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowBG;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowHatAndereBG;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowBGAndere;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowBGTotal;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryAllgemein;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowKanton;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowQstTarifCode;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSVTage;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowQSTTage;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryBrutto;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowBruttolohn;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowQstAnsatz;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowQSTBetrag;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowQstLohn;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowQstAperiodisch;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowQSTPeriodisch;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowQSTSB;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryDetails;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSVTageKum;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowQSTTageKum;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowQSTTageCH;
        private DevExpress.XtraEditors.LabelControl labelControlData;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowArbTageEff;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowArbTageEffKum;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow Modell;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow Type;
    }
}
