/*
 * Wraps a grid lookup editor that lists ELM results for AHV upload data. On Load, outside design
 * mode and only when AutoLoad is true, the control fetches rows from the ELMResult object and
 * binds them via SetData; callers can also call SetData themselves. Load also attaches a
 * display-text handler. That handler, and GetValue, both read the popup grid's focused row rather
 * than the editor's EditValue.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CommonsUI.Controllers;
using SM2.BIZ;
using SM2.BIZ.ioc;

namespace SM2.UserControls
{
    public class XtraUserControlAHVEA : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// When false, Load binds nothing, so the host must call SetData before the lookup shows
        /// any rows.
        /// </summary>
        [DefaultValue(true)]
        [Description("Automatisches Laden aktiv oder nicht")]
        public bool AutoLoad { get; set; } = true;

        private readonly MouseScrollController _mouseController;

        private IContainer components;
        public DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colKey_ELMResult;
        private DevExpress.XtraGrid.Columns.GridColumn colVersicherungsTyp;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTransmissonDate;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colURL;
        private DevExpress.XtraGrid.Columns.GridColumn colKey;
        private DevExpress.XtraGrid.Columns.GridColumn colPasswort;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colGueltig_bis;
        private DevExpress.XtraGrid.Columns.GridColumn colWarnungen;
        private DevExpress.XtraGrid.Columns.GridColumn colMeldung;
        private DevExpress.XtraGrid.Columns.GridColumn colAbgeholt;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaryResultObj;

        public XtraUserControlAHVEA()
        {
            InitializeComponent();

            _mouseController = new MouseScrollController(this);
        }

        /// <summary>
        /// Field initializers run before the constructor body, so this resolves from Bootstrapper
        /// on every construction, even when AutoLoad is false.
        /// </summary>
        private readonly ELMResult _elmResultDao = Bootstrapper.GetInstance<ELMResult>();

        private void XtraUserControlAHVEA_Load(object sender, EventArgs e)
        {
            // In the designer the method returns here, so it neither queries data nor attaches the
            // display-text handler.
            if (DesignMode)
            {
                return;
            }

            if (AutoLoad)
            {
                SetData(_elmResultDao.Data(Commons.BrirelioAuswahl.AHVUploadData));
            }

           // Load attaches the handler only after the data is bound; until then the editor shows
           // its DisplayMember, Name.
           this.gridLookUpEdit1.CustomDisplayText += gridLookUpEdit1_CustomDisplayText;
        }

        private void gridLookUpEdit1_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            // A negative handle means no popup row is focused; the default text then stays.
            // Otherwise the text is "Name, date", with the date from interpolation's default
            // formatting, not the column's "g" format.
            if (gridLookUpEdit1View.FocusedRowHandle >= 0)
            {
                e.DisplayText = $"{gridLookUpEdit1View.GetRowCellValue(gridLookUpEdit1View.FocusedRowHandle, colName)}, {gridLookUpEdit1View.GetRowCellValue(gridLookUpEdit1View.FocusedRowHandle, gridColumnTransmissonDate)}";

            }
        }

        public void SetData(object coll)
        {
            // The items need properties matching the columns' FieldName values; ValueMember
            // Key_ELMResult is what EditValue holds.
            gridLookUpEdit1.Properties.DataSource = coll;
        }

        public string GetValue()
        {
            // Reads the focused popup row, not EditValue; a null cell gives an empty string
            // through Convert.ToString.
            return Convert.ToString(gridLookUpEdit1View.GetRowCellValue(gridLookUpEdit1View.FocusedRowHandle, colSalaryResultObj));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer code. The popup is sorted descending on ELMStatus.TransmissionDate, so the
        /// newest transmission comes first.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(XtraUserControlAHVEA));
            gridLookUpEdit1 = new DevExpress.XtraEditors.GridLookUpEdit();
            gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            colKey_ELMResult = new DevExpress.XtraGrid.Columns.GridColumn();
            colVersicherungsTyp = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnTransmissonDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colName = new DevExpress.XtraGrid.Columns.GridColumn();
            colURL = new DevExpress.XtraGrid.Columns.GridColumn();
            colKey = new DevExpress.XtraGrid.Columns.GridColumn();
            colPasswort = new DevExpress.XtraGrid.Columns.GridColumn();
            colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            colGueltig_bis = new DevExpress.XtraGrid.Columns.GridColumn();
            colWarnungen = new DevExpress.XtraGrid.Columns.GridColumn();
            colMeldung = new DevExpress.XtraGrid.Columns.GridColumn();
            colAbgeholt = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalaryResultObj = new DevExpress.XtraGrid.Columns.GridColumn();
            ((ISupportInitialize)gridLookUpEdit1.Properties).BeginInit();
            ((ISupportInitialize)gridLookUpEdit1View).BeginInit();
            SuspendLayout();
            // 
            // gridLookUpEdit1
            // 
            resources.ApplyResources(gridLookUpEdit1, "gridLookUpEdit1");
            gridLookUpEdit1.Name = "gridLookUpEdit1";
            gridLookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("gridLookUpEdit1.Properties.Buttons"))
            });
            gridLookUpEdit1.Properties.DisplayMember = "Name";
            gridLookUpEdit1.Properties.NullText = resources.GetString("gridLookUpEdit1.Properties.NullText");
            gridLookUpEdit1.Properties.PopupView = gridLookUpEdit1View;
            gridLookUpEdit1.Properties.ValueMember = "Key_ELMResult";
            // 
            // gridLookUpEdit1View
            // 
            gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
            {
                colKey_ELMResult,
                colVersicherungsTyp,
                gridColumn1,
                gridColumnTransmissonDate,
                colName,
                colURL,
                colKey,
                colPasswort,
                colStatus,
                colGueltig_bis,
                colWarnungen,
                colMeldung,
                colAbgeholt,
                colSalaryResultObj
            });
            gridLookUpEdit1View.DetailHeight = 512;
            gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            gridLookUpEdit1View.OptionsBehavior.Editable = false;
            gridLookUpEdit1View.OptionsEditForm.PopupEditFormWidth = 914;
            gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            gridLookUpEdit1View.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[]
            {
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridColumnTransmissonDate, DevExpress.Data.ColumnSortOrder.Descending)
            });
            // 
            // colKey_ELMResult
            // 
            colKey_ELMResult.FieldName = "Key_ELMResult";
            colKey_ELMResult.MinWidth = 26;
            colKey_ELMResult.Name = "colKey_ELMResult";
            resources.ApplyResources(colKey_ELMResult, "colKey_ELMResult");
            // 
            // colVersicherungsTyp
            // 
            colVersicherungsTyp.FieldName = "VersicherungsTyp";
            colVersicherungsTyp.MinWidth = 26;
            colVersicherungsTyp.Name = "colVersicherungsTyp";
            resources.ApplyResources(colVersicherungsTyp, "colVersicherungsTyp");
            // 
            // gridColumn1
            // 
            gridColumn1.FieldName = "ELMStatus!";
            gridColumn1.MinWidth = 26;
            gridColumn1.Name = "gridColumn1";
            resources.ApplyResources(gridColumn1, "gridColumn1");
            // 
            // gridColumnTransmissonDate
            // 
            resources.ApplyResources(gridColumnTransmissonDate, "gridColumnTransmissonDate");
            gridColumnTransmissonDate.DisplayFormat.FormatString = "g";
            gridColumnTransmissonDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumnTransmissonDate.FieldName = "ELMStatus.TransmissionDate";
            gridColumnTransmissonDate.MinWidth = 26;
            gridColumnTransmissonDate.Name = "gridColumnTransmissonDate";
            gridColumnTransmissonDate.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            // 
            // colName
            // 
            colName.FieldName = "Name";
            colName.MinWidth = 26;
            colName.Name = "colName";
            resources.ApplyResources(colName, "colName");
            // 
            // colURL
            // 
            colURL.FieldName = "URL";
            colURL.MinWidth = 26;
            colURL.Name = "colURL";
            resources.ApplyResources(colURL, "colURL");
            // 
            // colKey
            // 
            colKey.FieldName = "Key";
            colKey.MinWidth = 26;
            colKey.Name = "colKey";
            resources.ApplyResources(colKey, "colKey");
            // 
            // colPasswort
            // 
            colPasswort.FieldName = "Passwort";
            colPasswort.MinWidth = 26;
            colPasswort.Name = "colPasswort";
            resources.ApplyResources(colPasswort, "colPasswort");
            // 
            // colStatus
            // 
            colStatus.FieldName = "Status";
            colStatus.MinWidth = 26;
            colStatus.Name = "colStatus";
            resources.ApplyResources(colStatus, "colStatus");
            // 
            // colGueltig_bis
            // 
            colGueltig_bis.FieldName = "Gueltig_bis";
            colGueltig_bis.MinWidth = 26;
            colGueltig_bis.Name = "colGueltig_bis";
            resources.ApplyResources(colGueltig_bis, "colGueltig_bis");
            // 
            // colWarnungen
            // 
            colWarnungen.FieldName = "Warnungen";
            colWarnungen.MinWidth = 26;
            colWarnungen.Name = "colWarnungen";
            resources.ApplyResources(colWarnungen, "colWarnungen");
            // 
            // colMeldung
            // 
            colMeldung.FieldName = "Meldung";
            colMeldung.MinWidth = 26;
            colMeldung.Name = "colMeldung";
            resources.ApplyResources(colMeldung, "colMeldung");
            // 
            // colAbgeholt
            // 
            colAbgeholt.FieldName = "Abgeholt";
            colAbgeholt.MinWidth = 26;
            colAbgeholt.Name = "colAbgeholt";
            resources.ApplyResources(colAbgeholt, "colAbgeholt");
            // 
            // colSalaryResultObj
            // 
            colSalaryResultObj.FieldName = "SalaryResultObj";
            colSalaryResultObj.MinWidth = 26;
            colSalaryResultObj.Name = "colSalaryResultObj";
            resources.ApplyResources(colSalaryResultObj, "colSalaryResultObj");
            // 
            // XtraUserControlAHVEA
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(gridLookUpEdit1);
            Name = "XtraUserControlAHVEA";
            Load += XtraUserControlAHVEA_Load;
            ((ISupportInitialize)gridLookUpEdit1.Properties).EndInit();
            ((ISupportInitialize)gridLookUpEdit1View).EndInit();
            ResumeLayout(false);
        }
    }
}
