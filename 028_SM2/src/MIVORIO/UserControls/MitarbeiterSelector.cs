/*
 * Lets the user pick a PersBrowserStruct from a lookup filled by the Mitarbeiter DAO, listing
 * either templates only or all people filtered by the active flag. LoadData runs on Load and again
 * whenever ShowOnlyActive or ShowOnlyTemplates changes, replacing the cached list that Select and
 * Selected search. Leaving the editor raises OnModified and then the registered selection callback
 * with the current record.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Commons;
using SM2.BIZ;
using SM2.BIZ.ioc;
using System.Collections.Generic;
using CommonsUI.UserControls;
using Payroll.Model;
using CommonsUI.Controllers;

namespace SM2.UserControls;

public class MitarbeiterSelector : UserControlBase
{
  private readonly Mitarbeiter _mitarbeiterDao = Bootstrapper.GetInstance<Mitarbeiter>();

  public MitarbeiterSelector()
  {
    InitializeComponent();
    _mouseScrollController = new MouseScrollController(this);
  }

  /// <summary>
  /// Passed to AllePersonenData; it has no effect while _showOnlyTemplates is true.
  /// </summary>
  private bool _onlyActive = true;
  private List<PersBrowserStruct> _datasource;
  private readonly MouseScrollController _mouseScrollController;
  private Action<PersBrowserStruct> _selectionChangedAction;
  private bool _showOnlyTemplates = false;

  private IContainer components;
  private LookUpEdit lookUpEdit1;

  public void ShowOnlyActive(bool onlyActive)
  {
    _onlyActive = onlyActive;
    LoadData();
  }

  public void ShowOnlyTemplates(bool showOnlyTemplates)
  {
    _showOnlyTemplates = showOnlyTemplates;
    LoadData();
  }

  public MitarbeiterSelector SelectionChangedAction(Action<PersBrowserStruct> action)
  {
    _selectionChangedAction = action;
    return this;
  }

  public string ErrorText
  {
    get => lookUpEdit1.ErrorText;
    set => lookUpEdit1.ErrorText = value;
  }

  public MitarbeiterSelector Readonly()
  {
    lookUpEdit1.ReadOnly = true;
    return this;
  }

  /// <summary>
  /// Compares each PersNr after SecureTrim with persNr as given; if nothing matches, the edit value
  /// becomes null and the selection is cleared. A list must already be loaded, because _datasource
  /// stays null until Load or a Show call.
  /// </summary>
  public void Select(string persNr)
  {
    var selectedPersonStructs = _datasource.FirstOrDefault(x => x.PersNr.SecureTrim() == persNr);
    lookUpEdit1.EditValue = selectedPersonStructs;
  }

  public int? Selected
  {
    get => (lookUpEdit1.EditValue as PersBrowserStruct)?.key_mitarbeiter;
    set
    {
      // Loads on demand, so a value can be set before the Load event has filled the list.
      if (_datasource.IsNullOrEmpty())
      {
        LoadData();
      }

      // A null value leaves the current selection in place; an unknown key sets the edit value to
      // null.
      if (value.HasValue)
      {
        lookUpEdit1.EditValue = _datasource.FirstOrDefault(x => x.key_mitarbeiter == value);
      }
    }
  }

  private void LoadData()
  {
    if (DesignMode == true)
      return;

    if (_showOnlyTemplates == true)
    {
      _datasource = _mitarbeiterDao.OnlyTemplates().ToList();
    }
    else
    {
      _datasource = _mitarbeiterDao.AllePersonenData(_onlyActive);
    }

    lookUpEdit1.Properties.BeginUpdate();
    lookUpEdit1.Properties.DataSource = null;
    lookUpEdit1.Properties.DataSource = _datasource;
    lookUpEdit1.Properties.EndUpdate();
  }

  private void MitarbeiterSelector_Load(object sender, EventArgs e)
  {
    if (DesignMode == true)
      return;
      
    LoadData();
  }

  private void lookUpEdit1_CustomDisplayText( object sender, CustomDisplayTextEventArgs e )
  {
    var persBrowserStruct = e.Value as PersBrowserStruct;
    if (persBrowserStruct != null)
    {
      e.DisplayText = persBrowserStruct.ToString();
    }
  }

  public PersBrowserStruct GetSelected()
  {
    var persBrowserStruct = lookUpEdit1.EditValue as PersBrowserStruct;
    return persBrowserStruct;
  }
  
  /// <summary>
  /// Runs on focus loss rather than on each value change, so the callback fires even when the
  /// selection did not change.
  /// </summary>
  private void lookUpEdit1_Leave(object sender, EventArgs e)
  {
    OnModified(sender, e);
    _selectionChangedAction?.Invoke(GetSelected());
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
    var resources = new ComponentResourceManager(typeof(MitarbeiterSelector));
    lookUpEdit1 = new LookUpEdit();
    ((ISupportInitialize)lookUpEdit1.Properties).BeginInit();
    SuspendLayout();
    // 
    // lookUpEdit1
    // 
    resources.ApplyResources(lookUpEdit1, "lookUpEdit1");
    lookUpEdit1.Name = "lookUpEdit1";
    lookUpEdit1.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
    lookUpEdit1.Properties.Buttons.AddRange(new EditorButton[]
    {
      new EditorButton((ButtonPredefines)resources.GetObject("lookUpEdit1.Properties.Buttons"))
    });
    lookUpEdit1.Properties.Columns.AddRange(new LookUpColumnInfo[]
    {
      new LookUpColumnInfo(
        resources.GetString("lookUpEdit1.Properties.Columns"),
        resources.GetString("lookUpEdit1.Properties.Columns1"),
        (int)resources.GetObject("lookUpEdit1.Properties.Columns2"),
        (FormatType)resources.GetObject("lookUpEdit1.Properties.Columns3"),
        resources.GetString("lookUpEdit1.Properties.Columns4"),
        (bool)resources.GetObject("lookUpEdit1.Properties.Columns5"),
        (HorzAlignment)resources.GetObject("lookUpEdit1.Properties.Columns6"),
        (ColumnSortOrder)resources.GetObject("lookUpEdit1.Properties.Columns7"),
        (DefaultBoolean)resources.GetObject("lookUpEdit1.Properties.Columns8")),
      new LookUpColumnInfo(
        resources.GetString("lookUpEdit1.Properties.Columns9"),
        resources.GetString("lookUpEdit1.Properties.Columns10"),
        (int)resources.GetObject("lookUpEdit1.Properties.Columns11"),
        (FormatType)resources.GetObject("lookUpEdit1.Properties.Columns12"),
        resources.GetString("lookUpEdit1.Properties.Columns13"),
        (bool)resources.GetObject("lookUpEdit1.Properties.Columns14"),
        (HorzAlignment)resources.GetObject("lookUpEdit1.Properties.Columns15"),
        (ColumnSortOrder)resources.GetObject("lookUpEdit1.Properties.Columns16"),
        (DefaultBoolean)resources.GetObject("lookUpEdit1.Properties.Columns17")),
      new LookUpColumnInfo(
        resources.GetString("lookUpEdit1.Properties.Columns18"),
        resources.GetString("lookUpEdit1.Properties.Columns19"),
        (int)resources.GetObject("lookUpEdit1.Properties.Columns20"),
        (FormatType)resources.GetObject("lookUpEdit1.Properties.Columns21"),
        resources.GetString("lookUpEdit1.Properties.Columns22"),
        (bool)resources.GetObject("lookUpEdit1.Properties.Columns23"),
        (HorzAlignment)resources.GetObject("lookUpEdit1.Properties.Columns24"),
        (ColumnSortOrder)resources.GetObject("lookUpEdit1.Properties.Columns25"),
        (DefaultBoolean)resources.GetObject("lookUpEdit1.Properties.Columns26"))
    });
    lookUpEdit1.Properties.NullText = resources.GetString("lookUpEdit1.Properties.NullText");
    lookUpEdit1.Properties.PopupFilterMode = PopupFilterMode.StartsWith;
    lookUpEdit1.Properties.ShowFooter = false;
    lookUpEdit1.Properties.ShowHeader = false;
    lookUpEdit1.Properties.ShowLines = false;
    lookUpEdit1.Properties.TextEditStyle = TextEditStyles.Standard;
    lookUpEdit1.CustomDisplayText += lookUpEdit1_CustomDisplayText;
    lookUpEdit1.Leave += lookUpEdit1_Leave;
    // 
    // MitarbeiterSelector
    // 
    resources.ApplyResources(this, "$this");
    AutoScaleMode = AutoScaleMode.Font;
    Controls.Add(lookUpEdit1);
    Name = "MitarbeiterSelector";
    Load += MitarbeiterSelector_Load;
    ((ISupportInitialize)lookUpEdit1.Properties).EndInit();
    ResumeLayout(false);
  }
}
