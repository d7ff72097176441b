/*
 * Edits one FibuConfigLoaModel in a DevExpress form. The Model setter stores the instance and
 * copies its values into the controls; the getter first copies control values back into that same
 * instance. On load, each lookup gets its value and display member and its data source, with
 * accounts and cost centres filtered by LohnlaufKey and payroll types by the model's Key_Config,
 * and then the controls are refreshed. Model must therefore be set before the form loads. Apply
 * validates, sets OK and writes the model back; Cancel sets Cancel and clears the model.
 */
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

    /// <summary>
    /// Stays -1 unless the caller sets it before load, where it filters the account and cost-centre
    /// lists.
    /// </summary>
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
            // Reading Model has a side effect: it overwrites _model's fields with whatever the
            // controls currently hold.
            FromUI();
            return _model;
        }
        set
        {
            _model = value;
            ToUI(_model);
        }
    }

    /// <summary>
    /// Null, empty or whitespace-only text becomes null; anything else goes through
    /// Convert.ToInt32, so "12" gives 12 and a boxed 7 gives 7.
    /// </summary>
    private static int? Key(object editValue) => editValue == null || editValue is string text && string.IsNullOrWhiteSpace(text) ? (int?)null : Convert.ToInt32(editValue);

    private FibuConfigLoaModel FromUI()
    {
        if (_model == null)
            return null;
        // An empty payroll-type lookup keeps the model's existing FK_Loa instead of clearing it.
        _model.FK_Loa = Key(searchLookUpEditLoa.EditValue) ?? _model.FK_Loa;
        _model.kontierung = checkEditKontierung.Checked ? 1 : 0;
        _model.fk_fibusoll = Key(searchLookUpEditFibuSoll.EditValue);
        _model.fk_fibuhaben = Key(searchLookUpEditFibuHaben.EditValue);
        // Allocation: 0 = by the cost distribution of the position, 1 = fixed on the chosen cost centre.
        _model.fix_auf_kst = Key(searchLookUpEditKst.EditValue) ?? 0;
        // The second radio option counts only together with a chosen cost centre: index 1 with an
        // empty cost-centre lookup still stores 0.
        _model.verteil_typ = radioGroupZuteilung.SelectedIndex == 1 && _model.fix_auf_kst > 0 ? 1 : 0;
        _model.MWSTCodeKey = Key(searchLookUpEditMwSt.EditValue) ?? 0;
        _model.MWSTInkl = checkEditVsKandidat.Checked ? 1 : 0;
        return _model;
    }

    private void ToUI(FibuConfigLoaModel model)
    {
        if (model == null)
            return;
        searchLookUpEditLoa.EditValue = model.FK_Loa > 0 ? model.FK_Loa : (object)null;
        // A positive FK_Loa locks the lookup, so an existing entry keeps its payroll type; 0 or
        // less leaves it empty and editable.
        searchLookUpEditLoa.ReadOnly = model.FK_Loa > 0;
        checkEditKontierung.Checked = model.kontierung == 1;
        searchLookUpEditFibuSoll.EditValue = model.fk_fibusoll;
        searchLookUpEditFibuHaben.EditValue = model.fk_fibuhaben;
        radioGroupZuteilung.SelectedIndex = model.verteil_typ == 1 ? 1 : 0;
        searchLookUpEditKst.EditValue = model.fix_auf_kst > 0 ? model.fix_auf_kst : (object)null;
        searchLookUpEditMwSt.EditValue = model.MWSTCodeKey > 0 ? model.MWSTCodeKey : (object)null;
        checkEditVsKandidat.Checked = model.MWSTInkl == 1;
    }

    private bool ValidateUI()
    {
        searchLookUpEditLoa.ErrorText = Key(searchLookUpEditLoa.EditValue) == null ? Properties.Resources.Allgemein_BitteAuswählen : null;
        // When Kontierung is checked, one of the debit or credit accounts is enough; the error
        // appears only when both are empty.
        searchLookUpEditFibuSoll.ErrorText = checkEditKontierung.Checked && Key(searchLookUpEditFibuSoll.EditValue) == null && Key(searchLookUpEditFibuHaben.EditValue) == null
            ? Properties.Resources.Allgemein_BitteAuswählen : null;
        return searchLookUpEditLoa.ErrorText == null && searchLookUpEditFibuSoll.ErrorText == null;
    }

    #endregion
    
    private void simpleButtonCancel_Click(object sender, EventArgs e)
    {
        DialogResult = System.Windows.Forms.DialogResult.Cancel;
        // The setter with null stores null and skips ToUI, so a caller reading Model afterwards
        // gets null from FromUI.
        Model = null;
    }
    
    private void simpleButtonApply_Click(object sender, EventArgs e)
    {
        if (!ValidateUI())
            return;
        DialogResult = System.Windows.Forms.DialogResult.OK;
        // Writes back into the same instance and pushes it to the controls again.
        Model = FromUI();
    }
    
    private void BurEditDialog_Load(object sender, EventArgs e)
    {
        if (DesignMode) return;

        // One account list serves as the data source for both the debit and the credit lookup.
        var dataAllgemeinkosten = _fibuKontoDao.Data(this.LohnlaufKey);
        searchLookUpEditLoa.Properties.ValueMember = "Key_Lohnart";
        searchLookUpEditLoa.Properties.DisplayMember = "Bezeichnung0";
        // The value member is a nested path, so the stored value is the account's inner key rather
        // than its number.
        searchLookUpEditFibuSoll.Properties.ValueMember = searchLookUpEditFibuHaben.Properties.ValueMember = "key.key_konto";
        searchLookUpEditFibuSoll.Properties.DisplayMember = searchLookUpEditFibuHaben.Properties.DisplayMember = "fibukontonr";
        searchLookUpEditKst.Properties.ValueMember = "key.key_kst";
        searchLookUpEditKst.Properties.DisplayMember = "kstnr";
        searchLookUpEditMwSt.Properties.ValueMember = "Key_mwst";
        searchLookUpEditMwSt.Properties.DisplayMember = "Code";
        this.searchLookUpEditLoa.Properties.DataSource = _fibuConfigLoa.LoaData(_model.Key_Config);
        searchLookUpEditFibuHaben.Properties.DataSource = dataAllgemeinkosten;
        searchLookUpEditFibuSoll.Properties.DataSource = dataAllgemeinkosten;
        searchLookUpEditMwSt.Properties.DataSource = Mwst.Data();
        searchLookUpEditKst.Properties.DataSource = _kostenstelleDao.Data(LohnlaufKey, false);
        
        // übernimmt Parameter von Config-Dialog
        ToUI(Model);
    }

}
