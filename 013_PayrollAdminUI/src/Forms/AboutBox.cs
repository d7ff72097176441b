/*
 * Shows the application and database versions in a borderless dialog with a thin painted frame.
 * The constructor reads the application version, and the Load handler fills the fields and queries
 * the database version only then.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using PayrollAdminUI.Properties;

namespace PayrollAdminUI.Forms {
	public partial class AboutBox : XtraForm {
		private readonly IVersionService _versionService;
		private readonly Version _payrollVersion;
		
		public AboutBox() {
			_versionService = Bootstrapper.GetInstance<IVersionService>();
			InitializeComponent();
			textEditCopyRight.Text = $"Copyright Obbenix 2019-{DateTime.UtcNow.Year}";
			
			// If reading fails, _payrollVersion stays null and Load leaves the version field
			// unchanged.
			if(Utils.TryGetPayrollVersion(out var version)) {
				_payrollVersion = version;
			}
		}

		protected override void OnPaint(PaintEventArgs e) {
			base.OnPaint(e);
			var borderColor = Color.FromArgb(90, Color.CornflowerBlue);
			ControlPaint.DrawBorder(e.Graphics, new Rectangle(0, 0, Width, Height), borderColor, 1, ButtonBorderStyle.Solid, borderColor, 1, ButtonBorderStyle.Solid, borderColor, 1, ButtonBorderStyle.Solid, borderColor, 1, ButtonBorderStyle.Solid);
		}

		private void AboutBox_Load(object sender, EventArgs e) {
			if(_payrollVersion != null) {
				textEditVersion.Text = $"Version {_payrollVersion.ToString(3)} {Environment.NewLine} Build: {_payrollVersion.Revision}";
			}

			memoEdit.Text = String.Join(Environment.NewLine, Details());
			textEditCopyRight.DeselectAll();
			simpleButtonOk.Focus();
		}

		private IEnumerable<string> Details() {
			// Only the first version record is used; if there is none, the null version formats as
			// empty text.
			var dbVersion = _versionService.GetAll().FirstOrDefault()?.Version?.ToString(2);

			return new List<string> {
				String.Format(Resources.AboutBox_Details_Datenbank_Version, dbVersion),
			};
		}

		private void simpleButtonOk_Click(object sender, EventArgs e) {
			Close();
		}
	}
}
