/*
 * A DevExpress WinForms control that edits the cost distribution, organisation code and free
 * booking text of one employee position (a PersonStelleModel). ToUI fills the organisation-code
 * lookup, selects the saved code, loads the cost-centre and cost-unit lists, then refreshes the
 * grid, whose data comes from LoadData. LoadData reads the distribution rows for the current
 * payroll run and checks them, reporting problems in a single shared error label. Insert, edit and
 * delete go through an edit dialog and the distribution DAO. SaveModel writes the chosen
 * organisation code, or removes it when none is selected, and then saves the position with its
 * free text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.Controllers.Grid;
using CommonsUI.Decorators;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Dialogs;
using SM2.UIModel;
using SM2.Properties;
using Commons;
using Commons.API.i18n;

namespace SM2.Forms.Personal
{
    internal class StelleRWForm : ModelControlBase<PersonStelleModel>
    {
        /// <summary>
        /// Lookup tables for the grid's display-text callback; they stay null until ToUI runs, so
        /// the callback relies on ToUI having filled them first.
        /// </summary>
        private List<KostenstelleModel> _kostenstelleList;
        private List<KostenträgerModel> _kostenträgerList;

        /// <summary>
        /// Each data-access object is resolved from the Bootstrapper container once, when the
        /// control is constructed.
        /// </summary>
        private readonly KstVerteilung _kstVerteilungDao = Bootstrapper.GetInstance<KstVerteilung>();
        private readonly MitarbeiterOrgCode _mitarbeiterOrgCodeDao = Bootstrapper.GetInstance<MitarbeiterOrgCode>();
        private readonly Organisationscode _organisationscodeDao = Bootstrapper.GetInstance<Organisationscode>();
        private readonly Kostenstelle _kostenstelleDao = Bootstrapper.GetInstance<Kostenstelle>();
        private readonly KstSichten _kstSichtenDao = Bootstrapper.GetInstance<KstSichten>();
        private readonly MitarbeiterStelle _mitarbeiterStelle = Bootstrapper.GetInstance<MitarbeiterStelle>();

        readonly GridWithActionsController<KostenVerteilungModel> _gridController;

        private IContainer components;
        private DevExpress.XtraGrid.GridControl gridControlRWVerteilung;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRWVerteilung;
        private DevExpress.XtraEditors.LabelControl labelControlOrgCode;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnBez0;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnBez1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnBez2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnBez3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnKürzel;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEditOrgCodes;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOrgCodeKuerzel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOrgCodeBez0;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOrgCodeBez1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOrgCodeBez2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOrgCodeBez3;
        private DevExpress.XtraGrid.Columns.GridColumn colProzent;
        private DevExpress.XtraGrid.Columns.GridColumn colIsStammkst;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKostenstelle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKostenträger;
        private DevExpress.XtraEditors.LabelControl labelControlError;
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
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private GridRowCountControl gridRowCountControl1;
        private DevExpress.XtraEditors.SearchControl searchControl;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCustomizeColums;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefresh;
        private DevExpress.XtraEditors.TextEdit textEditFreeText;
        private DevExpress.XtraEditors.LabelControl labelControlRwVerteilung;
        private DevExpress.XtraEditors.LabelControl labelControlBuchungstext;

        public StelleRWForm()
        {
            InitializeComponent();

            // Binds the toolbar buttons, search box, row counter, column chooser and refresh
            // button to the distribution grid, with LoadData as its data source and a callback
            // that supplies the text shown in some cells.
            _gridController = (GridWithActionsController<KostenVerteilungModel>)new GridWithActionsController<KostenVerteilungModel>(gridControlRWVerteilung, SessionManager.Current.LoggedInUser.Loginname)
                .InsertAction(barButtonItemAdd, DoInsert)
                .EditAction(barButtonItemEdit, DoEdit)
                .DeleteAction(barButtonItemDelete, DoDelete)
                .SearchControl(searchControl)
                .RowCountControl(gridRowCountControl1)
                .CustomizeColumnsButton(simpleButtonCustomizeColums)
                .RefreshButton(simpleButtonRefresh)
                .DataSourceAction(LoadData)
                .CustomColumnDisplayText((model, e) =>
                {
                    // Cells with no value keep their default display text.
                    if (e.Value == null)
                        return;

                    if (e.Column == gridColumnKostenstelle)
                    {
                        // The id is shown as "number - description". When no entry matches the id,
                        // item is null and the number part is empty, so the text starts with " -
                        // ".
                        KostenstelleModel item = _kostenstelleList.FirstOrDefault(x => x.Id == model.KostenstelleId);
                        e.DisplayText = $"{item?.kstnr.SecureTrim()} - {I18nUtils.GetBezeichnung(item)}";
                    }
                    else if (e.Column == gridColumnKostenträger)
                    {
                        KostenträgerModel item = _kostenträgerList.FirstOrDefault(x => x.Id == model.KostenträgerId);
                        e.DisplayText = $"{item?.kstnr.SecureTrim()} - {I18nUtils.GetBezeichnung(item)}";
                    }
                    else if (e.Column == colIsStammkst)
                    {
                        // The boolean flag is shown as the localized yes or no text.
                        e.DisplayText = model.IsStammkst ? Resources.Allgemein_Ja : Resources.Allgemein_Nein;
                    }
                })
                .Initialize();

            // Lets the organisation-code popup view use the localized description columns.
            new I18nGridViewDecorator(searchLookUpEdit1View).UseI18nBezeichnung();
        }


        private List<KostenVerteilungModel> LoadData()
        {
            // With no current position or position key there is nothing to query. An empty list is
            // returned, and neither check runs.
            if (Current?.Stelle?.Key_MaStelle == null)
                return new List<KostenVerteilungModel>();

            // Both checks below write to the same error label.
            List<KostenVerteilungModel> model = _kstVerteilungDao.DataModel(Lohnlauf.AktuellerKey, Current.Stelle.Key_MaStelle);
            CheckStammCount(model);
            CheckVerteilung(model);

            return model;
        }


        public override void ToUI(PersonStelleModel model)
        {
            // The label is hidden first so an old message does not stay visible while the data
            // reloads.
            labelControlError.Visible = false;

            // Set OrganisationsCodes
            using (var uow = new DevExpress.Xpo.UnitOfWork())
            {
                // ConvertAll runs at once, inside the UnitOfWork scope, so the popup gets plain
                // structs that do not need the unit of work after it is disposed.
                searchLookUpEditOrgCodes.Properties.DataSource = _organisationscodeDao
                    .GetList(uow, Lohnlauf.AktuellerKey)
                    .ConvertAll(x => new OrganisationscodesStruct
                    {
                        Bezeichnung0 = x.bezeichnung0.SecureTrim(),
                        Bezeichnung1 = x.bezeichnung0.SecureTrim(),
                        Bezeichnung2 = x.bezeichnung0.SecureTrim(),
                        Bezeichnung3 = x.bezeichnung0.SecureTrim(),
                        fk_firma = x.fk_firma,
                        fk_lohnlauf = x.key.fk_lohnlauf,
                        key_orgcode = x.key.key_orgcode,
                        kuerzel = x.kuerzel.SecureTrim()
                    });
            }

            // The saved code for this position and payroll run becomes the selected value.
            // searchLookUpEditOrgCodes_CustomDisplayText turns it into its shown text.
            searchLookUpEditOrgCodes.EditValue = _mitarbeiterOrgCodeDao.Data(model.Stelle.Key_MaStelle, Lohnlauf.AktuellerKey);

            // Both lists must be loaded before the refresh below, because the grid's display-text
            // callback looks ids up in them.
            _kostenstelleList = _kostenstelleDao.Data(Lohnlauf.AktuellerKey, true).ToList()
                .ConvertAll(x => new KostenstelleModel(x));

            _kostenträgerList = _kstSichtenDao.Data(Lohnlauf.AktuellerKey, Commons.Sichten.Kostentraeger, true).ToList()
                .ConvertAll(x => new KostenträgerModel(x));

            // Reloads the grid through LoadData, which also reruns the distribution checks.
            _gridController.Refresh();
            // Shows the position's stored free text. SaveModel writes this field back.
            textEditFreeText.Text = model.Stelle.FibuFreeText;
        }


        /// <summary>
        /// The percentages must add up to exactly 100. For example, rows of 60 and 30 give 90, and
        /// the label shows that sum in invariant culture. An empty list is not reported.
        /// </summary>
        private void CheckVerteilung(List<KostenVerteilungModel> ds)
        {
            double sum = ds.Sum(x => x.Prozent);
            if (ds.Any() && sum != 100)
            {
                labelControlError.Visible = true;
                labelControlError.Text = string.Format(Resources.StelleRWForm_CheckVerteilung_Verteilung_ist_nicht_vollständig__die_Summe_ergibt__0__, sum.ToString(CultureInfo.InvariantCulture));
            }
            else
            {
                labelControlError.Visible = false;
                labelControlError.Text = null;
            }
        }


        /// <summary>
        /// Exactly one row must be marked as the main cost centre. A count of 0, which includes an
        /// empty list, and a count of 2 or more each get their own message; a count of 1 hides the
        /// label.
        /// </summary>
        private void CheckStammCount(IEnumerable<KostenVerteilungModel> ds)
        {
            int count = ds.Count(x => x.IsStammkst);

            if (count == 0)
            {
                labelControlError.Visible = true;
                labelControlError.Text = Resources.StelleRWForm_LoadData_Kein_Kostenstellestamm_vorhanden;
            }
            else if (count > 1)
            {
                labelControlError.Visible = true;
                labelControlError.Text = Resources.StelleRWForm_LoadData_Es_sind_mehrere_Kostenstellestämme_vorhanden;
            }
            else
            {
                labelControlError.Visible = false;
                labelControlError.Text = string.Empty;
            }
        }


        /// <summary>
        /// Writes the organisation code and then the position, both keyed by the position key and
        /// the current payroll run.
        /// </summary>
        public override void SaveModel(PersonStelleModel model)
        {
            Payroll.Model.StelleStruct mitarbeiterStelle = model.Stelle;
            // -------------------------
            // OrganisationsCode
            // -------------------------
            if (searchLookUpEditOrgCodes.EditValue == null)
            {
                // No selection removes any organisation code stored for this position.
                _mitarbeiterOrgCodeDao.Delete(mitarbeiterStelle.Key_MaStelle, Lohnlauf.AktuellerKey);
            }
            else
            {
                // The cast assumes the lookup holds an OrganisationscodesStruct, as ToUI supplies.
                // Any other value type would throw InvalidCastException.
                OrganisationscodesStruct orgStruc = (OrganisationscodesStruct)searchLookUpEditOrgCodes.EditValue;

                _mitarbeiterOrgCodeDao.Save(mitarbeiterStelle.Key_MaStelle, Lohnlauf.AktuellerKey, orgStruc.key_orgcode);
            }

            // The free text is copied into the model before the save, so it is stored together
            // with the position.
            model.Stelle.FibuFreeText = textEditFreeText.Text;
            _mitarbeiterStelle.Save(model.Stelle);
        }


        private void searchLookUpEditOrgCodes_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // Other value types, including null, keep the editor's own text, which for null is the
            // configured NullText.
            if (e.Value is OrganisationscodesStruct org)
            {
                e.DisplayText = org.kuerzel + " - " + I18nUtils.GetBezeichnung(org);
            }
        }


        /// <summary>
        /// The dialog starts with a new row already tied to the current payroll run and position
        /// and flagged as new. It returns the row only when the dialog closes with OK, and null
        /// otherwise.
        /// </summary>
        private KostenVerteilungModel DoInsert()
        {
            IndBuchungskreiseEditDlg dlg = new IndBuchungskreiseEditDlg()
            {
                Model = new KostenVerteilungModel()
                {
                    isNew = true,
                    LohnlaufId = Lohnlauf.AktuellerKey,
                    StelleId = Current.Stelle.Key_MaStelle
                }
            };

            return dlg.ShowDialog() == DialogResult.OK ? dlg.Model : null;
        }

        /// <summary>
        /// A failed delete is shown as an error on the main form rather than thrown on to the grid
        /// controller.
        /// </summary>
        private void DoDelete(KostenVerteilungModel model)
        {
            try
            {
                _kstVerteilungDao.Delete(model);
            }
            catch (Exception exception)
            {
                NotificationHandler.ShowError(FormUtils.MainForm, exception);
            }
        }


        /// <summary>
        /// The dialog gets the grid row's own model instance, and its result is not checked.
        /// </summary>
        private void DoEdit(KostenVerteilungModel model)
        {
            IndBuchungskreiseEditDlg dlg = new IndBuchungskreiseEditDlg()
            {
                Model = model
            };

            dlg.ShowDialog();
        }


        protected override void Dispose(bool disposing)
        {
            // Disposes the components container, which holds the bar manager created in
            // InitializeComponent.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Creates the grid, lookup, toolbar and editors and applies the localized layout
        /// resources. The distribution grid is read-only, so rows change only through the toolbar
        /// actions, and the free-text field accepts at most 13 characters.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(StelleRWForm));
            gridControlRWVerteilung = new DevExpress.XtraGrid.GridControl();
            gridViewRWVerteilung = new DevExpress.XtraGrid.Views.Grid.GridView();
            colProzent = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsStammkst = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnKostenstelle = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnKostenträger = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            labelControlOrgCode = new DevExpress.XtraEditors.LabelControl();
            treeListColumnBez0 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeListColumnBez1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeListColumnBez2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeListColumnBez3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeListColumnKürzel = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            searchLookUpEditOrgCodes = new DevExpress.XtraEditors.SearchLookUpEdit();
            searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumnOrgCodeKuerzel = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnOrgCodeBez0 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnOrgCodeBez1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnOrgCodeBez2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnOrgCodeBez3 = new DevExpress.XtraGrid.Columns.GridColumn();
            labelControlError = new DevExpress.XtraEditors.LabelControl();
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
            separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            gridRowCountControl1 = new GridRowCountControl();
            searchControl = new DevExpress.XtraEditors.SearchControl();
            simpleButtonCustomizeColums = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            labelControlBuchungstext = new DevExpress.XtraEditors.LabelControl();
            labelControlRwVerteilung = new DevExpress.XtraEditors.LabelControl();
            textEditFreeText = new DevExpress.XtraEditors.TextEdit();
            ((ISupportInitialize)gridControlRWVerteilung).BeginInit();
            ((ISupportInitialize)gridViewRWVerteilung).BeginInit();
            ((ISupportInitialize)repositoryItemCheckEdit2).BeginInit();
            ((ISupportInitialize)searchLookUpEditOrgCodes.Properties).BeginInit();
            ((ISupportInitialize)searchLookUpEdit1View).BeginInit();
            ((ISupportInitialize)barManager1).BeginInit();
            ((ISupportInitialize)separatorControl1).BeginInit();
            ((ISupportInitialize)searchControl.Properties).BeginInit();
            ((ISupportInitialize)textEditFreeText.Properties).BeginInit();
            SuspendLayout();
            // 
            // gridControlRWVerteilung
            // 
            resources.ApplyResources(gridControlRWVerteilung, "gridControlRWVerteilung");
            gridControlRWVerteilung.DataSource = typeof(KostenVerteilungModel);
            gridControlRWVerteilung.MainView = gridViewRWVerteilung;
            gridControlRWVerteilung.Name = "gridControlRWVerteilung";
            gridControlRWVerteilung.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                repositoryItemCheckEdit2});
            gridControlRWVerteilung.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                gridViewRWVerteilung});
            // 
            // gridViewRWVerteilung
            // 
            gridViewRWVerteilung.ColumnPanelRowHeight = 35;
            gridViewRWVerteilung.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                colProzent,
                colIsStammkst,
                gridColumnKostenstelle,
                gridColumnKostenträger});
            gridViewRWVerteilung.GridControl = gridControlRWVerteilung;
            gridViewRWVerteilung.Name = "gridViewRWVerteilung";
            gridViewRWVerteilung.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            gridViewRWVerteilung.OptionsBehavior.ReadOnly = true;
            gridViewRWVerteilung.OptionsCustomization.AllowGroup = false;
            gridViewRWVerteilung.OptionsDetail.EnableMasterViewMode = false;
            gridViewRWVerteilung.OptionsNavigation.AutoFocusNewRow = true;
            gridViewRWVerteilung.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewRWVerteilung.OptionsSelection.UseIndicatorForSelection = false;
            gridViewRWVerteilung.OptionsView.ColumnAutoWidth = false;
            gridViewRWVerteilung.OptionsView.ShowGroupPanel = false;
            gridViewRWVerteilung.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewRWVerteilung.OptionsView.ShowIndicator = false;
            gridViewRWVerteilung.RowHeight = 25;
            gridViewRWVerteilung.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            // 
            // colProzent
            // 
            resources.ApplyResources(colProzent, "colProzent");
            colProzent.FieldName = "Prozent";
            colProzent.Name = "colProzent";
            colProzent.OptionsColumn.AllowEdit = false;
            colProzent.OptionsColumn.ReadOnly = true;
            // 
            // colIsStammkst
            // 
            resources.ApplyResources(colIsStammkst, "colIsStammkst");
            colIsStammkst.FieldName = "IsStammkst";
            colIsStammkst.Name = "colIsStammkst";
            colIsStammkst.OptionsColumn.AllowEdit = false;
            colIsStammkst.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnKostenstelle
            // 
            resources.ApplyResources(gridColumnKostenstelle, "gridColumnKostenstelle");
            gridColumnKostenstelle.FieldName = "KostenstelleId";
            gridColumnKostenstelle.Name = "gridColumnKostenstelle";
            gridColumnKostenstelle.OptionsColumn.AllowEdit = false;
            gridColumnKostenstelle.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnKostenträger
            // 
            resources.ApplyResources(gridColumnKostenträger, "gridColumnKostenträger");
            gridColumnKostenträger.FieldName = "KostenträgerId";
            gridColumnKostenträger.Name = "gridColumnKostenträger";
            gridColumnKostenträger.OptionsColumn.AllowEdit = false;
            gridColumnKostenträger.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCheckEdit2
            // 
            resources.ApplyResources(repositoryItemCheckEdit2, "repositoryItemCheckEdit2");
            repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // labelControlOrgCode
            // 
            resources.ApplyResources(labelControlOrgCode, "labelControlOrgCode");
            labelControlOrgCode.Name = "labelControlOrgCode";
            // 
            // treeListColumnBez0
            // 
            resources.ApplyResources(treeListColumnBez0, "treeListColumnBez0");
            treeListColumnBez0.FieldName = "bezeichnung0";
            treeListColumnBez0.Name = "treeListColumnBez0";
            // 
            // treeListColumnBez1
            // 
            resources.ApplyResources(treeListColumnBez1, "treeListColumnBez1");
            treeListColumnBez1.FieldName = "bezeichnung1";
            treeListColumnBez1.Name = "treeListColumnBez1";
            // 
            // treeListColumnBez2
            // 
            resources.ApplyResources(treeListColumnBez2, "treeListColumnBez2");
            treeListColumnBez2.FieldName = "bezeichnung2";
            treeListColumnBez2.Name = "treeListColumnBez2";
            // 
            // treeListColumnBez3
            // 
            resources.ApplyResources(treeListColumnBez3, "treeListColumnBez3");
            treeListColumnBez3.FieldName = "bezeichnung3";
            treeListColumnBez3.Name = "treeListColumnBez3";
            // 
            // treeListColumnKürzel
            // 
            resources.ApplyResources(treeListColumnKürzel, "treeListColumnKürzel");
            treeListColumnKürzel.FieldName = "kuerzel";
            treeListColumnKürzel.Name = "treeListColumnKürzel";
            // 
            // searchLookUpEditOrgCodes
            // 
            resources.ApplyResources(searchLookUpEditOrgCodes, "searchLookUpEditOrgCodes");
            searchLookUpEditOrgCodes.Name = "searchLookUpEditOrgCodes";
            searchLookUpEditOrgCodes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("searchLookUpEditOrgCodes.Properties.Buttons"))});
            searchLookUpEditOrgCodes.Properties.NullText = resources.GetString("searchLookUpEditOrgCodes.Properties.NullText");
            searchLookUpEditOrgCodes.Properties.PopupView = searchLookUpEdit1View;
            searchLookUpEditOrgCodes.CustomDisplayText += searchLookUpEditOrgCodes_CustomDisplayText;
            // 
            // searchLookUpEdit1View
            // 
            searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                gridColumnOrgCodeKuerzel,
                gridColumnOrgCodeBez0,
                gridColumnOrgCodeBez1,
                gridColumnOrgCodeBez2,
                gridColumnOrgCodeBez3});
            searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            searchLookUpEdit1View.OptionsFind.AlwaysVisible = true;
            searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            searchLookUpEdit1View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            searchLookUpEdit1View.OptionsView.ShowIndicator = false;
            searchLookUpEdit1View.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnOrgCodeKuerzel
            // 
            resources.ApplyResources(gridColumnOrgCodeKuerzel, "gridColumnOrgCodeKuerzel");
            gridColumnOrgCodeKuerzel.FieldName = "kuerzel";
            gridColumnOrgCodeKuerzel.Name = "gridColumnOrgCodeKuerzel";
            gridColumnOrgCodeKuerzel.OptionsColumn.AllowEdit = false;
            gridColumnOrgCodeKuerzel.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnOrgCodeBez0
            // 
            resources.ApplyResources(gridColumnOrgCodeBez0, "gridColumnOrgCodeBez0");
            gridColumnOrgCodeBez0.FieldName = "bezeichnung0";
            gridColumnOrgCodeBez0.Name = "gridColumnOrgCodeBez0";
            gridColumnOrgCodeBez0.OptionsColumn.AllowEdit = false;
            gridColumnOrgCodeBez0.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnOrgCodeBez1
            // 
            resources.ApplyResources(gridColumnOrgCodeBez1, "gridColumnOrgCodeBez1");
            gridColumnOrgCodeBez1.FieldName = "bezeichnung1";
            gridColumnOrgCodeBez1.Name = "gridColumnOrgCodeBez1";
            gridColumnOrgCodeBez1.OptionsColumn.AllowEdit = false;
            gridColumnOrgCodeBez1.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnOrgCodeBez2
            // 
            resources.ApplyResources(gridColumnOrgCodeBez2, "gridColumnOrgCodeBez2");
            gridColumnOrgCodeBez2.FieldName = "bezeichnung2";
            gridColumnOrgCodeBez2.Name = "gridColumnOrgCodeBez2";
            gridColumnOrgCodeBez2.OptionsColumn.AllowEdit = false;
            gridColumnOrgCodeBez2.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnOrgCodeBez3
            // 
            resources.ApplyResources(gridColumnOrgCodeBez3, "gridColumnOrgCodeBez3");
            gridColumnOrgCodeBez3.FieldName = "bezeichnung3";
            gridColumnOrgCodeBez3.Name = "gridColumnOrgCodeBez3";
            gridColumnOrgCodeBez3.OptionsColumn.AllowEdit = false;
            gridColumnOrgCodeBez3.OptionsColumn.ReadOnly = true;
            // 
            // labelControlError
            // 
            resources.ApplyResources(labelControlError, "labelControlError");
            labelControlError.Appearance.BackColor = System.Drawing.Color.Transparent;
            labelControlError.Appearance.BorderColor = System.Drawing.Color.Red;
            labelControlError.Appearance.Options.UseBackColor = true;
            labelControlError.Appearance.Options.UseBorderColor = true;
            labelControlError.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControlError.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            labelControlError.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            labelControlError.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("labelControlError.ImageOptions.SvgImage");
            labelControlError.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            labelControlError.Name = "labelControlError";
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
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemAdd, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemEdit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            bar1.OptionsBar.AllowQuickCustomization = false;
            bar1.OptionsBar.DisableClose = true;
            bar1.OptionsBar.DisableCustomization = true;
            bar1.OptionsBar.DrawBorder = false;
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
            // separatorControl1
            // 
            resources.ApplyResources(separatorControl1, "separatorControl1");
            separatorControl1.LineAlignment = DevExpress.XtraEditors.Alignment.Near;
            separatorControl1.Name = "separatorControl1";
            // 
            // gridRowCountControl1
            // 
            resources.ApplyResources(gridRowCountControl1, "gridRowCountControl1");
            gridRowCountControl1.Name = "gridRowCountControl1";
            // 
            // searchControl
            // 
            resources.ApplyResources(searchControl, "searchControl");
            searchControl.Name = "searchControl";
            searchControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Repository.ClearButton(),
                new DevExpress.XtraEditors.Repository.SearchButton()});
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
            // labelControlBuchungstext
            // 
            labelControlBuchungstext.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlBuchungstext.Appearance.Font");
            labelControlBuchungstext.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControlBuchungstext, "labelControlBuchungstext");
            labelControlBuchungstext.Name = "labelControlBuchungstext";
            // 
            // labelControlRwVerteilung
            // 
            labelControlRwVerteilung.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlRwVerteilung.Appearance.Font");
            labelControlRwVerteilung.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControlRwVerteilung, "labelControlRwVerteilung");
            labelControlRwVerteilung.Name = "labelControlRwVerteilung";
            // 
            // textEditFreeText
            // 
            resources.ApplyResources(textEditFreeText, "textEditFreeText");
            textEditFreeText.MenuManager = barManager1;
            textEditFreeText.Name = "textEditFreeText";
            textEditFreeText.Properties.MaxLength = 13;
            // 
            // StelleRWForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(textEditFreeText);
            Controls.Add(labelControlRwVerteilung);
            Controls.Add(labelControlBuchungstext);
            Controls.Add(simpleButtonCustomizeColums);
            Controls.Add(simpleButtonRefresh);
            Controls.Add(gridRowCountControl1);
            Controls.Add(searchControl);
            Controls.Add(separatorControl1);
            Controls.Add(standaloneBarDockControl1);
            Controls.Add(labelControlError);
            Controls.Add(searchLookUpEditOrgCodes);
            Controls.Add(labelControlOrgCode);
            Controls.Add(gridControlRWVerteilung);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "StelleRWForm";
            ((ISupportInitialize)gridControlRWVerteilung).EndInit();
            ((ISupportInitialize)gridViewRWVerteilung).EndInit();
            ((ISupportInitialize)repositoryItemCheckEdit2).EndInit();
            ((ISupportInitialize)searchLookUpEditOrgCodes.Properties).EndInit();
            ((ISupportInitialize)searchLookUpEdit1View).EndInit();
            ((ISupportInitialize)barManager1).EndInit();
            ((ISupportInitialize)separatorControl1).EndInit();
            ((ISupportInitialize)searchControl.Properties).EndInit();
            ((ISupportInitialize)textEditFreeText.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
