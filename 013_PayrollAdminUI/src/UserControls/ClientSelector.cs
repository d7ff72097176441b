/*
 * Shows every client from the client service, which is resolved through Bootstrapper when the
 * control is created, in a drop-down lookup. On Load, outside the designer, the list is bound as a
 * read-only, non-growable binding list, and each entry is displayed by its Name. Every edit value
 * change raises SelectionChanged with the current selection.
 */
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using DevExpress.XtraEditors;
using Commons;
using DevExpress.XtraEditors.Controls;
using PayrollAdminBIZ.IOC;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PayrollAdminUI.UserControls
{
  public class ClientSelector : XtraUserControl
  {
    /// <summary>
    /// A public delegate field, not an event, so any caller can replace or clear all subscribers by
    /// assignment.
    /// </summary>
    public EventHandler<GenericEventArgs<IClient>> SelectionChanged;
    private IContainer components;
    private LookUpEdit lookUpEditMandant;
    readonly IClientService _clientService = Bootstrapper.GetInstance<IClientService>();
    public ClientSelector() => InitializeComponent();

    public string ErrorText
    {
      get => lookUpEditMandant.ErrorText;
      set => lookUpEditMandant.ErrorText = value;
    }

    public IClient Selected
    {
      // Null when nothing is selected or the edit value is not an IClient.
      get => lookUpEditMandant.EditValue as IClient;
      set => lookUpEditMandant.EditValue = value;
    }

    private void lookUpEditMandant_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
    {
      if (e.Value is IClient client)
        e.DisplayText = client.Name;
    }

    private void MandantSelector_Load(object sender, System.EventArgs e)
    {
      // Skips the service call in the designer, where Bootstrapper services are not meant to be
      // queried.
      if (DesignMode) return;

      var bindingList = new BindingList<IClient>(_clientService.GetAll()) { AllowEdit = false, AllowRemove = false, AllowNew = false };
      lookUpEditMandant.Properties.DataSource = bindingList;
      lookUpEditMandant.Update();
    }

    private void lookUpEditMandant_EditValueChanged(object sender, System.EventArgs e)
    {
      SelectionChanged?.Invoke(this, new GenericEventArgs<IClient>(Selected));
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      var resources = new ComponentResourceManager(typeof(ClientSelector));
      lookUpEditMandant = new LookUpEdit();
      ((ISupportInitialize)lookUpEditMandant.Properties).BeginInit();
      SuspendLayout();
      // 
      // lookUpEditMandant
      // 
      resources.ApplyResources(lookUpEditMandant, "lookUpEditMandant");
      lookUpEditMandant.Name = "lookUpEditMandant";
      lookUpEditMandant.Properties.Buttons.AddRange(new[]
      {
        new EditorButton((ButtonPredefines)resources.GetObject("lookUpEditMandant.Properties.Buttons"))
      });
      lookUpEditMandant.Properties.Columns.AddRange(new[]
      {
        new LookUpColumnInfo(resources.GetString("lookUpEditMandant.Properties.Columns"), resources.GetString("lookUpEditMandant.Properties.Columns1"))
      });
      lookUpEditMandant.Properties.DisplayMember = "Name";
      lookUpEditMandant.Properties.NullText = resources.GetString("lookUpEditMandant.Properties.NullText");
      lookUpEditMandant.Properties.ShowFooter = false;
      lookUpEditMandant.Properties.ShowHeader = false;
      lookUpEditMandant.Properties.ShowLines = false;
      lookUpEditMandant.EditValueChanged += lookUpEditMandant_EditValueChanged;
      lookUpEditMandant.CustomDisplayText += lookUpEditMandant_CustomDisplayText;
      // 
      // ClientSelector
      // 
      resources.ApplyResources(this, "$this");
      AutoScaleMode = AutoScaleMode.Font;
      Controls.Add(lookUpEditMandant);
      Name = "ClientSelector";
      Load += MandantSelector_Load;
      ((ISupportInitialize)lookUpEditMandant.Properties).EndInit();
      ResumeLayout(false);
    }
  }
}
