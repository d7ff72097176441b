/*
 * Fetches the bank master list from the injected service, converts it to local bank models and
 * hands them to the clearing store, with a progress bar on the form. A click first awaits a health
 * check and then the download. The entries are then filtered and converted, and the models are
 * passed to UpdateOrInsert, whose callback advances the bar. On success a count message is shown
 * and the form closes on OK. Any exception is logged and shown. The finally block always
 * re-enables the button and hides the bar.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CommonsUI;
using DevExpress.XtraEditors;
using NLog;
using SM2.BIZ;
using SM2.BIZ.ioc;
using CommonsUI.Controllers;
using SM2.BIZ.Model;
using SM2.BIZ.Model.API;
using SM2.Properties;
namespace SM2.Forms
{
	public class XtraFormBankImport : XtraForm
	{
		private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

		private readonly SM2.BIZ.Clearing _clearingDao = new SM2.BIZ.Clearing();

		private readonly ParamConfig _paramConfig = Bootstrapper.GetInstance<ParamConfig>();

		private readonly IBankMasterService _bankMasterDataService = Bootstrapper.GetInstance<IBankMasterService>();

		private readonly MouseScrollController _mouseController;

		private IContainer components;

		private LabelControl labelControl1;

		private SimpleButton simpleButton1;

		private ProgressBarControl progressBarControlOverall;

		private TextEdit textEditUrl;

		private LabelControl labelControlURL;

		private LabelControl labelControl2;

		public XtraFormBankImport()
		{
			InitializeComponent();
			// Hidden until an import runs; the click handler shows it and its finally block hides
			// it again.
			progressBarControlOverall.Visible = false;
			_mouseController = new MouseScrollController(this);
			// Prefilled from the stored configuration parameter; the click handler reads this text
			// only for its log and error messages.
			textEditUrl.Text = _paramConfig.GetParam(ParamConfig.Bankenstamm_URL_Key);
		}

		private async void simpleButton1_Click(object sender, EventArgs e)
		{
			try
			{
				// Keeps a second click from starting an overlapping import while the awaits are
				// pending.
				simpleButton1.Enabled = false;
				progressBarControlOverall.Visible = true;
				string url = textEditUrl.Text;
				// Awaited before the download, so an exception here skips both the fetch and the
				// store.
				await _bankMasterDataService.HeadHealthCheckForGetAsync();
				BankMasterDataService.BankMasterJsonResponse bankMaster = await _bankMasterDataService.GetBankmasterAsync();
				// With step 1 from zero, each callback adds one; if the store reports once per
				// record, 250 calls with max 250 fill the bar.
				progressBarControlOverall.Properties.Step = 1;
				progressBarControlOverall.EditValue = 0;
				Logger.Debug("Importing bankenstaemme from " + url);
				System.Collections.Generic.List<IBankenstammModel> models = Convert(bankMaster.Entries);
				_clearingDao.UpdateOrInsert(models, delegate(int max, int i)
				{
					// The index i is ignored; max is re-applied on every call before stepping.
					OverallProgressStep(max);
				});
				Logger.Debug(string.Format("{0} bankenstaemme synchronisiert und gespeichert", models.Count));
				if (XtraMessageBox.Show(string.Format(Resources.XtraFormBankImport_simpleButton1_Click___0__Bankenstaemme_wurden_erfolgreich_importiert, models.Count), "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk) == DialogResult.OK)
				{
					Close();
				}
			}
			catch (Exception ex)
			{
				Logger.Error(ex, "Fehler beim Lesen der Datei: " + textEditUrl.Text + ex.Message);
				NotificationHandler.ShowError(this, string.Format(Resources.XtraFormBankImport_simpleButton1_Click_Fehler_beimLesen_der_Datei___0___1_, textEditUrl.Text, ex.Message));
			}
			finally
			{
				// Runs after success and after an error, so the dialog can be used again.
				simpleButton1.Enabled = true;
				progressBarControlOverall.Visible = false;
			}
		}

		private void OverallProgressStep(int max)
		{
			progressBarControlOverall.Properties.Maximum = max;
			progressBarControlOverall.PerformStep();
			// UpdateOrInsert runs synchronously on the UI thread, so the bar is repainted at once
			// rather than when the message loop next runs.
			progressBarControlOverall.Update();
		}

		/// <summary>
		/// Entries of other BankMasterBase subtypes are dropped. A null source gives an empty list,
		/// so zero models are stored and reported.
		/// </summary>
		private System.Collections.Generic.List<IBankenstammModel> Convert(System.Collections.Generic.IEnumerable<BankMasterDataService.BankMasterBase> source)
		{
			Logger.Debug("Start converting");
			if (source != null)
			{
				System.Collections.Generic.List<IBankenstammModel> list = source.ToList().Where((BankMasterDataService.BankMasterBase x) => x is BankMasterDataService.BankMaster).Cast<BankMasterDataService.BankMaster>()
					.ToList()
					.ConvertAll((BankMasterDataService.BankMaster x) => (IBankenstammModel)new BankenstammModel(x));
				Logger.Debug(string.Format("{0} Bankenstaemme models created", list.Count));
				return list;
			}
			return new System.Collections.Generic.List<IBankenstammModel>();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// AcceptButton makes Enter start the import.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SM2.Forms.XtraFormBankImport));
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			this.progressBarControlOverall = new DevExpress.XtraEditors.ProgressBarControl();
			this.textEditUrl = new DevExpress.XtraEditors.TextEdit();
			this.labelControlURL = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.progressBarControlOverall.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditUrl.Properties)).BeginInit();
			base.SuspendLayout();
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			resources.ApplyResources(this.simpleButton1, "simpleButton1");
			this.simpleButton1.ImageOptions.ImageKey = resources.GetString("simpleButton1.ImageOptions.ImageKey");
			this.simpleButton1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton1.ImageOptions.SvgImage");
			this.simpleButton1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			this.simpleButton1.Name = "simpleButton1";
			this.simpleButton1.Click += new System.EventHandler(simpleButton1_Click);
			resources.ApplyResources(this.progressBarControlOverall, "progressBarControlOverall");
			this.progressBarControlOverall.Name = "progressBarControlOverall";
			this.progressBarControlOverall.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
			resources.ApplyResources(this.textEditUrl, "textEditUrl");
			this.textEditUrl.Name = "textEditUrl";
			this.textEditUrl.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			this.labelControlURL.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.labelControlURL.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControlURL.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("labelControlURL.ImageOptions.SvgImage");
			this.labelControlURL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			resources.ApplyResources(this.labelControlURL, "labelControlURL");
			this.labelControlURL.Name = "labelControlURL";
			this.labelControl2.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControl2.Appearance.Font");
			this.labelControl2.Appearance.Options.UseFont = true;
			this.labelControl2.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.labelControl2.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.labelControl2.IndentBetweenImageAndText = 10;
			resources.ApplyResources(this.labelControl2, "labelControl2");
			this.labelControl2.Name = "labelControl2";
			base.AcceptButton = this.simpleButton1;
			resources.ApplyResources(this, "$this");
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.labelControl2);
			base.Controls.Add(this.labelControlURL);
			base.Controls.Add(this.textEditUrl);
			base.Controls.Add(this.progressBarControlOverall);
			base.Controls.Add(this.simpleButton1);
			base.Controls.Add(this.labelControl1);
			base.IconOptions.ShowIcon = false;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "XtraFormBankImport";
			((System.ComponentModel.ISupportInitialize)(this.progressBarControlOverall.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditUrl.Properties)).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
