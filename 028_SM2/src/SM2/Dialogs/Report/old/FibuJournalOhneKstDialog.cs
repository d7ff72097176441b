/*
 * Builds and restores the input for a journal report. It collects from/to pairs for the Lohnart
 * lookups, amounts, dates and two text fields, plus a language. The values go into an
 * OldReportInputParams, built by a lambda that ReportDialogDelegate calls together with a
 * LohnkontoReportHandler. UpdateParameters does the reverse and writes stored parameters back into
 * the controls. On Load, the dialog hands itself to the delegate, sets the date range to the month
 * of Lohnlauf.Abrechnungsdatum, and hooks LostFocus handlers that copy each "Von" value into its
 * "Bis" partner.
 */
using CommonsUI;
using CommonsUI.API;
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.Forms.Main;
using SM2.Reports.Handlers;
using SM2.Reports.InputParams;
using SM2.UserControls;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SM2.Dialogs.Report.old
{
	public class FibuJournalOhneKstDialog : XtraForm, IReportDialog
	{
		/// <summary>
		/// Holds the handler, the model and the parameter factory; the factory reads the controls
		/// only when it is invoked, so it reflects their state at that moment.
		/// </summary>
		private readonly ReportDialogDelegate<OldReportInputParams> _delegate;

		private readonly MouseScrollController _mouseController;

		private IContainer components;

		private PanelControl panelControlContent;

		private PanelControl panelControlButtons;

		private CheckEdit checkEditFavorit;

		private LanguageSelector languageSelector1;

		private SimpleButton simpleButtonEdit;

		private SimpleButton simpleButtonDrucken;

		private LabelControl labelControlSprache;

		private TextEdit textEditBisKst;

		private TextEdit textEditBisFibu;

		private TextEdit textEditVonKst;

		private TextEdit textEditVonFibu;

		private DateEdit dateEditBis;

		private DateEdit dateEditVon;

		private XtraUserControlLohnart xtraUserControlLohnartBis;

		private XtraUserControlLohnart xtraUserControlLohnartVon;

		private SpinEdit spinEditBisBetrag;

		private SpinEdit spinEditVonBetrag;

		private LabelControl labelControlBisKst;

		private LabelControl labelControlBisFibu;

		private LabelControl labelControlVonKst;

		private LabelControl labelControlVonFibu;

		private LabelControl labelControlBisDatum;

		private LabelControl labelControlBisLohnart;

		private LabelControl labelControlVonDatum;

		private LabelControl labelControlVonLohnart;

		private LabelControl labelControlBisBetrag;

		private LabelControl labelControlVonBetrag;

		private ReporFilterStorageControl reportFilterStorageControl1;

		private LanguageSelector languageSelector2;

		public bool IsPdfReport => false;

		public IPdfControl LLPreviewControl { get; set; }

		public SplitGroupPanel SplitGroupPanel { get; set; }

		public XtraForm Form => this;

		public LanguageSelector LanguageSelector => languageSelector1;

		public CheckEdit CheckEditFavorit => checkEditFavorit;

		public SimpleButton SimpleButtonDrucken => simpleButtonDrucken;

		public SimpleButton SimpleButtonEdit => simpleButtonEdit;

		internal FibuJournalOhneKstDialog(ReportModel model)
		{
			// Must run first, because the statements below and the factory lambda dereference the
			// controls it creates.
			InitializeComponent();
			_mouseController = new MouseScrollController(this);
			simpleButtonEdit.Visible = false;
			// Amounts come from SpinEdit decimals converted to double; the final argument is a
			// lambda that returns true unconditionally.
			_delegate = new ReportDialogDelegate<OldReportInputParams>(new LohnkontoReportHandler(), model, (MainForm mainForm) => new OldReportInputParams
			{
				Language = languageSelector1.GetSelected().Language,
				VonLoa = xtraUserControlLohnartVon.GetValue(),
				BisLoa = xtraUserControlLohnartBis.GetValue(),
				VonBetrag = Convert.ToDouble(spinEditVonBetrag.Value),
				BisBetrag = Convert.ToDouble(spinEditBisBetrag.Value),
				VonDatum = dateEditVon.DateTime,
				BisDatum = dateEditBis.DateTime,
				VonFibu = textEditVonFibu.Text,
				BisFibu = textEditBisFibu.Text,
				VonKst = textEditVonKst.Text,
				BisKst = textEditBisKst.Text
			}, () => true);
			reportFilterStorageControl1.ReportType = Commons.ReportDataType.FIBUDetailohneKST;
		}

		/// <summary>
		/// Inverse of the constructor's factory; the cast throws InvalidCastException if given any
		/// other IReportParams type.
		/// </summary>
		public void UpdateParameters(Commons.API.IReportParams parameters)
		{
			OldReportInputParams oldReportInputParams = (OldReportInputParams)parameters;
			languageSelector1.SetSelected(Commons.CultureInfoProvider.ByLanguage(oldReportInputParams.Language));
			xtraUserControlLohnartVon.SetValue(oldReportInputParams.VonLoa);
			xtraUserControlLohnartBis.SetValue(oldReportInputParams.BisLoa);
			spinEditVonBetrag.EditValue = oldReportInputParams.VonBetrag;
			spinEditBisBetrag.EditValue = oldReportInputParams.BisBetrag;
			textEditVonFibu.Text = oldReportInputParams.VonFibu;
			textEditBisFibu.Text = oldReportInputParams.BisFibu;
			textEditVonKst.Text = oldReportInputParams.VonKst;
			textEditBisKst.Text = oldReportInputParams.BisKst;
			dateEditVon.DateTime = oldReportInputParams.VonDatum;
			dateEditBis.DateTime = oldReportInputParams.BisDatum;
		}

		private void ReportInputBaseForm_Load(object sender, EventArgs e)
		{
			// Skips runtime setup when the form is hosted in the designer.
			if (!base.DesignMode)
			{
				_delegate.InitUI(this, reportFilterStorageControl1);
				// Covers the whole month of the settlement date; for a February in a leap year,
				// DaysInMonth gives 29, so the range runs from the 1st to the 29th.
				dateEditVon.DateTime = new DateTime(Lohnlauf.Abrechnungsdatum.Year, Lohnlauf.Abrechnungsdatum.Month, 1);
				dateEditBis.DateTime = new DateTime(Lohnlauf.Abrechnungsdatum.Year, Lohnlauf.Abrechnungsdatum.Month, DateTime.DaysInMonth(Lohnlauf.Abrechnungsdatum.Year, Lohnlauf.Abrechnungsdatum.Month));
				// Only the "Von" controls get handlers, so leaving a "Von" field drives its "Bis"
				// partner but not the other way round.
				xtraUserControlLohnartVon.gridLookUpEdit1.LostFocus += gridLookUpEditLoa_LostFocus;
				textEditVonKst.LostFocus += textEditVonKst_LostFocus;
				textEditVonFibu.LostFocus += textEditVonFibu_LostFocus;
			}
		}

		/// <summary>
		/// Overwrites whatever was typed in the "Bis" field, so a single entry becomes a one-value
		/// range; a different upper bound must be entered after leaving "Von".
		/// </summary>
		private void textEditVonKst_LostFocus(object sender, EventArgs e)
		{
			textEditBisKst.Text = textEditVonKst.Text;
		}

		private void textEditVonFibu_LostFocus(object sender, EventArgs e)
		{
			textEditBisFibu.Text = textEditVonFibu.Text;
		}

		/// <summary>
		/// When "Von" is empty, both lookups are reset before the copy, so "Bis" ends up empty as
		/// well.
		/// </summary>
		private void gridLookUpEditLoa_LostFocus(object sender, EventArgs e)
		{
			if (xtraUserControlLohnartVon.gridLookUpEdit1.EditValue == null)
			{
				xtraUserControlLohnartVon.ResetSelections();
				xtraUserControlLohnartBis.ResetSelections();
			}
			// Both EditValue and Loa are copied so the displayed selection and the stored Loa of
			// the "Bis" control stay in step.
			xtraUserControlLohnartBis.gridLookUpEdit1.EditValue = xtraUserControlLohnartVon.gridLookUpEdit1.EditValue;
			xtraUserControlLohnartBis.Loa = xtraUserControlLohnartVon.Loa;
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
		/// Designer layout: captions, positions and button kinds come from the form's resources,
		/// and the Load event is hooked here.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FibuJournalOhneKstDialog));
			panelControlContent = new PanelControl();
			textEditBisKst = new TextEdit();
			textEditBisFibu = new TextEdit();
			textEditVonKst = new TextEdit();
			textEditVonFibu = new TextEdit();
			dateEditBis = new DateEdit();
			dateEditVon = new DateEdit();
			xtraUserControlLohnartBis = new XtraUserControlLohnart();
			xtraUserControlLohnartVon = new XtraUserControlLohnart();
			spinEditBisBetrag = new SpinEdit();
			spinEditVonBetrag = new SpinEdit();
			labelControlBisKst = new LabelControl();
			labelControlBisFibu = new LabelControl();
			labelControlVonKst = new LabelControl();
			labelControlVonFibu = new LabelControl();
			labelControlBisDatum = new LabelControl();
			labelControlBisLohnart = new LabelControl();
			labelControlVonDatum = new LabelControl();
			labelControlVonLohnart = new LabelControl();
			labelControlBisBetrag = new LabelControl();
			labelControlVonBetrag = new LabelControl();
			panelControlButtons = new PanelControl();
			simpleButtonEdit = new SimpleButton();
			simpleButtonDrucken = new SimpleButton();
			languageSelector2 = new LanguageSelector();
			checkEditFavorit = new CheckEdit();
			languageSelector1 = new LanguageSelector();
			labelControlSprache = new LabelControl();
			reportFilterStorageControl1 = new ReporFilterStorageControl();
			((ISupportInitialize)panelControlContent).BeginInit();
			panelControlContent.SuspendLayout();
			((ISupportInitialize)textEditBisKst.Properties).BeginInit();
			((ISupportInitialize)textEditBisFibu.Properties).BeginInit();
			((ISupportInitialize)textEditVonKst.Properties).BeginInit();
			((ISupportInitialize)textEditVonFibu.Properties).BeginInit();
			((ISupportInitialize)dateEditBis.Properties).BeginInit();
			((ISupportInitialize)dateEditBis.Properties.CalendarTimeProperties).BeginInit();
			((ISupportInitialize)dateEditVon.Properties).BeginInit();
			((ISupportInitialize)dateEditVon.Properties.CalendarTimeProperties).BeginInit();
			((ISupportInitialize)spinEditBisBetrag.Properties).BeginInit();
			((ISupportInitialize)spinEditVonBetrag.Properties).BeginInit();
			((ISupportInitialize)panelControlButtons).BeginInit();
			panelControlButtons.SuspendLayout();
			((ISupportInitialize)checkEditFavorit.Properties).BeginInit();
			SuspendLayout();
			// 
			// panelControlContent
			// 
			resources.ApplyResources(panelControlContent, "panelControlContent");
			panelControlContent.BorderStyle = BorderStyles.NoBorder;
			panelControlContent.Controls.Add(textEditBisKst);
			panelControlContent.Controls.Add(textEditBisFibu);
			panelControlContent.Controls.Add(textEditVonKst);
			panelControlContent.Controls.Add(textEditVonFibu);
			panelControlContent.Controls.Add(dateEditBis);
			panelControlContent.Controls.Add(dateEditVon);
			panelControlContent.Controls.Add(xtraUserControlLohnartBis);
			panelControlContent.Controls.Add(xtraUserControlLohnartVon);
			panelControlContent.Controls.Add(spinEditBisBetrag);
			panelControlContent.Controls.Add(spinEditVonBetrag);
			panelControlContent.Controls.Add(labelControlBisKst);
			panelControlContent.Controls.Add(labelControlBisFibu);
			panelControlContent.Controls.Add(labelControlVonKst);
			panelControlContent.Controls.Add(labelControlVonFibu);
			panelControlContent.Controls.Add(labelControlBisDatum);
			panelControlContent.Controls.Add(labelControlBisLohnart);
			panelControlContent.Controls.Add(labelControlVonDatum);
			panelControlContent.Controls.Add(labelControlVonLohnart);
			panelControlContent.Controls.Add(labelControlBisBetrag);
			panelControlContent.Controls.Add(labelControlVonBetrag);
			panelControlContent.Name = "panelControlContent";
			// 
			// textEditBisKst
			// 
			resources.ApplyResources(textEditBisKst, "textEditBisKst");
			textEditBisKst.Name = "textEditBisKst";
			// 
			// textEditBisFibu
			// 
			resources.ApplyResources(textEditBisFibu, "textEditBisFibu");
			textEditBisFibu.Name = "textEditBisFibu";
			// 
			// textEditVonKst
			// 
			resources.ApplyResources(textEditVonKst, "textEditVonKst");
			textEditVonKst.Name = "textEditVonKst";
			// 
			// textEditVonFibu
			// 
			resources.ApplyResources(textEditVonFibu, "textEditVonFibu");
			textEditVonFibu.Name = "textEditVonFibu";
			// 
			// dateEditBis
			// 
			resources.ApplyResources(dateEditBis, "dateEditBis");
			dateEditBis.Name = "dateEditBis";
			dateEditBis.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("dateEditBis.Properties.Buttons")) });
			dateEditBis.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
			// 
			// dateEditVon
			// 
			resources.ApplyResources(dateEditVon, "dateEditVon");
			dateEditVon.Name = "dateEditVon";
			dateEditVon.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("dateEditVon.Properties.Buttons")) });
			dateEditVon.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
			// 
			// xtraUserControlLohnartBis
			// 
			xtraUserControlLohnartBis.Error = "";
			xtraUserControlLohnartBis.Loa = 0;
			resources.ApplyResources(xtraUserControlLohnartBis, "xtraUserControlLohnartBis");
			xtraUserControlLohnartBis.Name = "xtraUserControlLohnartBis";
			xtraUserControlLohnartBis.NotifyEnabled = true;
			// 
			// xtraUserControlLohnartVon
			// 
			xtraUserControlLohnartVon.Error = "";
			xtraUserControlLohnartVon.Loa = 0;
			resources.ApplyResources(xtraUserControlLohnartVon, "xtraUserControlLohnartVon");
			xtraUserControlLohnartVon.Name = "xtraUserControlLohnartVon";
			xtraUserControlLohnartVon.NotifyEnabled = true;
			// 
			// spinEditBisBetrag
			// 
			resources.ApplyResources(spinEditBisBetrag, "spinEditBisBetrag");
			spinEditBisBetrag.Name = "spinEditBisBetrag";
			spinEditBisBetrag.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
			// 
			// spinEditVonBetrag
			// 
			resources.ApplyResources(spinEditVonBetrag, "spinEditVonBetrag");
			spinEditVonBetrag.Name = "spinEditVonBetrag";
			spinEditVonBetrag.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
			// 
			// labelControlBisKst
			// 
			resources.ApplyResources(labelControlBisKst, "labelControlBisKst");
			labelControlBisKst.Name = "labelControlBisKst";
			// 
			// labelControlBisFibu
			// 
			resources.ApplyResources(labelControlBisFibu, "labelControlBisFibu");
			labelControlBisFibu.Name = "labelControlBisFibu";
			// 
			// labelControlVonKst
			// 
			resources.ApplyResources(labelControlVonKst, "labelControlVonKst");
			labelControlVonKst.Name = "labelControlVonKst";
			// 
			// labelControlVonFibu
			// 
			resources.ApplyResources(labelControlVonFibu, "labelControlVonFibu");
			labelControlVonFibu.Name = "labelControlVonFibu";
			// 
			// labelControlBisDatum
			// 
			resources.ApplyResources(labelControlBisDatum, "labelControlBisDatum");
			labelControlBisDatum.Name = "labelControlBisDatum";
			// 
			// labelControlBisLohnart
			// 
			resources.ApplyResources(labelControlBisLohnart, "labelControlBisLohnart");
			labelControlBisLohnart.Name = "labelControlBisLohnart";
			// 
			// labelControlVonDatum
			// 
			resources.ApplyResources(labelControlVonDatum, "labelControlVonDatum");
			labelControlVonDatum.Name = "labelControlVonDatum";
			// 
			// labelControlVonLohnart
			// 
			resources.ApplyResources(labelControlVonLohnart, "labelControlVonLohnart");
			labelControlVonLohnart.Name = "labelControlVonLohnart";
			// 
			// labelControlBisBetrag
			// 
			resources.ApplyResources(labelControlBisBetrag, "labelControlBisBetrag");
			labelControlBisBetrag.Name = "labelControlBisBetrag";
			// 
			// labelControlVonBetrag
			// 
			resources.ApplyResources(labelControlVonBetrag, "labelControlVonBetrag");
			labelControlVonBetrag.Name = "labelControlVonBetrag";
			// 
			// panelControlButtons
			// 
			panelControlButtons.BorderStyle = BorderStyles.NoBorder;
			panelControlButtons.Controls.Add(simpleButtonEdit);
			panelControlButtons.Controls.Add(simpleButtonDrucken);
			panelControlButtons.Controls.Add(languageSelector2);
			resources.ApplyResources(panelControlButtons, "panelControlButtons");
			panelControlButtons.Name = "panelControlButtons";
			// 
			// simpleButtonEdit
			// 
			resources.ApplyResources(simpleButtonEdit, "simpleButtonEdit");
			simpleButtonEdit.Name = "simpleButtonEdit";
			// 
			// simpleButtonDrucken
			// 
			resources.ApplyResources(simpleButtonDrucken, "simpleButtonDrucken");
			simpleButtonDrucken.Name = "simpleButtonDrucken";
			// 
			// languageSelector2
			// 
			languageSelector2.ErrorText = "";
			resources.ApplyResources(languageSelector2, "languageSelector2");
			languageSelector2.Name = "languageSelector2";
			languageSelector2.NotifyEnabled = true;
			// 
			// checkEditFavorit
			// 
			resources.ApplyResources(checkEditFavorit, "checkEditFavorit");
			checkEditFavorit.Name = "checkEditFavorit";
			checkEditFavorit.Properties.Caption = resources.GetString("checkEditFavorit.Properties.Caption");
			// 
			// languageSelector1
			// 
			languageSelector1.ErrorText = "";
			resources.ApplyResources(languageSelector1, "languageSelector1");
			languageSelector1.Name = "languageSelector1";
			languageSelector1.NotifyEnabled = true;
			// 
			// labelControlSprache
			// 
			resources.ApplyResources(labelControlSprache, "labelControlSprache");
			labelControlSprache.Name = "labelControlSprache";
			// 
			// reportFilterStorageControl1
			// 
			reportFilterStorageControl1.DeleteEventHandler = null;
			resources.ApplyResources(reportFilterStorageControl1, "reportFilterStorageControl1");
			reportFilterStorageControl1.InitEventHandler = null;
			reportFilterStorageControl1.LoadEventHandler = null;
			reportFilterStorageControl1.Name = "reportFilterStorageControl1";
			reportFilterStorageControl1.ReportParams = null;
			reportFilterStorageControl1.ReportType = null;
			reportFilterStorageControl1.SaveEventHandler = null;
			reportFilterStorageControl1.StoredReportInput = null;
			// 
			// FibuJournalOhneKstDialog
			// 
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(reportFilterStorageControl1);
			Controls.Add(labelControlSprache);
			Controls.Add(panelControlButtons);
			Controls.Add(checkEditFavorit);
			Controls.Add(panelControlContent);
			Controls.Add(languageSelector1);
			FormBorderStyle = FormBorderStyle.None;
			IconOptions.ShowIcon = false;
			Name = "FibuJournalOhneKstDialog";
			Load += ReportInputBaseForm_Load;
			((ISupportInitialize)panelControlContent).EndInit();
			panelControlContent.ResumeLayout(false);
			panelControlContent.PerformLayout();
			((ISupportInitialize)textEditBisKst.Properties).EndInit();
			((ISupportInitialize)textEditBisFibu.Properties).EndInit();
			((ISupportInitialize)textEditVonKst.Properties).EndInit();
			((ISupportInitialize)textEditVonFibu.Properties).EndInit();
			((ISupportInitialize)dateEditBis.Properties.CalendarTimeProperties).EndInit();
			((ISupportInitialize)dateEditBis.Properties).EndInit();
			((ISupportInitialize)dateEditVon.Properties.CalendarTimeProperties).EndInit();
			((ISupportInitialize)dateEditVon.Properties).EndInit();
			((ISupportInitialize)spinEditBisBetrag.Properties).EndInit();
			((ISupportInitialize)spinEditVonBetrag.Properties).EndInit();
			((ISupportInitialize)panelControlButtons).EndInit();
			panelControlButtons.ResumeLayout(false);
			((ISupportInitialize)checkEditFavorit.Properties).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
