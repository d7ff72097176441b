/*
 * Lets the user choose which certificate fields one wage type feeds, and stores or removes that
 * choice through the LA_Loa data object. The host calls ToUI to load the record for
 * model.Key_Lohnart into the check boxes. It then calls FromUI to copy the boxes back into the
 * same cached record, and SaveModel to write it. SaveModel saves only what FromUI last built, so
 * FromUI must run first. The checkEdit0 box stands for no assignment: when it is checked, FromUI
 * drops the cached record and SaveModel deletes the stored one. Boxes 14 and 15 each unlock a
 * multilingual text input whose four language texts are kept only while their box is checked.
 */
using System;
using System.Windows.Forms;
using CommonsUI;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Properties;
using SM2.UIModel;

namespace SM2.Forms.Lohnarten
{
	/// <summary>
	/// Lohnart Lohnausweis
	/// <remarks>
	/// Konfiguration der aktiven NLA-Felder auf dem rücksei­tigen Auszug des Lohnausweises einrichten.
	/// </remarks>
	/// </summary>
	internal class LoaLohnausweisForm : ModelControlBase<LohnartModel>
	{
		/// <summary>
		/// Data object resolved once per panel from the Bootstrapper container; it reads (Data),
		/// writes (Save), deletes and restores defaults (SetzeStandard).
		/// </summary>
		private readonly LA_Loa _laLoaDao = Bootstrapper.GetInstance<LA_Loa>();
		/// <summary>
		/// Record loaded by ToUI, updated in place by FromUI and then passed to Save; null means
		/// the wage type has no stored record, and FromUI also sets it to null when checkEdit0 is
		/// checked.
		/// </summary>
		private LohnausweisStruct _lohnAusweisModel;
		private readonly ParamConfig _paramConfig = Bootstrapper.GetInstance<ParamConfig>();
		
		public LoaLohnausweisForm()
		{
			InitializeComponent();

			// Both free-field labels are plain text, limited to 50 characters per language.
			multiLanguageInputControl14.Type(CommonsUI.UserControls.MultiLanguageInputControl.InputType.Text).MaxLength(50);
			multiLanguageInputControl15.Type(CommonsUI.UserControls.MultiLanguageInputControl.InputType.Text).MaxLength(50);

			// The guide address depends on the UI language at construction time and is not rebuilt
			// if the culture changes while the panel exists.
			var url = _paramConfig.GetLohnausweisUrl(Commons.CultureInfoProvider.GetCurrent().Language);
			// The label renders DevExpress href markup, so the clickable text is the localized
			// caption and the target is url; hyperlinkLabelControl1_HyperlinkClick opens it.
			hyperlinkLabelControl1.Text = "<href=" + url + ">" + Resources.Wegleitung_zum_Lohnausweis +"</href>";
		}

		#region overrides

		public override void ClearFocus()
		{
			// Moves focus onto a label so that no editor keeps it.
			labelControlArt14.Focus();
		}

		/// <summary>
		/// No checks run before changes are accepted; persistence happens only in FromUI and
		/// SaveModel.
		/// </summary>
		public override void BeforeAcceptingChanges(LohnartModel toriginal, LohnartModel current)
		{
		}

		public override void ToUI(LohnartModel model)
		{
			// Data may return null; the null-conditional reads below then fill both label editors
			// with nulls in all four languages.
			_lohnAusweisModel = _laLoaDao.Data(model.Key_Lohnart);
			
			multiLanguageInputControl14.MultiLanguageItem = new CommonsUI.UIModel.MultiLanguageItem("StellWeitGehalt14")
				.Add(Commons.Language.De, _lohnAusweisModel?.LA_14_Bezeichnung0)
				.Add(Commons.Language.Fr, _lohnAusweisModel?.LA_14_Bezeichnung1)
				.Add(Commons.Language.It, _lohnAusweisModel?.LA_14_Bezeichnung2)
				.Add(Commons.Language.En, _lohnAusweisModel?.LA_14_Bezeichnung3);

			multiLanguageInputControl15.MultiLanguageItem = new CommonsUI.UIModel.MultiLanguageItem("Bemerkungen15")
				.Add(Commons.Language.De, _lohnAusweisModel?.LA_15_Bezeichnung0)
				.Add(Commons.Language.Fr, _lohnAusweisModel?.LA_15_Bezeichnung1)
				.Add(Commons.Language.It, _lohnAusweisModel?.LA_15_Bezeichnung2)
				.Add(Commons.Language.En, _lohnAusweisModel?.LA_15_Bezeichnung3);

			// With no stored record, only checkEdit0 is set, and its CheckedChanged handler clears
			// and disables every field box. If checkEdit0 was already checked, that handler does
			// not fire and the boxes keep their current state.
			if (_lohnAusweisModel == null)
			{
				checkEdit0.Checked = true;
				return;
			}

			// checkEdit0 must be cleared before the flags are copied: when this line changes it,
			// its handler unchecks and re-enables every box, which would wipe values set earlier.
			checkEdit0.Checked = false;
			checkEdit1.Checked = _lohnAusweisModel.LA_1;
			checkEdit101.Checked = _lohnAusweisModel.LA_101;
			checkEdit102.Checked = _lohnAusweisModel.LA_102;
			checkEdit12.Checked = _lohnAusweisModel.LA_12;
			checkEdit1311.Checked = _lohnAusweisModel.LA_1311;
			checkEdit1312.Checked = _lohnAusweisModel.LA_1312;
			checkEdit1321.Checked = _lohnAusweisModel.LA_1321;
			checkEdit1322.Checked = _lohnAusweisModel.LA_1322;
			checkEdit1323.Checked = _lohnAusweisModel.LA_1323;
			checkEdit133.Checked = _lohnAusweisModel.LA_133;
			checkEdit21.Checked = _lohnAusweisModel.LA_21;
			checkEdit22.Checked = _lohnAusweisModel.LA_22;
			checkEdit23.Checked = _lohnAusweisModel.LA_23;
			checkEdit3.Checked = _lohnAusweisModel.LA_3;
			checkEdit4.Checked = _lohnAusweisModel.LA_4;
			checkEdit5.Checked = _lohnAusweisModel.LA_5;
			checkEdit6.Checked = _lohnAusweisModel.LA_6;
			checkEdit7.Checked = _lohnAusweisModel.LA_7;
			checkEdit8.Checked = _lohnAusweisModel.LA_8;
			checkEdit9.Checked = _lohnAusweisModel.LA_9;
			checkEdit11.Checked = _lohnAusweisModel.LA_11;
			checkEdit14.Checked = _lohnAusweisModel.LA_14;
			checkEdit15.Checked = _lohnAusweisModel.LA_15;
			checkEditF.Checked = _lohnAusweisModel.LA_F;
			checkEditG.Checked = _lohnAusweisModel.LA_G;

			// Called directly because EditValueChanged fires only on a change. A box whose value
			// did not change would otherwise leave its input in the state
			// checkEdit0_CheckedChanged left it in, and that handler always disables both inputs.
			checkEdit14_EditValueChanged(null, null);
			checkEdit15_EditValueChanged(null, null);
		}

		public override void FromUI(LohnartModel model)
		{
			// The cached record is dropped here, and SaveModel reads the same box to delete the
			// stored record instead of saving it.
			if (checkEdit0.Checked)
			{
				_lohnAusweisModel = null;
				return;
			}

			// A wage type without a stored record gets a new one here, and fk_loa below ties it to
			// that wage type.
			if (_lohnAusweisModel == null)
			{
				_lohnAusweisModel = new LohnausweisStruct();
			}

			_lohnAusweisModel.fk_loa = model.Key_Lohnart;
			_lohnAusweisModel.LA_1 = checkEdit1.Checked;
			_lohnAusweisModel.LA_101 = checkEdit101.Checked;
			_lohnAusweisModel.LA_102 = checkEdit102.Checked;
			_lohnAusweisModel.LA_12 = checkEdit12.Checked;
			_lohnAusweisModel.LA_1311 = checkEdit1311.Checked;
			_lohnAusweisModel.LA_1312 = checkEdit1312.Checked;
			_lohnAusweisModel.LA_1321 = checkEdit1321.Checked;
			_lohnAusweisModel.LA_1322 = checkEdit1322.Checked;
			_lohnAusweisModel.LA_1323 = checkEdit1323.Checked;
			_lohnAusweisModel.LA_133 = checkEdit133.Checked;
			_lohnAusweisModel.LA_21 = checkEdit21.Checked;
			_lohnAusweisModel.LA_22 = checkEdit22.Checked;
			_lohnAusweisModel.LA_23 = checkEdit23.Checked;
			_lohnAusweisModel.LA_3 = checkEdit3.Checked;
			_lohnAusweisModel.LA_4 = checkEdit4.Checked;
			_lohnAusweisModel.LA_5 = checkEdit5.Checked;
			_lohnAusweisModel.LA_6 = checkEdit6.Checked;
			_lohnAusweisModel.LA_7 = checkEdit7.Checked;
			_lohnAusweisModel.LA_8 = checkEdit8.Checked;
			_lohnAusweisModel.LA_9 = checkEdit9.Checked;
			_lohnAusweisModel.LA_11 = checkEdit11.Checked;
			_lohnAusweisModel.LA_14 = checkEdit14.Checked;
			_lohnAusweisModel.LA_15 = checkEdit15.Checked;
			_lohnAusweisModel.LA_F = checkEditF.Checked;
			_lohnAusweisModel.LA_G = checkEditG.Checked;


			// Label texts survive only while their box is checked. For example, with LA_14 false,
			// LA_14_Bezeichnung0 to 3 are all set to null on the next save.
			_lohnAusweisModel.LA_14_Bezeichnung0 = checkEdit14.Checked ? multiLanguageInputControl14.MultiLanguageItem.Get(Commons.Language.De) : null;
			_lohnAusweisModel.LA_14_Bezeichnung1 = checkEdit14.Checked ? multiLanguageInputControl14.MultiLanguageItem.Get(Commons.Language.Fr) : null;
			_lohnAusweisModel.LA_14_Bezeichnung2 = checkEdit14.Checked ? multiLanguageInputControl14.MultiLanguageItem.Get(Commons.Language.It) : null;
			_lohnAusweisModel.LA_14_Bezeichnung3 = checkEdit14.Checked ? multiLanguageInputControl14.MultiLanguageItem.Get(Commons.Language.En) : null;


			_lohnAusweisModel.LA_15_Bezeichnung0 = checkEdit15.Checked ? multiLanguageInputControl15.MultiLanguageItem.Get(Commons.Language.De) : null;
			_lohnAusweisModel.LA_15_Bezeichnung1 = checkEdit15.Checked ? multiLanguageInputControl15.MultiLanguageItem.Get(Commons.Language.Fr) : null;
			_lohnAusweisModel.LA_15_Bezeichnung2 = checkEdit15.Checked ? multiLanguageInputControl15.MultiLanguageItem.Get(Commons.Language.It) : null;
			_lohnAusweisModel.LA_15_Bezeichnung3 = checkEdit15.Checked ? multiLanguageInputControl15.MultiLanguageItem.Get(Commons.Language.En) : null;
		}

		/// <summary>
		/// Depends on FromUI having run for the same edit: _lohnAusweisModel is saved exactly as
		/// FromUI left it, and checkEdit0 decides between delete and save.
		/// </summary>
		public override void SaveModel(LohnartModel model)
		{
			if (checkEdit0.Checked)
			{
				_laLoaDao.Delete(model.Key_Lohnart);
				return;
			}

			_laLoaDao.Save(_lohnAusweisModel);
		}

		#endregion


		#region events

		/// <summary>
		/// Runs on every change of checkEdit0, in both directions. Every field box is unchecked
		/// first, so turning checkEdit0 off also starts from an empty selection; the boxes are then
		/// enabled exactly when checkEdit0 is off. Both label inputs are always disabled here and
		/// come back only through the checkEdit14 and checkEdit15 handlers.
		/// </summary>
		private void checkEdit0_CheckedChanged(object sender, EventArgs e)
		{
			checkEdit1.Checked = false;
			checkEdit101.Checked = false;
			checkEdit102.Checked = false;
			checkEdit12.Checked = false;
			checkEdit1311.Checked = false;
			checkEdit1312.Checked = false;
			checkEdit1321.Checked = false;
			checkEdit1322.Checked = false;
			checkEdit1323.Checked = false;
			checkEdit133.Checked = false;
			checkEdit21.Checked = false;
			checkEdit22.Checked = false;
			checkEdit23.Checked = false;
			checkEdit3.Checked = false;
			checkEdit4.Checked = false;
			checkEdit5.Checked = false;
			checkEdit6.Checked = false;
			checkEdit7.Checked = false;
			checkEdit8.Checked = false;
			checkEdit9.Checked = false;
			checkEdit11.Checked = false;
			checkEdit14.Checked = false;
			checkEdit15.Checked = false;
			checkEditF.Checked = false;
			checkEditG.Checked = false;

			checkEdit1.Enabled = !checkEdit0.Checked;
			checkEdit101.Enabled = !checkEdit0.Checked;
			checkEdit102.Enabled = !checkEdit0.Checked;
			checkEdit12.Enabled = !checkEdit0.Checked;
			checkEdit1311.Enabled = !checkEdit0.Checked;
			checkEdit1312.Enabled = !checkEdit0.Checked;
			checkEdit1321.Enabled = !checkEdit0.Checked;
			checkEdit1322.Enabled = !checkEdit0.Checked;
			checkEdit1323.Enabled = !checkEdit0.Checked;
			checkEdit133.Enabled = !checkEdit0.Checked;
			checkEdit21.Enabled = !checkEdit0.Checked;
			checkEdit22.Enabled = !checkEdit0.Checked;
			checkEdit23.Enabled = !checkEdit0.Checked;
			checkEdit3.Enabled = !checkEdit0.Checked;
			checkEdit4.Enabled = !checkEdit0.Checked;
			checkEdit5.Enabled = !checkEdit0.Checked;
			checkEdit6.Enabled = !checkEdit0.Checked;
			checkEdit7.Enabled = !checkEdit0.Checked;
			checkEdit8.Enabled = !checkEdit0.Checked;
			checkEdit9.Enabled = !checkEdit0.Checked;
			checkEdit11.Enabled = !checkEdit0.Checked;
			checkEdit14.Enabled = !checkEdit0.Checked;
			checkEdit15.Enabled = !checkEdit0.Checked;
			labelControlArt14.Enabled = !checkEdit0.Checked;
			multiLanguageInputControl14.Enabled = false;
			labelControlDef15.Enabled = !checkEdit0.Checked;
			multiLanguageInputControl15.Enabled = false;
			checkEditF.Enabled = !checkEdit0.Checked;
			checkEditG.Enabled = !checkEdit0.Checked;
		}

		/// <summary>
		/// Keeps the caption and multilingual input of field 14 usable only while its box is
		/// checked; ToUI also calls this directly with null arguments.
		/// </summary>
		private void checkEdit14_EditValueChanged(object sender, EventArgs e)
		{
			labelControlArt14.Enabled = checkEdit14.Checked;
			multiLanguageInputControl14.Enabled = checkEdit14.Checked;
		}

		/// <summary>
		/// Same rule for field 15 and its caption and input.
		/// </summary>
		private void checkEdit15_EditValueChanged(object sender, EventArgs e)
		{
			labelControlDef15.Enabled = checkEdit15.Checked;
			multiLanguageInputControl15.Enabled = checkEdit15.Checked;
		}

		private void hyperlinkLabelControl1_HyperlinkClick(object sender, DevExpress.Utils.HyperlinkClickEventArgs e)
		{
			// Marks the link as visited and hands the address to the shell, which opens it with
			// the default handler for its scheme.
			hyperlinkLabelControl1.LinkVisited = true;
			System.Diagnostics.Process.Start(e.Link);
		}

		private void barButtonItemEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Asks for confirmation first; answering No leaves all stored data untouched.
			if (DevExpress.XtraEditors.XtraMessageBox.Show(Resources.XtraFormLohnart_simpleButtonStandard_Click_Sind_Sie_sicher__Alle_Einstellungen_werden_gelöscht__und_dann_neu_zugewiesen, Resources.General_Bestätigung, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				try
				{
					// SetzeStandard returns the number of assignments it created, which the info
					// message shows.
					var cnt = _laLoaDao.SetzeStandard();
					DevExpress.XtraEditors.XtraMessageBox.Show(string.Format(Resources.XtraFormLohnart_simpleButtonStandard_Click__0__Lohnartenzuweisungen_wurden_erstellt_, cnt), "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);

					// Reloads this panel from the store for the current wage type, since the
					// defaults may have changed or removed its record.
					ToUI(Current);
				}
				catch (Exception ex)
				{
					// Only the exception message is shown, and the panel is not reloaded in this
					// case.
					NotificationHandler.ShowError(this, string.Format(Resources.XtraFormLohnart_simpleButtonStandard_Click_Fehler_beim_Standard_setzen___0_, ex.Message));
				}
			}
		}

		#endregion


		#region designer

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.CheckEdit checkEdit0;
		private DevExpress.XtraEditors.GroupControl groupControlAktiveNLAFelder;
		private DevExpress.XtraEditors.CheckEdit checkEdit1;
		private DevExpress.XtraEditors.CheckEdit checkEdit21;
		private DevExpress.XtraEditors.CheckEdit checkEdit7;
		private DevExpress.XtraEditors.CheckEdit checkEdit133;
		private DevExpress.XtraEditors.CheckEdit checkEdit3;
		private DevExpress.XtraEditors.CheckEdit checkEdit1323;
		private DevExpress.XtraEditors.CheckEdit checkEdit9;
		private DevExpress.XtraEditors.CheckEdit checkEdit1322;
		private DevExpress.XtraEditors.CheckEdit checkEdit22;
		private DevExpress.XtraEditors.CheckEdit checkEdit1321;
		private DevExpress.XtraEditors.CheckEdit checkEdit8;
		private DevExpress.XtraEditors.CheckEdit checkEdit11;
		private DevExpress.XtraEditors.CheckEdit checkEdit12;
		private DevExpress.XtraEditors.CheckEdit checkEdit6;
		private DevExpress.XtraEditors.CheckEdit checkEdit4;
		private DevExpress.XtraEditors.CheckEdit checkEdit1312;
		private DevExpress.XtraEditors.CheckEdit checkEdit101;
		private DevExpress.XtraEditors.CheckEdit checkEdit5;
		private DevExpress.XtraEditors.CheckEdit checkEdit1311;
		private DevExpress.XtraEditors.CheckEdit checkEdit102;
		private DevExpress.XtraEditors.CheckEdit checkEdit23;
		private DevExpress.XtraEditors.LabelControl labelControlArt14;
		private DevExpress.XtraEditors.CheckEdit checkEdit14;
		private DevExpress.XtraEditors.LabelControl labelControlDef15;
		private DevExpress.XtraEditors.CheckEdit checkEdit15;
		private DevExpress.XtraEditors.HyperlinkLabelControl hyperlinkLabelControl1;
		private CommonsUI.UserControls.MultiLanguageInputControl multiLanguageInputControl15;
		private CommonsUI.UserControls.MultiLanguageInputControl multiLanguageInputControl14;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarButtonItem barButtonItemEdit;
		private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraEditors.SeparatorControl separatorControl1;
		private DevExpress.XtraEditors.CheckEdit checkEditG;
		private DevExpress.XtraEditors.CheckEdit checkEditF;

		/// <summary>
		/// Disposes the designer container's components, such as barManager1, before base disposal.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The field boxes checkEdit1 to checkEdit23, including 14 and 15, use
		/// radio style in RadioGroupIndex 1, so DevExpress keeps at most one of them checked.
		/// checkEditF and checkEditG are plain boxes that can be combined with that choice.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(LoaLohnausweisForm));
			checkEdit0 = new DevExpress.XtraEditors.CheckEdit();
			groupControlAktiveNLAFelder = new DevExpress.XtraEditors.GroupControl();
			checkEditG = new DevExpress.XtraEditors.CheckEdit();
			barManager1 = new DevExpress.XtraBars.BarManager(components);
			bar1 = new DevExpress.XtraBars.Bar();
			barButtonItemEdit = new DevExpress.XtraBars.BarButtonItem();
			standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
			barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			checkEditF = new DevExpress.XtraEditors.CheckEdit();
			multiLanguageInputControl15 = new CommonsUI.UserControls.MultiLanguageInputControl();
			multiLanguageInputControl14 = new CommonsUI.UserControls.MultiLanguageInputControl();
			labelControlDef15 = new DevExpress.XtraEditors.LabelControl();
			checkEdit15 = new DevExpress.XtraEditors.CheckEdit();
			labelControlArt14 = new DevExpress.XtraEditors.LabelControl();
			checkEdit14 = new DevExpress.XtraEditors.CheckEdit();
			checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
			checkEdit21 = new DevExpress.XtraEditors.CheckEdit();
			checkEdit7 = new DevExpress.XtraEditors.CheckEdit();
			checkEdit133 = new DevExpress.XtraEditors.CheckEdit();
			checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
			checkEdit1323 = new DevExpress.XtraEditors.CheckEdit();
			checkEdit9 = new DevExpress.XtraEditors.CheckEdit();
			checkEdit1322 = new DevExpress.XtraEditors.CheckEdit();
			checkEdit22 = new DevExpress.XtraEditors.CheckEdit();
			checkEdit1321 = new DevExpress.XtraEditors.CheckEdit();
			checkEdit8 = new DevExpress.XtraEditors.CheckEdit();
			checkEdit11 = new DevExpress.XtraEditors.CheckEdit();
			checkEdit12 = new DevExpress.XtraEditors.CheckEdit();
			checkEdit6 = new DevExpress.XtraEditors.CheckEdit();
			checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
			checkEdit1312 = new DevExpress.XtraEditors.CheckEdit();
			checkEdit101 = new DevExpress.XtraEditors.CheckEdit();
			checkEdit5 = new DevExpress.XtraEditors.CheckEdit();
			checkEdit1311 = new DevExpress.XtraEditors.CheckEdit();
			checkEdit102 = new DevExpress.XtraEditors.CheckEdit();
			checkEdit23 = new DevExpress.XtraEditors.CheckEdit();
			hyperlinkLabelControl1 = new DevExpress.XtraEditors.HyperlinkLabelControl();
			separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
			((System.ComponentModel.ISupportInitialize)checkEdit0.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)groupControlAktiveNLAFelder).BeginInit();
			groupControlAktiveNLAFelder.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)checkEditG.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
			((System.ComponentModel.ISupportInitialize)checkEditF.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)checkEdit15.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)checkEdit14.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)checkEdit1.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)checkEdit21.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)checkEdit7.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)checkEdit133.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)checkEdit3.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)checkEdit1323.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)checkEdit9.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)checkEdit1322.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)checkEdit22.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)checkEdit1321.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)checkEdit8.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)checkEdit11.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)checkEdit12.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)checkEdit6.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)checkEdit4.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)checkEdit1312.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)checkEdit101.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)checkEdit5.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)checkEdit1311.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)checkEdit102.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)checkEdit23.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)separatorControl1).BeginInit();
			SuspendLayout();
			// 
			// checkEdit0
			// 
			resources.ApplyResources(checkEdit0, "checkEdit0");
			checkEdit0.Name = "checkEdit0";
			checkEdit0.Properties.AutoWidth = true;
			checkEdit0.Properties.Caption = resources.GetString("checkEdit0.Properties.Caption");
			checkEdit0.CheckedChanged += new EventHandler(checkEdit0_CheckedChanged);
			// 
			// groupControlAktiveNLAFelder
			// 
			resources.ApplyResources(groupControlAktiveNLAFelder, "groupControlAktiveNLAFelder");
			groupControlAktiveNLAFelder.Appearance.BackColor = System.Drawing.Color.Transparent;
			groupControlAktiveNLAFelder.Appearance.Options.UseBackColor = true;
			groupControlAktiveNLAFelder.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			groupControlAktiveNLAFelder.Controls.Add(checkEditG);
			groupControlAktiveNLAFelder.Controls.Add(checkEditF);
			groupControlAktiveNLAFelder.Controls.Add(multiLanguageInputControl15);
			groupControlAktiveNLAFelder.Controls.Add(multiLanguageInputControl14);
			groupControlAktiveNLAFelder.Controls.Add(labelControlDef15);
			groupControlAktiveNLAFelder.Controls.Add(checkEdit15);
			groupControlAktiveNLAFelder.Controls.Add(labelControlArt14);
			groupControlAktiveNLAFelder.Controls.Add(checkEdit14);
			groupControlAktiveNLAFelder.Controls.Add(checkEdit1);
			groupControlAktiveNLAFelder.Controls.Add(checkEdit21);
			groupControlAktiveNLAFelder.Controls.Add(checkEdit7);
			groupControlAktiveNLAFelder.Controls.Add(checkEdit133);
			groupControlAktiveNLAFelder.Controls.Add(checkEdit3);
			groupControlAktiveNLAFelder.Controls.Add(checkEdit1323);
			groupControlAktiveNLAFelder.Controls.Add(checkEdit9);
			groupControlAktiveNLAFelder.Controls.Add(checkEdit1322);
			groupControlAktiveNLAFelder.Controls.Add(checkEdit22);
			groupControlAktiveNLAFelder.Controls.Add(checkEdit1321);
			groupControlAktiveNLAFelder.Controls.Add(checkEdit8);
			groupControlAktiveNLAFelder.Controls.Add(checkEdit11);
			groupControlAktiveNLAFelder.Controls.Add(checkEdit12);
			groupControlAktiveNLAFelder.Controls.Add(checkEdit6);
			groupControlAktiveNLAFelder.Controls.Add(checkEdit4);
			groupControlAktiveNLAFelder.Controls.Add(checkEdit1312);
			groupControlAktiveNLAFelder.Controls.Add(checkEdit101);
			groupControlAktiveNLAFelder.Controls.Add(checkEdit5);
			groupControlAktiveNLAFelder.Controls.Add(checkEdit1311);
			groupControlAktiveNLAFelder.Controls.Add(checkEdit102);
			groupControlAktiveNLAFelder.Controls.Add(checkEdit23);
			groupControlAktiveNLAFelder.Name = "groupControlAktiveNLAFelder";
			groupControlAktiveNLAFelder.ShowCaption = false;
			// 
			// checkEditG
			// 
			resources.ApplyResources(checkEditG, "checkEditG");
			checkEditG.MenuManager = barManager1;
			checkEditG.Name = "checkEditG";
			checkEditG.Properties.Caption = resources.GetString("checkEditG.Properties.Caption");
			// 
			// barManager1
			// 
			barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar1 });
			barManager1.DockControls.Add(barDockControlTop);
			barManager1.DockControls.Add(barDockControlBottom);
			barManager1.DockControls.Add(barDockControlLeft);
			barManager1.DockControls.Add(barDockControlRight);
			barManager1.DockControls.Add(standaloneBarDockControl1);
			barManager1.Form = this;
			barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barButtonItemEdit });
			barManager1.MaxItemId = 3;
			// 
			// bar1
			// 
			bar1.BarName = "Custom 2";
			bar1.DockCol = 0;
			bar1.DockRow = 0;
			bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
			bar1.FloatLocation = new System.Drawing.Point(407, 187);
			bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemEdit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
			bar1.OptionsBar.AllowQuickCustomization = false;
			bar1.OptionsBar.DisableClose = true;
			bar1.OptionsBar.DisableCustomization = true;
			bar1.OptionsBar.DrawDragBorder = false;
			bar1.OptionsBar.UseWholeRow = true;
			bar1.StandaloneBarDockControl = standaloneBarDockControl1;
			resources.ApplyResources(bar1, "bar1");
			// 
			// barButtonItemEdit
			// 
			resources.ApplyResources(barButtonItemEdit, "barButtonItemEdit");
			barButtonItemEdit.Id = 1;
			barButtonItemEdit.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemEdit.ImageOptions.SvgImage");
			barButtonItemEdit.Name = "barButtonItemEdit";
			barButtonItemEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemEdit_ItemClick);
			// 
			// standaloneBarDockControl1
			// 
			resources.ApplyResources(standaloneBarDockControl1, "standaloneBarDockControl1");
			standaloneBarDockControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
			standaloneBarDockControl1.Appearance.Options.UseBackColor = true;
			standaloneBarDockControl1.CausesValidation = false;
			standaloneBarDockControl1.Manager = barManager1;
			standaloneBarDockControl1.Name = "standaloneBarDockControl1";
			// 
			// barDockControlTop
			// 
			barDockControlTop.CausesValidation = false;
			resources.ApplyResources(barDockControlTop, "barDockControlTop");
			barDockControlTop.Manager = barManager1;
			// 
			// barDockControlBottom
			// 
			barDockControlBottom.CausesValidation = false;
			resources.ApplyResources(barDockControlBottom, "barDockControlBottom");
			barDockControlBottom.Manager = barManager1;
			// 
			// barDockControlLeft
			// 
			barDockControlLeft.CausesValidation = false;
			resources.ApplyResources(barDockControlLeft, "barDockControlLeft");
			barDockControlLeft.Manager = barManager1;
			// 
			// barDockControlRight
			// 
			barDockControlRight.CausesValidation = false;
			resources.ApplyResources(barDockControlRight, "barDockControlRight");
			barDockControlRight.Manager = barManager1;
			// 
			// checkEditF
			// 
			resources.ApplyResources(checkEditF, "checkEditF");
			checkEditF.MenuManager = barManager1;
			checkEditF.Name = "checkEditF";
			checkEditF.Properties.Caption = resources.GetString("checkEditF.Properties.Caption");
			// 
			// multiLanguageInputControl15
			// 
			resources.ApplyResources(multiLanguageInputControl15, "multiLanguageInputControl15");
			multiLanguageInputControl15.ErrorText = "";
			multiLanguageInputControl15.MultiLanguageItem = null;
			multiLanguageInputControl15.Name = "multiLanguageInputControl15";
			multiLanguageInputControl15.NotifyEnabled = true;
			multiLanguageInputControl15.Readonly = false;
			// 
			// multiLanguageInputControl14
			// 
			resources.ApplyResources(multiLanguageInputControl14, "multiLanguageInputControl14");
			multiLanguageInputControl14.ErrorText = "";
			multiLanguageInputControl14.MultiLanguageItem = null;
			multiLanguageInputControl14.Name = "multiLanguageInputControl14";
			multiLanguageInputControl14.NotifyEnabled = true;
			multiLanguageInputControl14.Readonly = false;
			// 
			// labelControlDef15
			// 
			resources.ApplyResources(labelControlDef15, "labelControlDef15");
			labelControlDef15.Name = "labelControlDef15";
			// 
			// checkEdit15
			// 
			resources.ApplyResources(checkEdit15, "checkEdit15");
			checkEdit15.Name = "checkEdit15";
			checkEdit15.Properties.AutoWidth = true;
			checkEdit15.Properties.Caption = resources.GetString("checkEdit15.Properties.Caption");
			checkEdit15.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			checkEdit15.Properties.RadioGroupIndex = 1;
			checkEdit15.TabStop = false;
			checkEdit15.EditValueChanged += new EventHandler(checkEdit15_EditValueChanged);
			// 
			// labelControlArt14
			// 
			resources.ApplyResources(labelControlArt14, "labelControlArt14");
			labelControlArt14.Name = "labelControlArt14";
			// 
			// checkEdit14
			// 
			resources.ApplyResources(checkEdit14, "checkEdit14");
			checkEdit14.Name = "checkEdit14";
			checkEdit14.Properties.AutoWidth = true;
			checkEdit14.Properties.Caption = resources.GetString("checkEdit14.Properties.Caption");
			checkEdit14.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			checkEdit14.Properties.RadioGroupIndex = 1;
			checkEdit14.TabStop = false;
			checkEdit14.EditValueChanged += new EventHandler(checkEdit14_EditValueChanged);
			// 
			// checkEdit1
			// 
			resources.ApplyResources(checkEdit1, "checkEdit1");
			checkEdit1.Name = "checkEdit1";
			checkEdit1.Properties.AutoWidth = true;
			checkEdit1.Properties.Caption = resources.GetString("checkEdit1.Properties.Caption");
			checkEdit1.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			checkEdit1.Properties.RadioGroupIndex = 1;
			checkEdit1.TabStop = false;
			// 
			// checkEdit21
			// 
			resources.ApplyResources(checkEdit21, "checkEdit21");
			checkEdit21.Name = "checkEdit21";
			checkEdit21.Properties.AutoWidth = true;
			checkEdit21.Properties.Caption = resources.GetString("checkEdit21.Properties.Caption");
			checkEdit21.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			checkEdit21.Properties.RadioGroupIndex = 1;
			checkEdit21.TabStop = false;
			// 
			// checkEdit7
			// 
			resources.ApplyResources(checkEdit7, "checkEdit7");
			checkEdit7.Name = "checkEdit7";
			checkEdit7.Properties.AutoWidth = true;
			checkEdit7.Properties.Caption = resources.GetString("checkEdit7.Properties.Caption");
			checkEdit7.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			checkEdit7.Properties.RadioGroupIndex = 1;
			checkEdit7.TabStop = false;
			// 
			// checkEdit133
			// 
			resources.ApplyResources(checkEdit133, "checkEdit133");
			checkEdit133.Name = "checkEdit133";
			checkEdit133.Properties.AutoWidth = true;
			checkEdit133.Properties.Caption = resources.GetString("checkEdit133.Properties.Caption");
			checkEdit133.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			checkEdit133.Properties.RadioGroupIndex = 1;
			checkEdit133.TabStop = false;
			// 
			// checkEdit3
			// 
			resources.ApplyResources(checkEdit3, "checkEdit3");
			checkEdit3.Name = "checkEdit3";
			checkEdit3.Properties.AutoWidth = true;
			checkEdit3.Properties.Caption = resources.GetString("checkEdit3.Properties.Caption");
			checkEdit3.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			checkEdit3.Properties.RadioGroupIndex = 1;
			checkEdit3.TabStop = false;
			// 
			// checkEdit1323
			// 
			resources.ApplyResources(checkEdit1323, "checkEdit1323");
			checkEdit1323.Name = "checkEdit1323";
			checkEdit1323.Properties.AutoWidth = true;
			checkEdit1323.Properties.Caption = resources.GetString("checkEdit1323.Properties.Caption");
			checkEdit1323.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			checkEdit1323.Properties.RadioGroupIndex = 1;
			checkEdit1323.TabStop = false;
			// 
			// checkEdit9
			// 
			resources.ApplyResources(checkEdit9, "checkEdit9");
			checkEdit9.Name = "checkEdit9";
			checkEdit9.Properties.AutoWidth = true;
			checkEdit9.Properties.Caption = resources.GetString("checkEdit9.Properties.Caption");
			checkEdit9.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			checkEdit9.Properties.RadioGroupIndex = 1;
			checkEdit9.TabStop = false;
			// 
			// checkEdit1322
			// 
			resources.ApplyResources(checkEdit1322, "checkEdit1322");
			checkEdit1322.Name = "checkEdit1322";
			checkEdit1322.Properties.AutoWidth = true;
			checkEdit1322.Properties.Caption = resources.GetString("checkEdit1322.Properties.Caption");
			checkEdit1322.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			checkEdit1322.Properties.RadioGroupIndex = 1;
			checkEdit1322.TabStop = false;
			// 
			// checkEdit22
			// 
			resources.ApplyResources(checkEdit22, "checkEdit22");
			checkEdit22.Name = "checkEdit22";
			checkEdit22.Properties.AutoWidth = true;
			checkEdit22.Properties.Caption = resources.GetString("checkEdit22.Properties.Caption");
			checkEdit22.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			checkEdit22.Properties.RadioGroupIndex = 1;
			checkEdit22.TabStop = false;
			// 
			// checkEdit1321
			// 
			resources.ApplyResources(checkEdit1321, "checkEdit1321");
			checkEdit1321.Name = "checkEdit1321";
			checkEdit1321.Properties.AutoWidth = true;
			checkEdit1321.Properties.Caption = resources.GetString("checkEdit1321.Properties.Caption");
			checkEdit1321.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			checkEdit1321.Properties.RadioGroupIndex = 1;
			checkEdit1321.TabStop = false;
			// 
			// checkEdit8
			// 
			resources.ApplyResources(checkEdit8, "checkEdit8");
			checkEdit8.Name = "checkEdit8";
			checkEdit8.Properties.AutoWidth = true;
			checkEdit8.Properties.Caption = resources.GetString("checkEdit8.Properties.Caption");
			checkEdit8.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			checkEdit8.Properties.RadioGroupIndex = 1;
			checkEdit8.TabStop = false;
			// 
			// checkEdit11
			// 
			resources.ApplyResources(checkEdit11, "checkEdit11");
			checkEdit11.Name = "checkEdit11";
			checkEdit11.Properties.AutoWidth = true;
			checkEdit11.Properties.Caption = resources.GetString("checkEdit11.Properties.Caption");
			checkEdit11.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			checkEdit11.Properties.RadioGroupIndex = 1;
			checkEdit11.TabStop = false;
			// 
			// checkEdit12
			// 
			resources.ApplyResources(checkEdit12, "checkEdit12");
			checkEdit12.Name = "checkEdit12";
			checkEdit12.Properties.AutoWidth = true;
			checkEdit12.Properties.Caption = resources.GetString("checkEdit12.Properties.Caption");
			checkEdit12.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			checkEdit12.Properties.RadioGroupIndex = 1;
			checkEdit12.TabStop = false;
			// 
			// checkEdit6
			// 
			resources.ApplyResources(checkEdit6, "checkEdit6");
			checkEdit6.Name = "checkEdit6";
			checkEdit6.Properties.AutoWidth = true;
			checkEdit6.Properties.Caption = resources.GetString("checkEdit6.Properties.Caption");
			checkEdit6.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			checkEdit6.Properties.RadioGroupIndex = 1;
			checkEdit6.TabStop = false;
			// 
			// checkEdit4
			// 
			resources.ApplyResources(checkEdit4, "checkEdit4");
			checkEdit4.Name = "checkEdit4";
			checkEdit4.Properties.AutoWidth = true;
			checkEdit4.Properties.Caption = resources.GetString("checkEdit4.Properties.Caption");
			checkEdit4.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			checkEdit4.Properties.RadioGroupIndex = 1;
			checkEdit4.TabStop = false;
			// 
			// checkEdit1312
			// 
			resources.ApplyResources(checkEdit1312, "checkEdit1312");
			checkEdit1312.Name = "checkEdit1312";
			checkEdit1312.Properties.AutoWidth = true;
			checkEdit1312.Properties.Caption = resources.GetString("checkEdit1312.Properties.Caption");
			checkEdit1312.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			checkEdit1312.Properties.RadioGroupIndex = 1;
			checkEdit1312.TabStop = false;
			// 
			// checkEdit101
			// 
			resources.ApplyResources(checkEdit101, "checkEdit101");
			checkEdit101.Name = "checkEdit101";
			checkEdit101.Properties.AutoWidth = true;
			checkEdit101.Properties.Caption = resources.GetString("checkEdit101.Properties.Caption");
			checkEdit101.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			checkEdit101.Properties.RadioGroupIndex = 1;
			checkEdit101.TabStop = false;
			// 
			// checkEdit5
			// 
			resources.ApplyResources(checkEdit5, "checkEdit5");
			checkEdit5.Name = "checkEdit5";
			checkEdit5.Properties.AutoWidth = true;
			checkEdit5.Properties.Caption = resources.GetString("checkEdit5.Properties.Caption");
			checkEdit5.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			checkEdit5.Properties.RadioGroupIndex = 1;
			checkEdit5.TabStop = false;
			// 
			// checkEdit1311
			// 
			resources.ApplyResources(checkEdit1311, "checkEdit1311");
			checkEdit1311.Name = "checkEdit1311";
			checkEdit1311.Properties.AutoWidth = true;
			checkEdit1311.Properties.Caption = resources.GetString("checkEdit1311.Properties.Caption");
			checkEdit1311.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			checkEdit1311.Properties.RadioGroupIndex = 1;
			checkEdit1311.TabStop = false;
			// 
			// checkEdit102
			// 
			resources.ApplyResources(checkEdit102, "checkEdit102");
			checkEdit102.Name = "checkEdit102";
			checkEdit102.Properties.AutoWidth = true;
			checkEdit102.Properties.Caption = resources.GetString("checkEdit102.Properties.Caption");
			checkEdit102.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			checkEdit102.Properties.RadioGroupIndex = 1;
			checkEdit102.TabStop = false;
			// 
			// checkEdit23
			// 
			resources.ApplyResources(checkEdit23, "checkEdit23");
			checkEdit23.Name = "checkEdit23";
			checkEdit23.Properties.AutoWidth = true;
			checkEdit23.Properties.Caption = resources.GetString("checkEdit23.Properties.Caption");
			checkEdit23.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			checkEdit23.Properties.RadioGroupIndex = 1;
			checkEdit23.TabStop = false;
			// 
			// hyperlinkLabelControl1
			// 
			resources.ApplyResources(hyperlinkLabelControl1, "hyperlinkLabelControl1");
			hyperlinkLabelControl1.Name = "hyperlinkLabelControl1";
			hyperlinkLabelControl1.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(hyperlinkLabelControl1_HyperlinkClick);
			// 
			// separatorControl1
			// 
			resources.ApplyResources(separatorControl1, "separatorControl1");
			separatorControl1.LineAlignment = DevExpress.XtraEditors.Alignment.Near;
			separatorControl1.Name = "separatorControl1";
			// 
			// LoaLohnausweisForm
			// 
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(separatorControl1);
			Controls.Add(checkEdit0);
			Controls.Add(hyperlinkLabelControl1);
			Controls.Add(groupControlAktiveNLAFelder);
			Controls.Add(standaloneBarDockControl1);
			Controls.Add(barDockControlLeft);
			Controls.Add(barDockControlRight);
			Controls.Add(barDockControlBottom);
			Controls.Add(barDockControlTop);
			Name = "LoaLohnausweisForm";
			((System.ComponentModel.ISupportInitialize)checkEdit0.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)groupControlAktiveNLAFelder).EndInit();
			groupControlAktiveNLAFelder.ResumeLayout(false);
			groupControlAktiveNLAFelder.PerformLayout();
			((System.ComponentModel.ISupportInitialize)checkEditG.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
			((System.ComponentModel.ISupportInitialize)checkEditF.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)checkEdit15.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)checkEdit14.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)checkEdit1.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)checkEdit21.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)checkEdit7.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)checkEdit133.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)checkEdit3.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)checkEdit1323.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)checkEdit9.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)checkEdit1322.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)checkEdit22.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)checkEdit1321.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)checkEdit8.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)checkEdit11.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)checkEdit12.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)checkEdit6.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)checkEdit4.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)checkEdit1312.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)checkEdit101.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)checkEdit5.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)checkEdit1311.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)checkEdit102.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)checkEdit23.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)separatorControl1).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion
	}
}
