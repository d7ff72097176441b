/*
 * Shows the installed licence in read-only editors and lets the user install a new licence file.
 * On load, the form asks the license manager from the bootstrapper to read the current licence,
 * then copies its model into the fields. The button passes the chosen file path to the manager to
 * install, then asks it to validate. A failure at either step shows the message in the error label
 * and stops; the fields are refreshed only when both steps succeed.
 */
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using Payroll.LicenseService;
using Payroll.LicenseService.API;
using SM2.BIZ.ioc;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SM2.Forms
{
	public class XtraFormLizenz : XtraForm
	{
		private IContainer components;

		private LabelControl labelControlLizenzAktualisieren;

		private LabelControl labelControlError;

		private GroupControl groupControlOptionen;

		private CheckEdit checkEditDemo;

		private CheckEdit checkEditGehalt;

		private CheckEdit checkEditLoa;

		private CheckEdit checkEditStat;

		private CheckEdit checkEditSicht;

		private CheckEdit checkEditKst;

		private GroupControl groupControlAllgemein;

		private SpinEdit spinEditAnzPersonen;

		private DateEdit dateEdit1;

		private MemoEdit memoEditLizenzNehmer;

		private TextEdit textEditSerienNr;

		private LabelControl labelControlAnzPersonen;

		private LabelControl labelControlGültigBis;

		private LabelControl labelControlLizenzNehmer;

		private LabelControl labelControlSerieNr;

		private FileBrowserControlNoLabel fileBrowserControlNoLabel1;

		private SimpleButton simpleButtonRefresh;

		private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

		private readonly ILicenseManager _lizenzManager = Bootstrapper.GetInstance<ILicenseManager>();

		public XtraFormLizenz()
		{
			InitializeComponent();
			// The error label stays hidden until an install or verification attempt fails.
			labelControlError.Visible = false;
		}

		private void XtraFormLizenz_Load(object sender, EventArgs e)
		{
			// Keeps the designer from calling the license manager while the form is being edited.
			if (!base.DesignMode)
			{
				// ReadLicense must run first, because ToUI reads the model that the manager
				// currently holds.
				_lizenzManager.ReadLicense();
				ToUI(_lizenzManager.LicenseModel);
			}
		}

		private void ToUI(LicenseModel license)
		{
			textEditSerienNr.Text = license.SerienNr;
			memoEditLizenzNehmer.Text = license.LizenzNehmer;
			dateEdit1.DateTime = license.GueltigBis;
			spinEditAnzPersonen.Value = (decimal)license.AnzahlPersonen;
			checkEditLoa.Checked = license.ProgrammierbareLoa;
			checkEditGehalt.Checked = license.Gehaltssystemtabellen;
			checkEditKst.Checked = license.Kostenstelle;
			checkEditSicht.Checked = license.Sichten;
			checkEditStat.Checked = license.Statistik;
		}

		private void simpleButtonRefresh_Click(object sender, EventArgs e)
		{
			// Hides the message from any earlier attempt, so the label reflects only this click.
			labelControlError.Visible = false;
			Logger.Debug("Installing license from " + fileBrowserControlNoLabel1.GetPath());
			// On failure this returns early, so verification is skipped and the fields keep
			// showing the previous licence.
			if (!_lizenzManager.InstallLicense(fileBrowserControlNoLabel1.GetPath(), out string errorMessage))
			{
				Logger.Debug("Install error: " + errorMessage);
				labelControlError.Text = errorMessage;
				labelControlError.Visible = true;
				return;
			}
			Logger.Debug("License install successful");
			Logger.Debug("Verifiying license..");
			if (!_lizenzManager.IsLicenseValid(out errorMessage))
			{
				Logger.Debug("Verification error");
				labelControlError.Text = errorMessage;
				labelControlError.Visible = true;
			}
			else
			{
				// This is reached only after both install and validation succeed.
				ToUI(_lizenzManager.LicenseModel);
				Logger.Debug("Licence installed and verified");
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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(XtraFormLizenz));
			labelControlLizenzAktualisieren = new LabelControl();
			labelControlError = new LabelControl();
			groupControlOptionen = new GroupControl();
			checkEditDemo = new CheckEdit();
			checkEditGehalt = new CheckEdit();
			checkEditLoa = new CheckEdit();
			checkEditStat = new CheckEdit();
			checkEditSicht = new CheckEdit();
			checkEditKst = new CheckEdit();
			groupControlAllgemein = new GroupControl();
			spinEditAnzPersonen = new SpinEdit();
			dateEdit1 = new DateEdit();
			memoEditLizenzNehmer = new MemoEdit();
			textEditSerienNr = new TextEdit();
			labelControlAnzPersonen = new LabelControl();
			labelControlGültigBis = new LabelControl();
			labelControlLizenzNehmer = new LabelControl();
			labelControlSerieNr = new LabelControl();
			fileBrowserControlNoLabel1 = new FileBrowserControlNoLabel();
			simpleButtonRefresh = new SimpleButton();
			((ISupportInitialize)groupControlOptionen).BeginInit();
			groupControlOptionen.SuspendLayout();
			((ISupportInitialize)checkEditDemo.Properties).BeginInit();
			((ISupportInitialize)checkEditGehalt.Properties).BeginInit();
			((ISupportInitialize)checkEditLoa.Properties).BeginInit();
			((ISupportInitialize)checkEditStat.Properties).BeginInit();
			((ISupportInitialize)checkEditSicht.Properties).BeginInit();
			((ISupportInitialize)checkEditKst.Properties).BeginInit();
			((ISupportInitialize)groupControlAllgemein).BeginInit();
			groupControlAllgemein.SuspendLayout();
			((ISupportInitialize)spinEditAnzPersonen.Properties).BeginInit();
			((ISupportInitialize)dateEdit1.Properties.CalendarTimeProperties).BeginInit();
			((ISupportInitialize)dateEdit1.Properties).BeginInit();
			((ISupportInitialize)memoEditLizenzNehmer.Properties).BeginInit();
			((ISupportInitialize)textEditSerienNr.Properties).BeginInit();
			SuspendLayout();
			resources.ApplyResources(labelControlLizenzAktualisieren, "labelControlLizenzAktualisieren");
			labelControlLizenzAktualisieren.Name = "labelControlLizenzAktualisieren";
			labelControlError.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
			labelControlError.Appearance.Options.UseBackColor = true;
			resources.ApplyResources(labelControlError, "labelControlError");
			labelControlError.Name = "labelControlError";
			groupControlOptionen.Controls.Add(checkEditDemo);
			groupControlOptionen.Controls.Add(checkEditGehalt);
			groupControlOptionen.Controls.Add(checkEditLoa);
			groupControlOptionen.Controls.Add(checkEditStat);
			groupControlOptionen.Controls.Add(checkEditSicht);
			groupControlOptionen.Controls.Add(checkEditKst);
			resources.ApplyResources(groupControlOptionen, "groupControlOptionen");
			groupControlOptionen.Name = "groupControlOptionen";
			resources.ApplyResources(checkEditDemo, "checkEditDemo");
			checkEditDemo.Name = "checkEditDemo";
			checkEditDemo.Properties.Caption = resources.GetString("checkEditDemo.Properties.Caption");
			checkEditDemo.Properties.ReadOnly = true;
			resources.ApplyResources(checkEditGehalt, "checkEditGehalt");
			checkEditGehalt.Name = "checkEditGehalt";
			checkEditGehalt.Properties.Caption = resources.GetString("checkEditGehalt.Properties.Caption");
			checkEditGehalt.Properties.ReadOnly = true;
			resources.ApplyResources(checkEditLoa, "checkEditLoa");
			checkEditLoa.Name = "checkEditLoa";
			checkEditLoa.Properties.Caption = resources.GetString("checkEditLoa.Properties.Caption");
			checkEditLoa.Properties.ReadOnly = true;
			resources.ApplyResources(checkEditStat, "checkEditStat");
			checkEditStat.Name = "checkEditStat";
			checkEditStat.Properties.Caption = resources.GetString("checkEditStat.Properties.Caption");
			checkEditStat.Properties.ReadOnly = true;
			resources.ApplyResources(checkEditSicht, "checkEditSicht");
			checkEditSicht.Name = "checkEditSicht";
			checkEditSicht.Properties.Caption = resources.GetString("checkEditSicht.Properties.Caption");
			checkEditSicht.Properties.ReadOnly = true;
			resources.ApplyResources(checkEditKst, "checkEditKst");
			checkEditKst.Name = "checkEditKst";
			checkEditKst.Properties.Caption = resources.GetString("checkEditKst.Properties.Caption");
			checkEditKst.Properties.ReadOnly = true;
			groupControlAllgemein.Controls.Add(spinEditAnzPersonen);
			groupControlAllgemein.Controls.Add(dateEdit1);
			groupControlAllgemein.Controls.Add(memoEditLizenzNehmer);
			groupControlAllgemein.Controls.Add(textEditSerienNr);
			groupControlAllgemein.Controls.Add(labelControlAnzPersonen);
			groupControlAllgemein.Controls.Add(labelControlGültigBis);
			groupControlAllgemein.Controls.Add(labelControlLizenzNehmer);
			groupControlAllgemein.Controls.Add(labelControlSerieNr);
			resources.ApplyResources(groupControlAllgemein, "groupControlAllgemein");
			groupControlAllgemein.Name = "groupControlAllgemein";
			resources.ApplyResources(spinEditAnzPersonen, "spinEditAnzPersonen");
			spinEditAnzPersonen.Name = "spinEditAnzPersonen";
			spinEditAnzPersonen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			spinEditAnzPersonen.Properties.Mask.EditMask = resources.GetString("spinEditAnzPersonen.Properties.Mask.EditMask");
			spinEditAnzPersonen.Properties.NullValuePrompt = resources.GetString("spinEditAnzPersonen.Properties.NullValuePrompt");
			spinEditAnzPersonen.Properties.ReadOnly = true;
			resources.ApplyResources(dateEdit1, "dateEdit1");
			dateEdit1.Name = "dateEdit1";
			dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("dateEdit1.Properties.Buttons"))
			});
			dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			dateEdit1.Properties.CalendarTimeProperties.NullValuePrompt = resources.GetString("dateEdit1.Properties.CalendarTimeProperties.NullValuePrompt");
			dateEdit1.Properties.NullValuePrompt = resources.GetString("dateEdit1.Properties.NullValuePrompt");
			dateEdit1.Properties.ReadOnly = true;
			resources.ApplyResources(memoEditLizenzNehmer, "memoEditLizenzNehmer");
			memoEditLizenzNehmer.Name = "memoEditLizenzNehmer";
			memoEditLizenzNehmer.Properties.NullValuePrompt = resources.GetString("memoEditLizenzNehmer.Properties.NullValuePrompt");
			memoEditLizenzNehmer.Properties.ReadOnly = true;
			resources.ApplyResources(textEditSerienNr, "textEditSerienNr");
			textEditSerienNr.Name = "textEditSerienNr";
			textEditSerienNr.Properties.Mask.EditMask = resources.GetString("textEditSerienNr.Properties.Mask.EditMask");
			textEditSerienNr.Properties.NullValuePrompt = resources.GetString("textEditSerienNr.Properties.NullValuePrompt");
			textEditSerienNr.Properties.ReadOnly = true;
			resources.ApplyResources(labelControlAnzPersonen, "labelControlAnzPersonen");
			labelControlAnzPersonen.Name = "labelControlAnzPersonen";
			resources.ApplyResources(labelControlGültigBis, "labelControlGültigBis");
			labelControlGültigBis.Name = "labelControlGültigBis";
			resources.ApplyResources(labelControlLizenzNehmer, "labelControlLizenzNehmer");
			labelControlLizenzNehmer.Name = "labelControlLizenzNehmer";
			resources.ApplyResources(labelControlSerieNr, "labelControlSerieNr");
			labelControlSerieNr.Name = "labelControlSerieNr";
			resources.ApplyResources(fileBrowserControlNoLabel1, "fileBrowserControlNoLabel1");
			fileBrowserControlNoLabel1.Name = "fileBrowserControlNoLabel1";
			resources.ApplyResources(simpleButtonRefresh, "simpleButtonRefresh");
			simpleButtonRefresh.Name = "simpleButtonRefresh";
			simpleButtonRefresh.Click += new System.EventHandler(simpleButtonRefresh_Click);
			resources.ApplyResources(this, "$this");
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(simpleButtonRefresh);
			base.Controls.Add(fileBrowserControlNoLabel1);
			base.Controls.Add(groupControlOptionen);
			base.Controls.Add(groupControlAllgemein);
			base.Controls.Add(labelControlError);
			base.Controls.Add(labelControlLizenzAktualisieren);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			base.Name = "XtraFormLizenz";
			base.Load += new System.EventHandler(XtraFormLizenz_Load);
			((ISupportInitialize)groupControlOptionen).EndInit();
			groupControlOptionen.ResumeLayout(false);
			((ISupportInitialize)checkEditDemo.Properties).EndInit();
			((ISupportInitialize)checkEditGehalt.Properties).EndInit();
			((ISupportInitialize)checkEditLoa.Properties).EndInit();
			((ISupportInitialize)checkEditStat.Properties).EndInit();
			((ISupportInitialize)checkEditSicht.Properties).EndInit();
			((ISupportInitialize)checkEditKst.Properties).EndInit();
			((ISupportInitialize)groupControlAllgemein).EndInit();
			groupControlAllgemein.ResumeLayout(false);
			groupControlAllgemein.PerformLayout();
			((ISupportInitialize)spinEditAnzPersonen.Properties).EndInit();
			((ISupportInitialize)dateEdit1.Properties.CalendarTimeProperties).EndInit();
			((ISupportInitialize)dateEdit1.Properties).EndInit();
			((ISupportInitialize)memoEditLizenzNehmer.Properties).EndInit();
			((ISupportInitialize)textEditSerienNr.Properties).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
