#region

using System;
using CommonsUI.Controllers;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.UIModel;

#endregion

namespace SM2.Dialogs;

public partial class FibuConfigLoaEditDialog : DevExpress.XtraEditors.XtraForm
{
    #region Fields
    
    private readonly MouseScrollController        _mouseController;
    private readonly FibuKonto                    _fibuKontoDao = Bootstrapper.GetInstance<FibuKonto>();
    private          FibuConfigLoaModel           _model;
    private readonly FibuConfigLoa                _fibuConfigLoa = Bootstrapper.GetInstance<FibuConfigLoa>();
    private readonly Kostenstelle                 _kostenstelleDao = Bootstrapper.GetInstance<Kostenstelle>();

    #endregion


    #region Properties

    public int LohnlaufKey { get; set; } = -1;
    
    #endregion
    
    
    public FibuConfigLoaEditDialog()
    {
        InitializeComponent();
        
        _mouseController = new MouseScrollController(this);
    }

    #region Model

    public FibuConfigLoaModel Model
    {
        get
        {
            FromUI();
            return _model;
        }
        set
        {
            _model = value;
            ToUI(_model);
        }
    }

    private FibuConfigLoaModel FromUI()
    {
        return _model;
    }

    private void ToUI(FibuConfigLoaModel model)
    {
    }

    #endregion
    
    private void simpleButtonCancel_Click(object sender, EventArgs e)
    {
        DialogResult = System.Windows.Forms.DialogResult.Cancel;
        Model = null;
    }
    
    private void simpleButtonApply_Click(object sender, EventArgs e)
    {
        DialogResult = System.Windows.Forms.DialogResult.OK;
        Model = FromUI();
    }
    
    private void BurEditDialog_Load(object sender, EventArgs e)
    {
        if (DesignMode) return;

        var dataAllgemeinkosten = _fibuKontoDao.Data(this.LohnlaufKey);
        this.searchLookUpEditLoa.Properties.DataSource = _fibuConfigLoa.LoaData(_model.Key_Config);
        searchLookUpEditFibuHaben.Properties.DataSource = dataAllgemeinkosten;
        searchLookUpEditFibuSoll.Properties.DataSource = dataAllgemeinkosten;
        searchLookUpEditMwSt.Properties.DataSource = Mwst.Data();
        searchLookUpEditKst.Properties.DataSource = _kostenstelleDao.Data(LohnlaufKey, false);
        
        // übernimmt Parameter von Config-Dialog
        ToUI(Model);
    }

}
