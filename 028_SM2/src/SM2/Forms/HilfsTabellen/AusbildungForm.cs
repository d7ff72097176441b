/*
 * Shows education entries as a parent/child tree and routes add, edit, delete, drag-move, search,
 * refresh and column customization through one TreeListWithActionsController built on Load. Rows
 * come from the Ausbildung DAO via LoadData as AusbildungModel objects. Each action opens its own
 * XPO Session, writes its change and disposes the session. ToUI only calls the controller's
 * Initialize, so Load must have run first, because _treeController is assigned only there.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonsUI.Controllers.TreeList;
using CommonsUI.Decorators;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.Xpo.Logger;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Validation.FkChecker;
using SM2.Dialogs.Hilfstabellen;
using SM2.Properties;
using SM2.UIModel;

namespace SM2.Forms.HilfsTabellen
{
	internal class AusbildungForm : ModelControlBase<HilfstabelleModel>
	{
		/// <summary>
		/// Assigned once in AusbildungForm_Load and never in design mode, so it is null before
		/// Load.
		/// </summary>
		private TreeListWithActionsController<AusbildungModel> _treeController;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraTreeList.TreeList treeListAusb;
		private DevExpress.XtraTreeList.Columns.TreeListColumn Bezeichnung0;
		private DevExpress.XtraTreeList.Columns.TreeListColumn Bezeichnung1;
		private DevExpress.XtraTreeList.Columns.TreeListColumn Bezeichnung2;
		private DevExpress.XtraTreeList.Columns.TreeListColumn Bezeichnung3;
		private DevExpress.XtraTreeList.Columns.TreeListColumn ZusatzInfo;
		private DevExpress.XtraTreeList.Columns.TreeListColumn AusbNr;
		private DevExpress.XtraEditors.SearchControl searchControl1;
		private DevExpress.XtraEditors.SimpleButton simpleButtonCustomizeColums;
		private DevExpress.XtraEditors.SimpleButton simpleButtonRefresh;
		private DevExpress.XtraEditors.SeparatorControl separatorControl1;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarButtonItem barButtonItemAdd;
		private DevExpress.XtraBars.BarButtonItem barButtonItemEdit;
		private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
		private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private TreeListRowCountControl treeListRowCountControl1;
		/// <summary>
		/// Resolved once per form and shared by LoadData, DoInsert and DoDelete.
		/// </summary>
		private readonly Ausbildung _ausbildungDao = Bootstrapper.GetInstance<Ausbildung>();

		public AusbildungForm()
		{
			InitializeComponent();
		}

		public override void ToUI(HilfstabelleModel model)
		{
			_treeController.Initialize();
		}

		
		/// <summary>
		/// Converts every persisted entry to an AusbildungModel inside the using block, before the
		/// session is disposed.
		/// </summary>
		private List<AusbildungModel> LoadData()
		{
			using (var session = new Session())
			{
				var dao = _ausbildungDao;

				return dao.GetList(session).ConvertAll(x => new AusbildungModel(x));
			}
		}

		/// <summary>
		/// Does nothing when the dialog is cancelled.
		/// </summary>
		private void DoEdit(AusbildungModel model)
		{
			var dlg = new AusbildungEditDialog { Ausbildung =  model};

			if (dlg.ShowDialog() == DialogResult.OK)
				using (var session = new Session())
				{
					// Reloads the entry by Id in a fresh session and copies only the number, the
					// four labels and the extra info, so FK_Parent is never changed and an edit
					// never moves the entry.
					var change = session.GetObjectByKey<sal_ausbildung>(model.Id);
					
					change.AusbildungsNr = dlg.Ausbildung.AusbildungNr;

					change.Bezeichnung0 = dlg.Ausbildung.Bezeichnung0;
					change.Bezeichnung1 = dlg.Ausbildung.Bezeichnung1;
					change.Bezeichnung2 = dlg.Ausbildung.Bezeichnung2;
					change.Bezeichnung3 = dlg.Ausbildung.Bezeichnung3;
					change.Zusatzinfo = dlg.Ausbildung.ZusatzInfo;

					change.Save();
				}
		}

		private AusbildungModel DoInsert()
		{
			var dlg = new AusbildungEditDialog { Ausbildung = new AusbildungModel() };

			if (dlg.ShowDialog() == DialogResult.OK)
			{
				// The node focused when OK is pressed decides the parent. With no focused node, or
				// with RootNode set in the dialog, parent stays null and the entry goes to the top
				// level.
				var node = treeListAusb.FocusedNode;
				AusbildungModel nodeModel = null;
				
				if (node != null)
				{
					nodeModel = (AusbildungModel)treeListAusb.GetRow(node.Id);
				}
				
				using (var session = new Session())
				{
					sal_ausbildung parent = null;
					
					if (nodeModel != null && !dlg.Ausbildung.RootNode)
					{
						parent = session.GetObjectByKey<sal_ausbildung>(nodeModel.Id);
					}

					var created = DateTime.Now;

					new sal_ausbildung(session)
					{
						// The key is drawn through the same session that saves the new row, and
						// the company is always the standard one.
						Key_Ausbildung = _ausbildungDao.GetUniqueKey(session),
						FK_Firma = BIZ.Firma.StandardFirmaData(session),
						AusbildungsNr = dlg.Ausbildung.AusbildungNr,
						Bezeichnung0 = dlg.Ausbildung.Bezeichnung0,
						Bezeichnung1 = dlg.Ausbildung.Bezeichnung1,
						Bezeichnung2 = dlg.Ausbildung.Bezeichnung2,
						Bezeichnung3 = dlg.Ausbildung.Bezeichnung3,
						Zusatzinfo = dlg.Ausbildung.ZusatzInfo,
						FK_Parent = parent,
						insertdate = created,
						insertuser = SessionManager.Current.LoggedInUser.Loginname
					}.Save();
				}

				// Returns the dialog's model rather than the saved object, and null on cancel.
				return dlg.Ausbildung;
			}
			return null;
		}

		private void DoDelete(AusbildungModel model)
		{
			// The checker returns a validity flag plus one message for each blocking reference.
			// The messages are shown one per line under the resource text.
			var (isValid, errormessages) = new FkCheckerProvider().GetValidator(FkType.Ausbildung)
				                               .CheckFk(model.Id);
			if (!isValid)
			{
				XtraMessageBox.Show(string.Format(Resources.DoDelete_Dieser_Eintrag_kann_nicht_gelöscht_werden__da_er_noch_aktiv_verwendet_wird__0__1_,
					                  Environment.NewLine, string.Join(Environment.NewLine, errormessages)),
					Resources.Fehler,
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			else
			{
				_ausbildungDao.Delete(model?.Id);
			}
		}

		private void AusbildungForm_Load(object sender, EventArgs args)
		{
			// Keeps the designer from building the controller and touching the database.
			if (DesignMode)
				return;

			// Each builder call registers one handler or control. Initialize comes last so it runs
			// with all of them set.
			_treeController = (TreeListWithActionsController<AusbildungModel>)new TreeListWithActionsController<AusbildungModel>(treeListAusb, SessionManager.Current.LoggedInUser.Loginname)
								  .InsertAction(barButtonItemAdd, DoInsert)
								  .EditAction(barButtonItemEdit, DoEdit)
								  .DeleteAction(barButtonItemDelete, DoDelete)
								  .SearchControl(searchControl1)
								  .RowCountControl(treeListRowCountControl1)
								  .RefreshButton(simpleButtonRefresh)
								  .CustomizeColumnsButton(simpleButtonCustomizeColums)
								  .UseI18nViewDecorator(x => x.UseI18nBezeichnung())
								  .DataSourceAction(LoadData)
								  .Drop((source, dest, e) =>
								  {
									  using (var session = new Session())
									  {
										  // Looks up both nodes by Id and re-parents the dragged
										  // entry under the drop target in a fresh session.
										  var s = session.GetObjectByKey<sal_ausbildung>(source.Id);
										  var d = session.GetObjectByKey<sal_ausbildung>(dest.Id);
										  s.FK_Parent = d;
										  s.Save();
									  }
								  })
								  .FocusedRowChangedAction((treeListNode, ausbildungModel) =>
								  {
									  // Leaves the buttons unchanged when nothing is focused.
									  if (treeListAusb.FocusedValue == null)
										  return;

									  barButtonItemEdit.Enabled = true;
									  // Delete is enabled only for leaf nodes, so an entry with
									  // children can't be removed until its children are moved or
									  // deleted.
									  barButtonItemDelete.Enabled = !treeListAusb.FocusedNode.HasChildren;
								  })
								  .Initialize();
		}

		/// <summary>
		/// The designer container disposes barManager1, which was created with it.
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
		/// KeyFieldName Id and ParentFieldName ParentId let the TreeList build the hierarchy from
		/// the flat model list. DragNodesMode.Single lets one node be dragged at a time, and that
		/// drag feeds the Drop handler.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AusbildungForm));
			treeListAusb = new DevExpress.XtraTreeList.TreeList();
			Bezeichnung0 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			Bezeichnung1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			Bezeichnung2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			Bezeichnung3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			ZusatzInfo = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			AusbNr = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			searchControl1 = new DevExpress.XtraEditors.SearchControl();
			simpleButtonCustomizeColums = new DevExpress.XtraEditors.SimpleButton();
			simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
			separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
			barManager1 = new DevExpress.XtraBars.BarManager(components);
			bar1 = new DevExpress.XtraBars.Bar();
			barButtonItemAdd = new DevExpress.XtraBars.BarButtonItem();
			barButtonItemEdit = new DevExpress.XtraBars.BarButtonItem();
			barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
			standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
			barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			treeListRowCountControl1 = new TreeListRowCountControl();
			((System.ComponentModel.ISupportInitialize)treeListAusb).BeginInit();
			((System.ComponentModel.ISupportInitialize)searchControl1.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)separatorControl1).BeginInit();
			((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
			SuspendLayout();
			// 
			// treeListAusb
			// 
			resources.ApplyResources(treeListAusb, "treeListAusb");
			treeListAusb.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
				Bezeichnung0,
				Bezeichnung1,
				Bezeichnung2,
				Bezeichnung3,
				ZusatzInfo,
				AusbNr});
			treeListAusb.KeyFieldName = "Id";
			treeListAusb.Name = "treeListAusb";
			treeListAusb.OptionsBehavior.Editable = false;
			treeListAusb.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
			treeListAusb.OptionsFind.ShowClearButton = false;
			treeListAusb.OptionsSelection.EnableAppearanceFocusedCell = false;
			treeListAusb.OptionsView.ShowHorzLines = false;
			treeListAusb.OptionsView.ShowIndicator = false;
			treeListAusb.ParentFieldName = "ParentId";
			// 
			// Bezeichnung0
			// 
			resources.ApplyResources(Bezeichnung0, "Bezeichnung0");
			Bezeichnung0.FieldName = "Bezeichnung0";
			Bezeichnung0.Name = "Bezeichnung0";
			// 
			// Bezeichnung1
			// 
			resources.ApplyResources(Bezeichnung1, "Bezeichnung1");
			Bezeichnung1.FieldName = "Bezeichnung1";
			Bezeichnung1.Name = "Bezeichnung1";
			// 
			// Bezeichnung2
			// 
			resources.ApplyResources(Bezeichnung2, "Bezeichnung2");
			Bezeichnung2.FieldName = "Bezeichnung2";
			Bezeichnung2.Name = "Bezeichnung2";
			// 
			// Bezeichnung3
			// 
			resources.ApplyResources(Bezeichnung3, "Bezeichnung3");
			Bezeichnung3.FieldName = "Bezeichnung3";
			Bezeichnung3.Name = "Bezeichnung3";
			// 
			// ZusatzInfo
			// 
			resources.ApplyResources(ZusatzInfo, "ZusatzInfo");
			ZusatzInfo.FieldName = "ZusatzInfo";
			ZusatzInfo.Name = "ZusatzInfo";
			// 
			// AusbNr
			// 
			resources.ApplyResources(AusbNr, "AusbNr");
			AusbNr.FieldName = "AusbildungNr";
			AusbNr.Name = "AusbNr";
			// 
			// searchControl1
			// 
			searchControl1.Client = treeListAusb;
			resources.ApplyResources(searchControl1, "searchControl1");
			searchControl1.Name = "searchControl1";
			searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Repository.ClearButton(),
				new DevExpress.XtraEditors.Repository.SearchButton()});
			searchControl1.Properties.Client = treeListAusb;
			// 
			// simpleButtonCustomizeColums
			// 
			resources.ApplyResources(simpleButtonCustomizeColums, "simpleButtonCustomizeColums");
			simpleButtonCustomizeColums.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			simpleButtonCustomizeColums.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButtonCustomizeColums.ImageOptions.SvgImage");
			simpleButtonCustomizeColums.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			simpleButtonCustomizeColums.Name = "simpleButtonCustomizeColums";
			// 
			// simpleButtonRefresh
			// 
			resources.ApplyResources(simpleButtonRefresh, "simpleButtonRefresh");
			simpleButtonRefresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			simpleButtonRefresh.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButtonRefresh.ImageOptions.SvgImage");
			simpleButtonRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			simpleButtonRefresh.Name = "simpleButtonRefresh";
			// 
			// separatorControl1
			// 
			resources.ApplyResources(separatorControl1, "separatorControl1");
			separatorControl1.LineAlignment = DevExpress.XtraEditors.Alignment.Near;
			separatorControl1.Name = "separatorControl1";
			// 
			// barManager1
			// 
			barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
				bar1});
			barManager1.DockControls.Add(barDockControlTop);
			barManager1.DockControls.Add(barDockControlBottom);
			barManager1.DockControls.Add(barDockControlLeft);
			barManager1.DockControls.Add(barDockControlRight);
			barManager1.DockControls.Add(standaloneBarDockControl1);
			barManager1.Form = this;
			barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
				barButtonItemAdd,
				barButtonItemEdit,
				barButtonItemDelete});
			barManager1.MaxItemId = 3;
			// 
			// bar1
			// 
			bar1.BarName = "Custom 2";
			bar1.DockCol = 0;
			bar1.DockRow = 0;
			bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
			bar1.FloatLocation = new System.Drawing.Point(500, 268);
			bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemAdd, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
				new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemEdit, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
				new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
			bar1.OptionsBar.AllowQuickCustomization = false;
			bar1.OptionsBar.DisableClose = true;
			bar1.OptionsBar.DisableCustomization = true;
			bar1.OptionsBar.DrawDragBorder = false;
			bar1.OptionsBar.UseWholeRow = true;
			bar1.StandaloneBarDockControl = standaloneBarDockControl1;
			resources.ApplyResources(bar1, "bar1");
			// 
			// barButtonItemAdd
			// 
			resources.ApplyResources(barButtonItemAdd, "barButtonItemAdd");
			barButtonItemAdd.Id = 0;
			barButtonItemAdd.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemAdd.ImageOptions.SvgImage");
			barButtonItemAdd.Name = "barButtonItemAdd";
			// 
			// barButtonItemEdit
			// 
			resources.ApplyResources(barButtonItemEdit, "barButtonItemEdit");
			barButtonItemEdit.Id = 1;
			barButtonItemEdit.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemEdit.ImageOptions.SvgImage");
			barButtonItemEdit.Name = "barButtonItemEdit";
			// 
			// barButtonItemDelete
			// 
			resources.ApplyResources(barButtonItemDelete, "barButtonItemDelete");
			barButtonItemDelete.Id = 2;
			barButtonItemDelete.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemDelete.ImageOptions.SvgImage");
			barButtonItemDelete.Name = "barButtonItemDelete";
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
			// treeListRowCountControl1
			// 
			resources.ApplyResources(treeListRowCountControl1, "treeListRowCountControl1");
			treeListRowCountControl1.Name = "treeListRowCountControl1";
			// 
			// AusbildungForm
			// 
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(treeListRowCountControl1);
			Controls.Add(standaloneBarDockControl1);
			Controls.Add(separatorControl1);
			Controls.Add(simpleButtonCustomizeColums);
			Controls.Add(simpleButtonRefresh);
			Controls.Add(searchControl1);
			Controls.Add(treeListAusb);
			Controls.Add(barDockControlLeft);
			Controls.Add(barDockControlRight);
			Controls.Add(barDockControlBottom);
			Controls.Add(barDockControlTop);
			Name = "AusbildungForm";
			Load += new EventHandler(AusbildungForm_Load);
			((System.ComponentModel.ISupportInitialize)treeListAusb).EndInit();
			((System.ComponentModel.ISupportInitialize)searchControl1.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)separatorControl1).EndInit();
			((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
