/*
 * Lets the user pick the employer's tax-at-source branch for one canton from a grid lookup.
 * Setting Model loads that canton's branches from QstFilialeDao and preselects one. Every later
 * pick is written straight into the same BranchModel, so the caller reads the choice from the
 * object it passed in. The refresh button reloads the list for that model.
 */
using System.ComponentModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI.Controllers;
using Payroll.Model.Impl;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.Properties;

namespace SM2.UserControls
{
  public class MitarbeiterQstFilialeUserControl : DevExpress.XtraEditors.XtraUserControl
  {
    private readonly MouseScrollController _mouseController;
    private readonly QstFilialeDao _qstFilialeDao = Bootstrapper.GetInstance<QstFilialeDao>();
    // von der Quellensteueragentur des jeweiligen Kantons beglaubigter Steuerzahlersitz des Arbeitgebers
    private readonly Func<TaxAtSourceBranch, string> _branchRenderer = new Func<TaxAtSourceBranch, string>(
      i =>
      {
        // Builds text such as "123 - AB: Firm [8000-Town]" from SslNr, CompanyCode, Company, Zip
        // and Location, leaving out each empty part. The bracket appears if either Zip or Location
        // is set.
        string result = string.Empty;
        
        if ( i.SslNr.IsNotNullOrEmpty() )
        {
          result += $"{i.SslNr} ";
        }
          
        if ( i.CompanyCode.IsNotNullOrEmpty() )
        {
          result += $"- {i.CompanyCode}: ";
        }
          
        if ( i.Company.IsNotNullOrEmpty() )
        {
          result += $"{i.Company} ";
        }

        //Ort ist required in TaxAtSourceBranch -> wenn Ort nicht vorhanden Zip auch nicht anzeigen
        if (!string.IsNullOrEmpty(i.Address?.Locality?.Zip) || !string.IsNullOrEmpty(i.Address?.Locality?.Location))
          result += $"[{i.Address?.Locality?.Zip}-{i.Address?.Locality?.Location}]";

        return result;
      }
    );
    /// <summary>
    /// Set only through Model. LoadData and the EditValueChanged handler both use it, so Model must
    /// be set before the user edits.
    /// </summary>
    private BranchModel _model = null;
    private List<TaxAtSourceBranch> _datasource;
    /// <summary>
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit1;
    private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
    private DevExpress.XtraGrid.Columns.GridColumn colSSL;
    private DevExpress.XtraGrid.Columns.GridColumn colCompanyCode;
    private DevExpress.XtraGrid.Columns.GridColumn colCompany;
    private DevExpress.XtraGrid.Columns.GridColumn colZip;
    private DevExpress.XtraGrid.Columns.GridColumn colOrt;
    private DevExpress.XtraGrid.Columns.GridColumn colStreet;
    private DevExpress.XtraEditors.SimpleButton simpleButtonRefresh;

    public MitarbeiterQstFilialeUserControl()
    {
      InitializeComponent();
      _mouseController = new MouseScrollController( this );
    }
    
    #region ModellDaten laden

    public BranchModel Model
    {
      set
      {
        _model = value;
        // Every assignment reloads the list, even when the same model is assigned again.
        LoadData( _model );
      }
      get
      {
        return _model;
      }
    }

    public string ErrorText
    {
      get { return gridLookUpEdit1.ErrorText; }
      set { gridLookUpEdit1.ErrorText = value; }
    }

    private void LoadData( BranchModel model )
    {
      // A null model leaves the previous list and selection in place.
      if (model == null)
      {
        return;
      }
      _datasource = _qstFilialeDao.ByKanton(model.Canton);
      // Clearing first makes the lookup rebind to the newly fetched list.
      gridLookUpEdit1.Properties.DataSource = null;
      gridLookUpEdit1.Properties.DataSource = _datasource;

      // The model's branch is shown first, but a canton with exactly one branch always gets that
      // branch instead. Because setting EditValue raises EditValueChanged, that single branch is
      // also written into the model.
      if (_model.Branch != null)
      {
        gridLookUpEdit1.EditValue = _model.Branch;
      }
      if ( _datasource.Count == 1 )
      {
        gridLookUpEdit1.EditValue = _datasource.First();
      }
    }

    #endregion

    private void MitarbeiterQstFilialeUserControl_Load( object sender, EventArgs e )
    {
    }

    private void gridLookUpEdit1_CustomDisplayText( object sender,
      DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e )
    {
      // Values that are not branches, such as null, keep the default display text.
      if ( !( e.Value is TaxAtSourceBranch branch ) )
      {
        return;
      }

      e.DisplayText = _branchRenderer.Invoke( branch );
    }

    private void gridLookUpEdit1_EditValueChanged( object sender, EventArgs e )
    {
      // Only branch values reach the model, so clearing the editor leaves the model's branch
      // unchanged.
      if (gridLookUpEdit1.EditValue is TaxAtSourceBranch)
      {
        _model.Branch = (TaxAtSourceBranch) gridLookUpEdit1.EditValue;
      }
    }

    private void simpleButtonRefresh_Click( object sender, EventArgs e )
    {
      // Reads the branches for the model's canton again, so the list shows the DAO's current data
      // without setting Model again.
      LoadData( _model );
    }

    /// <summary>
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if ( disposing && ( components != null ) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( MitarbeiterQstFilialeUserControl ) );
      gridLookUpEdit1 = new DevExpress.XtraEditors.GridLookUpEdit();
      gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
      colSSL = new DevExpress.XtraGrid.Columns.GridColumn();
      colCompanyCode = new DevExpress.XtraGrid.Columns.GridColumn();
      colCompany = new DevExpress.XtraGrid.Columns.GridColumn();
      colZip = new DevExpress.XtraGrid.Columns.GridColumn();
      colOrt = new DevExpress.XtraGrid.Columns.GridColumn();
      colStreet = new DevExpress.XtraGrid.Columns.GridColumn();
      simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
      ( (System.ComponentModel.ISupportInitialize) ( gridLookUpEdit1.Properties ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize) ( gridLookUpEdit1View ) ).BeginInit();
      SuspendLayout();
      // 
      // gridLookUpEdit1
      // 
      resources.ApplyResources( gridLookUpEdit1, "gridLookUpEdit1" );
      gridLookUpEdit1.Name = "gridLookUpEdit1";
      gridLookUpEdit1.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton( ( (DevExpress.XtraEditors.Controls.ButtonPredefines) ( resources.GetObject( "gridLookUpEdit1.Properties.Buttons" ) ) ) ) } );
      gridLookUpEdit1.Properties.NullText = resources.GetString( "gridLookUpEdit1.Properties.NullText" );
      gridLookUpEdit1.Properties.PopupView = gridLookUpEdit1View;
      gridLookUpEdit1.EditValueChanged += gridLookUpEdit1_EditValueChanged;
      gridLookUpEdit1.CustomDisplayText += gridLookUpEdit1_CustomDisplayText;
      // 
      // gridLookUpEdit1View
      // 
      gridLookUpEdit1View.Columns.AddRange( new DevExpress.XtraGrid.Columns.GridColumn[] {
        colSSL,
        colCompanyCode,
        colCompany,
        colZip,
        colOrt,
        colStreet } );
      gridLookUpEdit1View.DetailHeight = 512;
      gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      gridLookUpEdit1View.Name = "gridLookUpEdit1View";
      gridLookUpEdit1View.OptionsEditForm.PopupEditFormWidth = 914;
      gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
      gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
      gridLookUpEdit1View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
      gridLookUpEdit1View.OptionsView.ShowIndicator = false;
      // 
      // colSSL
      // 
      resources.ApplyResources( colSSL, "colSSL" );
      colSSL.FieldName = "SslNr";
      colSSL.MinWidth = 26;
      colSSL.Name = "colSSL";
      // 
      // colCompanyCode
      // 
      resources.ApplyResources( colCompanyCode, "colCompanyCode" );
      colCompanyCode.FieldName = "CompanyCode";
      colCompanyCode.MinWidth = 26;
      colCompanyCode.Name = "colCompanyCode";
      // 
      // colCompany
      // 
      resources.ApplyResources( colCompany, "colCompany" );
      colCompany.FieldName = "Company";
      colCompany.MinWidth = 26;
      colCompany.Name = "colCompany";
      // 
      // colZip
      // 
      resources.ApplyResources( colZip, "colZip" );
      colZip.FieldName = "Address.Locality.Zip";
      colZip.MinWidth = 26;
      colZip.Name = "colZip";
      // 
      // colOrt
      // 
      resources.ApplyResources( colOrt, "colOrt" );
      colOrt.FieldName = "Address.Locality.Location";
      colOrt.MinWidth = 26;
      colOrt.Name = "colOrt";
      // 
      // colStreet
      // 
      resources.ApplyResources( colStreet, "colStreet" );
      colStreet.FieldName = "Address.Street";
      colStreet.MinWidth = 26;
      colStreet.Name = "colStreet";
      // 
      // simpleButtonRefresh
      // 
      resources.ApplyResources( simpleButtonRefresh, "simpleButtonRefresh" );
      simpleButtonRefresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      simpleButtonRefresh.ImageOptions.SvgImage = ( (DevExpress.Utils.Svg.SvgImage) ( resources.GetObject( "simpleButtonRefresh.ImageOptions.SvgImage" ) ) );
      simpleButtonRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size( 16, 16 );
      simpleButtonRefresh.Name = "simpleButtonRefresh";
      simpleButtonRefresh.Click += simpleButtonRefresh_Click;
      // 
      // MitarbeiterQstFilialeUserControl
      // 
      resources.ApplyResources( this, "$this" );
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      Controls.Add( simpleButtonRefresh );
      Controls.Add( gridLookUpEdit1 );
      Name = "MitarbeiterQstFilialeUserControl";
      Load += MitarbeiterQstFilialeUserControl_Load;
      ( (System.ComponentModel.ISupportInitialize) ( gridLookUpEdit1.Properties ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize) ( gridLookUpEdit1View ) ).EndInit();
      ResumeLayout( false );
    }
  }

  /// <summary>
  /// Holds a canton and the branch chosen for it; the control replaces Branch in place.
  /// </summary>
  public class BranchModel
  {
    public BranchModel( string canton, TaxAtSourceBranch branch )
    {
      Canton = canton;
      Branch = branch;
    }

    public TaxAtSourceBranch Branch { get; set; }
    public string Canton { get; set; }
  }
}
