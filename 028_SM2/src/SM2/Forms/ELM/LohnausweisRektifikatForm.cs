/*
 * Collects a year, an employee and an earlier statement's document id and creation date, then
 * hands them to ElmActionProvider actions that send, save, view or validate the correction. The
 * lookup button fills the id, date and employee, then recomputes which bar items are enabled;
 * AfterLoading has disabled them all before that. Every action builds its input through
 * CreateInputParams, which also adds one Rectificate record through RectificateDao per form
 * instance.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using Commons;

using CommonsUI.UserControls;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using Payroll.Model.API;
using Payroll.Model.Impl;
using Payroll.Brirelio.ModelBuilder;

using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.Properties;
using SM2.UIModel;
using SM2.UserControls;

namespace SM2.Forms.ELM
{
	internal class LohnausweisRektifikatForm : ModelControlBase<ElmModel>
	{
		private readonly ElmActionProvider _elmActionProvider;
		private readonly ModelConverter _modelConverter = Bootstrapper.GetInstance<ModelConverter>();
		private readonly Mitarbeiter _mitarbeiterDao = Bootstrapper.GetInstance<Mitarbeiter>();
		private readonly RectificateDao _rectificateDao = Bootstrapper.GetInstance<RectificateDao>();
		/// <summary>
		/// Stays null until the first CreateInputParams call that has an employee selected; once
		/// set, later clicks add no further record.
		/// </summary>
		private Rectificate _newRectificate;

		private IContainer components;
		private LabelControl labelControlJahr;
		private XtraUserControlJahrSelektion xtraUserControlJahrSelektion1;
		private CheckEdit checkEditTestJM;
		private LabelControl labelControlMitarbeiter;
		private MitarbeiterSelector mitarbeiterSelector1;
		private LabelControl labelControlCreationDate;
		private DateEdit dateEdit1;
		private LabelControl labelControlDocID;
		private TextEdit textEditDocId;
		private SimpleButton simpleButtonSearchDocId;
		private GroupControl groupControl1;
		private BarManager barManager1;
		private Bar bar2;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private StandaloneBarDockControl standaloneBarDockControl1;
		private SeparatorControl separatorControl2;
		private BarButtonItem barButtonItemSend;
		private BarButtonItem barButtonItemSave;
		private BarButtonItem barButtonItemView;
		private BarButtonItem barButtonItemValidate;
		private LabelControl labelControl1;
		private BarSubItem barSubItemXml;

		public LohnausweisRektifikatForm()
		{
			this.InitializeComponent();

			this._elmActionProvider = new ElmActionProvider();
			
			// The employee can change only through the lookup dialog, because the selector is
			// read-only.
			mitarbeiterSelector1.Readonly();
			mitarbeiterSelector1.ShowOnlyActive(false);
		}

		private void JahresmeldungForm_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Returns null and sets the selector's error text when no employee is selected; the click
		/// handlers pass the result on as it is.
		/// </summary>
		private BrirelioXmlInputParams CreateInputParams()
		{
			var jahr = Convert.ToInt32(this.xtraUserControlJahrSelektion1.GetLLJahr().jahr);

			if (!mitarbeiterSelector1.Selected.HasValue)
			{
				mitarbeiterSelector1.ErrorText = Resources.Allgemein_BitteAuswählen;
				return null;
			}

			var employee = this._modelConverter.Convert(_mitarbeiterDao.ByPK(mitarbeiterSelector1.Selected.Value, null));

			if (_newRectificate == null)
			{
				_newRectificate = _rectificateDao.Add(mitarbeiterSelector1.Selected.Value, jahr);
			}

			// The period is derived from the year alone, by way of 1 December of that year. DocId
			// comes from the read-only text box, so Guid.Parse throws FormatException while it
			// holds no GUID text.
			return new BrirelioXmlInputParams(new DateTime(jahr, 12, 1).FirstDayOfYear(), new DateTime(jahr, 12, 1).LastDayOfYear())
			{
				Is4Test = checkEditTestJM.Checked,
				Uart = 8,
				ReportDataType = ReportDataType.Xml_UT8,
				ProPerson = false,
				MitarbeiterSelection = employee.AsList(),
				Rectificate = new Rectificate
				{
					Inserted = dateEdit1.DateTime,
					DocId = Guid.Parse(textEditDocId.Text),
					FkEmployeeId = employee.Id
				}
			};
		}

		/// <summary>
		/// Keeps all four actions off until UpdateSendSaveButtonState has seen a complete input.
		/// </summary>
		protected override void AfterLoading(bool readOnly)
		{
			barButtonItemSend.Enabled = barButtonItemSave.Enabled = barButtonItemView.Enabled = barButtonItemValidate.Enabled = false;
		}

		/// <summary>
		/// All four conditions must hold. For example, cancelling the dialog before any pick leaves
		/// Selected null, so every item stays disabled.
		/// </summary>
		private void UpdateSendSaveButtonState()
		{
			bool status = this.xtraUserControlJahrSelektion1.GetValue() > 0
						&& mitarbeiterSelector1.Selected.HasValue
						&& this.dateEdit1.EditValue != null
						&& this.textEditDocId.Text != null;

			barButtonItemSend.Enabled = barButtonItemSave.Enabled = barButtonItemView.Enabled = barButtonItemValidate.Enabled = status;
		}

		/// <summary>
		/// The dialog receives the chosen year. On OK, its selected item supplies the document id,
		/// creation date and employee number. The state is recomputed even after a cancel.
		/// </summary>
		private void simpleButtonSearchDocId_Click(object sender, EventArgs e)
		{
			var form = new LohnausweisIdForm
			{
				Year = Convert.ToInt32(this.xtraUserControlJahrSelektion1.GetLLJahr().jahr),
			};

			if (form.ShowDialog(FormUtils.MainForm) == DialogResult.OK)
			{
				this.textEditDocId.Text = form.GetSelectedItem.DocId.ToString();
				this.dateEdit1.DateTime = form.GetSelectedItem.Inserted;
				this.mitarbeiterSelector1.Select(form.GetSelectedItem.PersNr);
			}

			UpdateSendSaveButtonState();
		}

		/// <summary>
		/// Send calls the provider directly, while the XML items below call Execute on the returned
		/// action. The test flag goes both as an argument and as Is4Test.
		/// </summary>
		private void barButtonItemSend_ItemClick(object sender, ItemClickEventArgs e)
		{
			_elmActionProvider.SendSalaryDeclarationAction(this.checkEditTestJM.Checked, false, CreateInputParams());
		}

		private void barButtonItemSave_ItemClick(object sender, ItemClickEventArgs e)
		{
			_elmActionProvider.SaveSalaryDeclarationAction(this.checkEditTestJM.Checked, false, CreateInputParams()).Execute();
		}

		private void barButtonItemView_ItemClick(object sender, ItemClickEventArgs e)
		{
			_elmActionProvider.ViewSalaryDeclarationAction(this.checkEditTestJM.Checked, false, CreateInputParams()).Execute();
		}

		private void barButtonItemValidate_ItemClick(object sender, ItemClickEventArgs e)
		{
			_elmActionProvider.ValidateSalaryDeclarationAction(this.checkEditTestJM.Checked, false, CreateInputParams()).Execute();
		}

		/// <summary>
		/// components owns barManager1, so disposing it also releases the bars.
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
		/// Captions and layout come from the resource file. The date and id editors are read-only.
		/// Save, View and Validate sit under the XML sub-item, while Send sits directly on the bar.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(LohnausweisRektifikatForm));
			this.labelControlJahr = new LabelControl();
			this.xtraUserControlJahrSelektion1 = new XtraUserControlJahrSelektion();
			this.checkEditTestJM = new CheckEdit();
			this.labelControlMitarbeiter = new LabelControl();
			this.mitarbeiterSelector1 = new MitarbeiterSelector();
			this.labelControlCreationDate = new LabelControl();
			this.dateEdit1 = new DateEdit();
			this.labelControlDocID = new LabelControl();
			this.textEditDocId = new TextEdit();
			this.simpleButtonSearchDocId = new SimpleButton();
			this.groupControl1 = new GroupControl();
			this.barManager1 = new BarManager(this.components);
			this.bar2 = new Bar();
			this.barButtonItemSend = new BarButtonItem();
			this.barSubItemXml = new BarSubItem();
			this.barButtonItemSave = new BarButtonItem();
			this.barButtonItemView = new BarButtonItem();
			this.barButtonItemValidate = new BarButtonItem();
			this.standaloneBarDockControl1 = new StandaloneBarDockControl();
			this.barDockControlTop = new BarDockControl();
			this.barDockControlBottom = new BarDockControl();
			this.barDockControlLeft = new BarDockControl();
			this.barDockControlRight = new BarDockControl();
			this.separatorControl2 = new SeparatorControl();
			this.labelControl1 = new LabelControl();
			((ISupportInitialize)(this.checkEditTestJM.Properties)).BeginInit();
			((ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
			((ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).BeginInit();
			((ISupportInitialize)(this.textEditDocId.Properties)).BeginInit();
			((ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((ISupportInitialize)(this.barManager1)).BeginInit();
			((ISupportInitialize)(this.separatorControl2)).BeginInit();
			this.SuspendLayout();
			// 
			// labelControlJahr
			// 
			resources.ApplyResources(this.labelControlJahr, "labelControlJahr");
			this.labelControlJahr.Name = "labelControlJahr";
			// 
			// xtraUserControlJahrSelektion1
			// 
			resources.ApplyResources(this.xtraUserControlJahrSelektion1, "xtraUserControlJahrSelektion1");
			this.xtraUserControlJahrSelektion1.Name = "xtraUserControlJahrSelektion1";
			this.xtraUserControlJahrSelektion1.NotifyEnabled = true;
			this.xtraUserControlJahrSelektion1.Value = null;
			// 
			// checkEditTestJM
			// 
			resources.ApplyResources(this.checkEditTestJM, "checkEditTestJM");
			this.checkEditTestJM.Name = "checkEditTestJM";
			this.checkEditTestJM.Properties.Caption = resources.GetString("checkEditTestJM.Properties.Caption");
			// 
			// labelControlMitarbeiter
			// 
			resources.ApplyResources(this.labelControlMitarbeiter, "labelControlMitarbeiter");
			this.labelControlMitarbeiter.Name = "labelControlMitarbeiter";
			// 
			// mitarbeiterSelector1
			// 
			this.mitarbeiterSelector1.ErrorText = "";
			resources.ApplyResources(this.mitarbeiterSelector1, "mitarbeiterSelector1");
			this.mitarbeiterSelector1.Name = "mitarbeiterSelector1";
			this.mitarbeiterSelector1.NotifyEnabled = true;
			this.mitarbeiterSelector1.Selected = null;
			// 
			// labelControlCreationDate
			// 
			resources.ApplyResources(this.labelControlCreationDate, "labelControlCreationDate");
			this.labelControlCreationDate.Name = "labelControlCreationDate";
			// 
			// dateEdit1
			// 
			resources.ApplyResources(this.dateEdit1, "dateEdit1");
			this.dateEdit1.Name = "dateEdit1";
			this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
				new EditorButton(((ButtonPredefines)(resources.GetObject("dateEdit1.Properties.CalendarTimeProperties.Buttons"))))});
			this.dateEdit1.Properties.ReadOnly = true;
			// 
			// labelControlDocID
			// 
			resources.ApplyResources(this.labelControlDocID, "labelControlDocID");
			this.labelControlDocID.Name = "labelControlDocID";
			// 
			// textEditDocId
			// 
			resources.ApplyResources(this.textEditDocId, "textEditDocId");
			this.textEditDocId.Name = "textEditDocId";
			this.textEditDocId.Properties.ReadOnly = true;
			// 
			// simpleButtonSearchDocId
			// 
			this.simpleButtonSearchDocId.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonSearchDocId.ImageOptions.SvgImage")));
			this.simpleButtonSearchDocId.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			resources.ApplyResources(this.simpleButtonSearchDocId, "simpleButtonSearchDocId");
			this.simpleButtonSearchDocId.Name = "simpleButtonSearchDocId";
			this.simpleButtonSearchDocId.Click += new EventHandler(this.simpleButtonSearchDocId_Click);
			// 
			// groupControl1
			// 
			resources.ApplyResources(this.groupControl1, "groupControl1");
			this.groupControl1.Controls.Add(this.textEditDocId);
			this.groupControl1.Controls.Add(this.labelControlMitarbeiter);
			this.groupControl1.Controls.Add(this.mitarbeiterSelector1);
			this.groupControl1.Controls.Add(this.labelControlDocID);
			this.groupControl1.Controls.Add(this.labelControlCreationDate);
			this.groupControl1.Controls.Add(this.dateEdit1);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.ShowCaption = false;
			// 
			// barManager1
			// 
			this.barManager1.Bars.AddRange(new Bar[] {
				this.bar2});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new BarItem[] {
				this.barButtonItemSend,
				this.barButtonItemSave,
				this.barButtonItemView,
				this.barButtonItemValidate,
				this.barSubItemXml});
			this.barManager1.MaxItemId = 5;
			// 
			// bar2
			// 
			this.bar2.BarName = "Main menu";
			this.bar2.DockCol = 0;
			this.bar2.DockRow = 0;
			this.bar2.DockStyle = BarDockStyle.Standalone;
			this.bar2.FloatLocation = new System.Drawing.Point(658, 30);
			this.bar2.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
				new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barButtonItemSend, BarItemPaintStyle.CaptionGlyph),
				new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barSubItemXml, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph)});
			this.bar2.OptionsBar.AllowQuickCustomization = false;
			this.bar2.OptionsBar.DisableClose = true;
			this.bar2.OptionsBar.DisableCustomization = true;
			this.bar2.OptionsBar.DrawBorder = false;
			this.bar2.OptionsBar.DrawDragBorder = false;
			this.bar2.OptionsBar.UseWholeRow = true;
			this.bar2.StandaloneBarDockControl = this.standaloneBarDockControl1;
			resources.ApplyResources(this.bar2, "bar2");
			// 
			// barButtonItemSend
			// 
			resources.ApplyResources(this.barButtonItemSend, "barButtonItemSend");
			this.barButtonItemSend.Id = 0;
			this.barButtonItemSend.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSend.ImageOptions.SvgImage")));
			this.barButtonItemSend.Name = "barButtonItemSend";
			this.barButtonItemSend.ItemClick += new ItemClickEventHandler(this.barButtonItemSend_ItemClick);
			// 
			// barSubItemXml
			// 
			this.barSubItemXml.AllowDrawArrow = DevExpress.Utils.DefaultBoolean.True;
			resources.ApplyResources(this.barSubItemXml, "barSubItemXml");
			this.barSubItemXml.Id = 4;
			this.barSubItemXml.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItemXml.ImageOptions.SvgImage")));
			this.barSubItemXml.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
				new LinkPersistInfo(this.barButtonItemSave),
				new LinkPersistInfo(this.barButtonItemView),
				new LinkPersistInfo(this.barButtonItemValidate)});
			this.barSubItemXml.Name = "barSubItemXml";
			// 
			// barButtonItemSave
			// 
			resources.ApplyResources(this.barButtonItemSave, "barButtonItemSave");
			this.barButtonItemSave.Id = 1;
			this.barButtonItemSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSave.ImageOptions.SvgImage")));
			this.barButtonItemSave.Name = "barButtonItemSave";
			this.barButtonItemSave.ItemClick += new ItemClickEventHandler(this.barButtonItemSave_ItemClick);
			// 
			// barButtonItemView
			// 
			resources.ApplyResources(this.barButtonItemView, "barButtonItemView");
			this.barButtonItemView.Id = 2;
			this.barButtonItemView.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemView.ImageOptions.SvgImage")));
			this.barButtonItemView.Name = "barButtonItemView";
			this.barButtonItemView.ItemClick += new ItemClickEventHandler(this.barButtonItemView_ItemClick);
			// 
			// barButtonItemValidate
			// 
			resources.ApplyResources(this.barButtonItemValidate, "barButtonItemValidate");
			this.barButtonItemValidate.Id = 3;
			this.barButtonItemValidate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemValidate.ImageOptions.SvgImage")));
			this.barButtonItemValidate.Name = "barButtonItemValidate";
			this.barButtonItemValidate.ItemClick += new ItemClickEventHandler(this.barButtonItemValidate_ItemClick);
			// 
			// standaloneBarDockControl1
			// 
			resources.ApplyResources(this.standaloneBarDockControl1, "standaloneBarDockControl1");
			this.standaloneBarDockControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
			this.standaloneBarDockControl1.Appearance.Options.UseBackColor = true;
			this.standaloneBarDockControl1.CausesValidation = false;
			this.standaloneBarDockControl1.Manager = this.barManager1;
			this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
			this.barDockControlTop.Manager = this.barManager1;
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
			this.barDockControlBottom.Manager = this.barManager1;
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
			this.barDockControlLeft.Manager = this.barManager1;
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
			this.barDockControlRight.Manager = this.barManager1;
			// 
			// separatorControl2
			// 
			resources.ApplyResources(this.separatorControl2, "separatorControl2");
			this.separatorControl2.LineAlignment = Alignment.Near;
			this.separatorControl2.Name = "separatorControl2";
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
			this.labelControl1.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			// 
			// LohnausweisRektifikatForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.separatorControl2);
			this.Controls.Add(this.standaloneBarDockControl1);
			this.Controls.Add(this.groupControl1);
			this.Controls.Add(this.simpleButtonSearchDocId);
			this.Controls.Add(this.labelControlJahr);
			this.Controls.Add(this.xtraUserControlJahrSelektion1);
			this.Controls.Add(this.checkEditTestJM);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "LohnausweisRektifikatForm";
			this.Load += new EventHandler(this.JahresmeldungForm_Load);
			((ISupportInitialize)(this.checkEditTestJM.Properties)).EndInit();
			((ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).EndInit();
			((ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
			((ISupportInitialize)(this.textEditDocId.Properties)).EndInit();
			((ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			((ISupportInitialize)(this.barManager1)).EndInit();
			((ISupportInitialize)(this.separatorControl2)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
