/*
 * Lists all roles from the role service in a lookup, loaded on Load outside the designer and
 * displayed by Name. A single callback registered through SelectionChanged receives the new role
 * after every committed change. Before switching from one existing role to a different one, the
 * user must confirm an OK/Cancel warning; Cancel stops the change, so the callback does not fire.
 */
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PayrollAdminBIZ.IOC;
using PayrollAdminUI.Properties;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PayrollAdminUI.UserControls
{
  public class RoleSelector : XtraUserControl
  {
    private IContainer components;
    private LookUpEdit lookUpEditRole;
    readonly IRoleService _roleService = Bootstrapper.GetInstance<IRoleService>();

    /// <summary>
    /// Holds at most one callback; each SelectionChanged call replaces the previous one.
    /// </summary>
    private Action<IRole> _selectionChanged;

    public RoleSelector()
    {
      InitializeComponent();
      // Hooked after InitializeComponent, because the lookup only exists from then on.
      lookUpEditRole.EditValueChanged += (s, e) => _selectionChanged?.Invoke(Selected);
    }

    /// <summary>
    /// The action is called with the new role on every change of the selection.
    /// </summary>
    public void SelectionChanged(Action<IRole> action)
    {
      _selectionChanged = action;
    }

    public bool Readonly
    {
      // Write-only; there is no getter.
      set => lookUpEditRole.ReadOnly = value;
    }

    public string ErrorText
    {
      get => lookUpEditRole.ErrorText;
      set => lookUpEditRole.ErrorText = value;
    }

    public IRole Selected
    {
      get => lookUpEditRole.EditValue as IRole;
      set => lookUpEditRole.EditValue = value;
    }

    private void lookUpEditRole_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
    {
      if (e.Value is IRole role)
        e.DisplayText = role.Name;
    }

    private void RoleSelector_Load(object sender, System.EventArgs e)
    {
      if (DesignMode) return;

      var bindingList = new BindingList<IRole>(_roleService.GetAll()) { AllowEdit = false, AllowRemove = false, AllowNew = false };
      lookUpEditRole.Properties.DataSource = bindingList;
      lookUpEditRole.Update();
    }

    private void lookUpEditRole_EditValueChanging(object sender, ChangingEventArgs e)
    {
      // No confirmation for the first selection or for reselecting the same object; `==` on object
      // compares references.
      if (e.OldValue == null || e.OldValue == e.NewValue)
        return;

      // Setting Cancel keeps the old value, and EditValueChanged is not raised.
      if (XtraMessageBox.Show(Resources.Die_ausgewählte_Rolle_wird_auf_alle_verlinkte_Mandanten_gesetzt,
              Resources.Rolle_ändern, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
        e.Cancel = true;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// The DataSource set here to the IRole type is replaced by the real role list in
    /// RoleSelector_Load.
    /// </summary>
    private void InitializeComponent()
    {
      var resources = new ComponentResourceManager(typeof(RoleSelector));
      lookUpEditRole = new LookUpEdit();
      ((ISupportInitialize)lookUpEditRole.Properties).BeginInit();
      SuspendLayout();
      // 
      // lookUpEditRole
      // 
      resources.ApplyResources(lookUpEditRole, "lookUpEditRole");
      lookUpEditRole.Name = "lookUpEditRole";
      lookUpEditRole.Properties.Buttons.AddRange(new[]
      {
        new EditorButton((ButtonPredefines)resources.GetObject("lookUpEditRole.Properties.Buttons"))
      });
      lookUpEditRole.Properties.Columns.AddRange(new[]
      {
        new LookUpColumnInfo(
          resources.GetString("lookUpEditRole.Properties.Columns"),
          resources.GetString("lookUpEditRole.Properties.Columns1"),
          (int)resources.GetObject("lookUpEditRole.Properties.Columns2"),
          (DevExpress.Utils.FormatType)resources.GetObject("lookUpEditRole.Properties.Columns3"),
          resources.GetString("lookUpEditRole.Properties.Columns4"),
          (bool)resources.GetObject("lookUpEditRole.Properties.Columns5"),
          (DevExpress.Utils.HorzAlignment)resources.GetObject("lookUpEditRole.Properties.Columns6"),
          (DevExpress.Data.ColumnSortOrder)resources.GetObject("lookUpEditRole.Properties.Columns7"),
          (DevExpress.Utils.DefaultBoolean)resources.GetObject("lookUpEditRole.Properties.Columns8"))
      });
      lookUpEditRole.Properties.DataSource = typeof(IRole);
      lookUpEditRole.Properties.DisplayMember = "Name";
      lookUpEditRole.Properties.DropDownRows = 5;
      lookUpEditRole.Properties.NullText = resources.GetString("lookUpEditRole.Properties.NullText");
      lookUpEditRole.Properties.NullValuePrompt = resources.GetString("lookUpEditRole.Properties.NullValuePrompt");
      lookUpEditRole.Properties.ShowFooter = false;
      lookUpEditRole.Properties.ShowHeader = false;
      lookUpEditRole.Properties.ShowLines = false;
      lookUpEditRole.Properties.ShowNullValuePrompt = ShowNullValuePromptOptions.EditorFocused | ShowNullValuePromptOptions.EditorReadOnly;
      lookUpEditRole.EditValueChanging += lookUpEditRole_EditValueChanging;
      lookUpEditRole.CustomDisplayText += lookUpEditRole_CustomDisplayText;
      // 
      // RoleSelector
      // 
      resources.ApplyResources(this, "$this");
      AutoScaleMode = AutoScaleMode.Font;
      Controls.Add(lookUpEditRole);
      Name = "RoleSelector";
      Load += RoleSelector_Load;
      ((ISupportInitialize)lookUpEditRole.Properties).EndInit();
      ResumeLayout(false);
    }
  }
}
