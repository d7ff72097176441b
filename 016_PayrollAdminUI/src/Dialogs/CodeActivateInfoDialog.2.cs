/*
 * Builds a ReactivateClientModel from the client, server and salary cycle set on the properties,
 * serializes it to JSON and shows it in a read-only box with a button that copies it to the
 * clipboard. The properties must be assigned before the form is shown, because the text is
 * produced only once, in the Load handler.
 */
using System;
using System.Windows.Forms;
using Commons.API.Model;
using DevExpress.XtraEditors;
using Payroll.Serializers;
using Payroll.Serializers.API;
using Payroll.Serializers.Enums;
using PayrollAdminBIZ.API.Model;
using PayrollAdminUI.Model;

namespace PayrollAdminUI.Dialogs {
  internal partial class CodeActivateInfoDialog : XtraForm {
    private readonly IPayrollStringSerializer<ReactivateClientModel> _serializer;

    public CodeActivateInfoDialog() {
      InitializeComponent();
      _serializer = PayrollStringSerializerFactory.Create<ReactivateClientModel>(SerializerType.Json);
    }

    public IClient Client { get; set; }
    public IDbServer Server { get; set; }
    public int SalaryCycleId { get; set; }
    public DateTime SalaryCycleDate { get; set; }

    private void CodeActivateInfoDialog_Load(object sender, EventArgs e) {
      if (DesignMode) {
        return;
      }

      // Without a client nothing is serialized, so the box stays empty.
      if (Client == null) {
        return;
      }

      var model = new ReactivateClientModel(Client, Server, SalaryCycleId, SalaryCycleDate);
      memoEditText.Text = _serializer.Serialize(model);
    }

    private void simpleButtonCopy_Click(object sender, EventArgs e) {
      Clipboard.SetText(memoEditText.Text);
    }

    private void simpleButtonClose_Click(object sender, EventArgs e) {
      Close();
    }
  }
}
