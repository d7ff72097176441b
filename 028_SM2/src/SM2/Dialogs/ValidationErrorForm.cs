/*
 * Shows the caller's message text above a read-only grid of validation messages, with a single
 * close button. The constructor builds the controls, attaches the icon set to the Type column's
 * image combo box, and then binds the message list. The Type column is unbound, so the grid asks
 * gridViewError_CustomUnboundColumnData for each row's type, and the combo box turns that value
 * into an icon.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CommonsUI.Controllers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using SM2.BIZ.Validation;
using SM2.Properties;

namespace SM2.Dialogs;

public class ValidationErrorForm : XtraForm
{
    private readonly MouseScrollController _mouseController;
    private IContainer components;
    private DevExpress.XtraGrid.GridControl gridControlError;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewError;
    private SimpleButton simpleButtonClose;
    private GridColumn colType;
    private GridColumn colSource;
    private GridColumn colError;
    private RepositoryItemImageComboBox repositoryItemImageComboBox1;
    private LabelControl labelControlMessage;

    public ValidationErrorForm(List<IValidationError> errors, string text)
    {
        InitializeComponent();
        _mouseController = new MouseScrollController(this);
        InitStatusImages();
        labelControlMessage.Text = text;
        // This replaces the type-only DataSource set in InitializeComponent with the actual rows;
        // the BindingList wraps the caller's list instead of copying it.
        gridControlError.DataSource = new BindingList<IValidationError>(errors);
    }

    private void simpleButtonClose_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void InitStatusImages()
    {
        // Each ImageComboBoxItem below picks its icon by index, so INFO=0, WARN=1 and ERROR=2 must
        // match the order in which the images are added here.
        var repositoryItemImageComboBoxIcons = new DevExpress.Utils.SvgImageCollection { { "INFO", Resources.Info }, { "WARN", Resources.Warning }, { "ERROR", Resources.Error } };
        repositoryItemImageComboBox1.SmallImages = repositoryItemImageComboBoxIcons;
        repositoryItemImageComboBox1.Items.Add(new ImageComboBoxItem("INFO", ErrorType.Info, 0));
        repositoryItemImageComboBox1.Items.Add(new ImageComboBoxItem("WARN", ErrorType.Warning, 1));
        repositoryItemImageComboBox1.Items.Add(new ImageComboBoxItem("ERROR", ErrorType.Error, 2));
        repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
    }

    /// <summary>
    /// Fills the colType cell: for a row whose Type is ErrorType.Warning, e.Value becomes that
    /// value, which matches item 1 and shows the warning icon. Rows that are not IValidationError,
    /// and set requests, are left untouched.
    /// </summary>
    private void gridViewError_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
    {
        var error = e.Row as IValidationError;
        if (error == null)
        {
            return;
        }

        if (e.Column == colType && e.IsGetData)
        {
            e.Value = error.Type;
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        var resources = new ComponentResourceManager(typeof(ValidationErrorForm));
        gridControlError = new DevExpress.XtraGrid.GridControl();
        gridViewError = new DevExpress.XtraGrid.Views.Grid.GridView();
        colType = new GridColumn();
        repositoryItemImageComboBox1 = new RepositoryItemImageComboBox();
        colSource = new GridColumn();
        colError = new GridColumn();
        simpleButtonClose = new SimpleButton();
        labelControlMessage = new LabelControl();
        ((ISupportInitialize)gridControlError).BeginInit();
        ((ISupportInitialize)gridViewError).BeginInit();
        ((ISupportInitialize)repositoryItemImageComboBox1).BeginInit();
        SuspendLayout();
        // 
        // gridControlError
        // 
        resources.ApplyResources(gridControlError, "gridControlError");
        gridControlError.DataSource = typeof(IValidationError);
        gridControlError.EmbeddedNavigator.Margin = (Padding)resources.GetObject("gridControlError.EmbeddedNavigator.Margin");
        gridControlError.MainView = gridViewError;
        gridControlError.Name = "gridControlError";
        gridControlError.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemImageComboBox1 });
        gridControlError.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewError });
        // 
        // gridViewError
        // 
        gridViewError.ColumnPanelRowHeight = 44;
        gridViewError.Columns.AddRange(new GridColumn[] { colType, colSource, colError });
        gridViewError.DetailHeight = 512;
        gridViewError.GridControl = gridControlError;
        gridViewError.Name = "gridViewError";
        gridViewError.OptionsBehavior.Editable = false;
        gridViewError.OptionsBehavior.ReadOnly = true;
        gridViewError.OptionsDetail.EnableMasterViewMode = false;
        gridViewError.OptionsEditForm.PopupEditFormWidth = 914;
        gridViewError.OptionsSelection.EnableAppearanceFocusedCell = false;
        gridViewError.OptionsSelection.UseIndicatorForSelection = false;
        gridViewError.OptionsView.ShowGroupPanel = false;
        gridViewError.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
        gridViewError.OptionsView.ShowIndicator = false;
        gridViewError.RowHeight = 37;
        gridViewError.CustomUnboundColumnData += gridViewError_CustomUnboundColumnData;
        // 
        // colType
        // 
        resources.ApplyResources(colType, "colType");
        colType.ColumnEdit = repositoryItemImageComboBox1;
        colType.FieldName = "colType";
        colType.MinWidth = 26;
        colType.Name = "colType";
        colType.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
        // 
        // repositoryItemImageComboBox1
        // 
        resources.ApplyResources(repositoryItemImageComboBox1, "repositoryItemImageComboBox1");
        repositoryItemImageComboBox1.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("repositoryItemImageComboBox1.Buttons")) });
        repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
        // 
        // colSource
        // 
        colSource.FieldName = "Source";
        colSource.MinWidth = 26;
        colSource.Name = "colSource";
        resources.ApplyResources(colSource, "colSource");
        // 
        // colError
        // 
        resources.ApplyResources(colError, "colError");
        colError.FieldName = "Error";
        colError.MinWidth = 26;
        colError.Name = "colError";
        // 
        // simpleButtonClose
        // 
        resources.ApplyResources(simpleButtonClose, "simpleButtonClose");
        simpleButtonClose.DialogResult = DialogResult.Cancel;
        simpleButtonClose.Name = "simpleButtonClose";
        simpleButtonClose.Click += simpleButtonClose_Click;
        // 
        // labelControlMessage
        // 
        resources.ApplyResources(labelControlMessage, "labelControlMessage");
        labelControlMessage.Name = "labelControlMessage";
        // 
        // ValidationErrorForm
        // 
        AcceptButton = simpleButtonClose;
        resources.ApplyResources(this, "$this");
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = simpleButtonClose;
        Controls.Add(labelControlMessage);
        Controls.Add(simpleButtonClose);
        Controls.Add(gridControlError);
        FormBorderStyle = FormBorderStyle.SizableToolWindow;
        IconOptions.ShowIcon = false;
        Name = "ValidationErrorForm";
        ((ISupportInitialize)gridControlError).EndInit();
        ((ISupportInitialize)gridViewError).EndInit();
        ((ISupportInitialize)repositoryItemImageComboBox1).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
