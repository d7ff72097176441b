/*
 * Shows and edits the pay-code settings of one employee position (model.Stelle). ToUI copies the
 * position's values into four code pickers, a net-calculation panel and a grid of per-position
 * codes. FromUI writes the picker and panel values back, and SaveModel stores the position through
 * _mitarbeiterStelleDao. The _isLoading flag is shared between ToUI and the net-adjustment
 * callback. Two grid handlers turn stored numbers into readable text and load the choice list for
 * the focused row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.Xpo;
using Payroll.Model;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Properties;
using SM2.UserControls;
using CommonsUI.Decorators;

namespace SM2.Forms.Personal
{
    internal class StelleLCForm : ModelControlBase<PersonStelleModel>
    {
        /// <summary>
        /// Data-access objects are fetched from the Bootstrapper once per form instance and shared
        /// by ToUI, SaveModel and the grid handlers.
        /// </summary>
        private readonly Lohnart _lohnartDao = Bootstrapper.GetInstance<Lohnart>();
        private readonly MitarbeiterStelle _mitarbeiterStelleDao = Bootstrapper.GetInstance<MitarbeiterStelle>();
        private readonly MitarbeiterResLohncode _mitarbeiterResLohncodeDao = Bootstrapper.GetInstance<MitarbeiterResLohncode>();
        private readonly Firmareslohncode _firmareslohncodeDao = Bootstrapper.GetInstance<Firmareslohncode>();
        /// <summary>
        /// True only while ToUI fills the controls, so the net-adjustment callback does not change
        /// panel visibility mid-load; ToUI sets visibility itself at the end.
        /// </summary>
        private bool _isLoading;
        private IContainer components;
        private DevExpress.XtraEditors.SearchLookUpEdit gridLookUpEditLOA2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn colBez0;
        private DevExpress.XtraEditors.SpinEdit spinEditZielBetrag2;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private XtraUserControlLohncode xtraUserControlLohncodeNettoAufrechnung;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private XtraUserControlLohncode xtraUserControlLohncodeAnstellungsstatus;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private XtraUserControlLohncode xtraUserControlLohncodeLohnzahlungenProJahr;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private XtraUserControlLohncode xtraUserControlLohncodeLohnstatus;
        private DevExpress.XtraEditors.LabelControl labelControlLohnstatus;
        private DevExpress.XtraGrid.GridControl gridControlResLohncode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewResLohncode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnResLCBezeichnung;
        private DevExpress.XtraGrid.Columns.GridColumn colResLohncodeWert;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEditLCCode;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung;
        private DevExpress.XtraEditors.PanelControl panelControllNettoaufrechnung2;
        private DevExpress.XtraGrid.Columns.GridColumn colBez1;
        private DevExpress.XtraGrid.Columns.GridColumn colBez2;
        private DevExpress.XtraGrid.Columns.GridColumn colBez3;
        private DevExpress.XtraEditors.LabelControl labelControlPersonalien;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn ColNr;

        public StelleLCForm()
        {
            InitializeComponent();
            // Marks the Lohnstatus label as mandatory, which ValidateUI enforces.
            new LabelMandatoryDecorator().Decorate(labelControlLohnstatus);
            new I18nGridViewDecorator(gridView4).UseI18nBezeichnung();
            // Shows the net-calculation panel only when the selected code number is 1; a null
            // selection hides it through the null-conditional access.
            xtraUserControlLohncodeNettoAufrechnung.EditValueChangedAction(t =>
            {
                if (_isLoading)
                {
                    return;
                }
                panelControllNettoaufrechnung2.Visible = t?.lohncodenr == 1;
            });
        }

        public override bool ValidateUI()
        {
            // A null or negative value counts as nothing selected; for example, -1 sets the error
            // text and fails validation.
            if (xtraUserControlLohncodeLohnstatus.GetValue() == null || xtraUserControlLohncodeLohnstatus.GetValue() < 0)
            {
                xtraUserControlLohncodeLohnstatus.ErrorText = Resources.Allgemein_BitteAuswählen;
                return false;
            }
            return true;
        }

        public override void ToUI(PersonStelleModel model)
        {
            _isLoading = true;
            var stelleStruct = model.Stelle;
            // The lookup source is reloaded on each ToUI call, before nettoschluessel is assigned
            // below, so the assigned key can match an entry in the list.
            gridLookUpEditLOA2.Properties.DataSource = _lohnartDao.Data(true, false);
            xtraUserControlLohncodeLohnstatus.SetValue(stelleStruct.FK_Lohnstatus);
            xtraUserControlLohncodeLohnzahlungenProJahr.SetValue(stelleStruct.FK_AnzLohnzahlungen);
            xtraUserControlLohncodeAnstellungsstatus.SetValue(stelleStruct.FK_Anstellungsstatus);
            xtraUserControlLohncodeNettoAufrechnung.SetValue(stelleStruct.nettoberechnung);
            // Called for the position fetched by Key_MaStelle before the grid is bound, so the
            // grid query on the next line runs after it, in a new Session.
            _mitarbeiterResLohncodeDao.CheckMitarbeiterResLohncodeData(_mitarbeiterStelleDao.ByPk(stelleStruct.Key_MaStelle, null), null);
            gridControlResLohncode.DataSource = _mitarbeiterResLohncodeDao.Data(stelleStruct.Key_MaStelle, new Session());
            gridLookUpEditLOA2.EditValue = stelleStruct.nettoschluessel;
            spinEditZielBetrag2.EditValue = stelleStruct.nettobetrag;
            // Same rule as the callback: null hides the panel, 1 shows it, and 2 hides it.
            panelControllNettoaufrechnung2.Visible = stelleStruct.nettoberechnung != null && stelleStruct.nettoberechnung == 1;
            _isLoading = false;
        }

        public override void FromUI(PersonStelleModel model)
        {
            var stelleStruct = model.Stelle;
            stelleStruct.FK_Lohnstatus = xtraUserControlLohncodeLohnstatus.GetValue();
            stelleStruct.FK_AnzLohnzahlungen = xtraUserControlLohncodeLohnzahlungenProJahr.GetValue();
            stelleStruct.FK_Anstellungsstatus = xtraUserControlLohncodeAnstellungsstatus.GetValue();
            stelleStruct.nettoberechnung = xtraUserControlLohncodeNettoAufrechnung.GetValue();
            // An empty lookup stores null, because the cast is to a nullable int.
            stelleStruct.nettoschluessel = (int?)gridLookUpEditLOA2.EditValue;
            // Converts the editor's decimal value to double, so 12.50 is stored as 12.5.
            stelleStruct.nettobetrag = Convert.ToDouble(spinEditZielBetrag2.Value);
        }

        public override void ClearFocus()
        {
            // Moves focus onto a label, away from every editor.
            labelControl19.Focus();
        }

        public override void SaveModel(PersonStelleModel model)
        {
            // Stores the position object that FromUI filled.
            _mitarbeiterStelleDao.Save(model.Stelle, false, null);
        }

        /// <summary>
        /// The code-number column shows the name of its code. The value column's text depends on
        /// that row's code number, so both cells are needed to format it.
        /// </summary>
        private void gridViewResLohncode_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Null cells keep the default text and skip the int casts below.
            if (e.Value == null)
            {
                return;
            }
            if (e.Column == gridColumnResLCBezeichnung)
            {
                var resLohncodeNr = (int)e.Value;
                e.DisplayText = Firmareslohncode.Data(resLohncodeNr);
                return;
            }
            if (e.Column == colResLohncodeWert)
            {
                // Reads the code number by ListSourceRowIndex, since this event identifies the
                // data-source row rather than a view row handle.
                var num = (int)gridViewResLohncode.GetListSourceRowCellValue(e.ListSourceRowIndex, gridColumnResLCBezeichnung);
                e.DisplayText = _firmareslohncodeDao.GetWertText(num, (int)e.Value);
            }
        }

        /// <summary>
        /// One repository lookup serves the value column for every row. Its DataSource is therefore
        /// replaced with the choices for the focused row's code number, so editing offers only that
        /// code's values.
        /// </summary>
        private void gridViewResLohncode_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Null when no data row is focused, for example in an empty grid; the previous choice
            // list then stays in place.
            if (gridViewResLohncode.GetRowCellValue(e.FocusedRowHandle, gridColumnResLCBezeichnung) == null)
            {
                return;
            }
            var resLohncodeNr = (int)gridViewResLohncode.GetRowCellValue(e.FocusedRowHandle, gridColumnResLCBezeichnung);
            IEnumerable<FirmareslohncodeCodes> t = _firmareslohncodeDao.ResCodes(resLohncodeNr);
            repositoryItemGridLookUpEditLCCode.DataSource = t;
        }

        /// <summary>
        /// Disposes the designer components along with the control.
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
        /// Builds the layout from localised resources. It binds the lookups through their value
        /// members, for example key.Key_Lohnart, and attaches both grid handlers.
        /// </summary>
        private void InitializeComponent()
        {
            var componentResourceManager = new ComponentResourceManager(typeof(StelleLCForm));
            panelControllNettoaufrechnung2 = new DevExpress.XtraEditors.PanelControl();
            spinEditZielBetrag2 = new DevExpress.XtraEditors.SpinEdit();
            labelControl29 = new DevExpress.XtraEditors.LabelControl();
            gridLookUpEditLOA2 = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colBez0 = new DevExpress.XtraGrid.Columns.GridColumn();
            colBez1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colBez2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colBez3 = new DevExpress.XtraGrid.Columns.GridColumn();
            labelControl27 = new DevExpress.XtraEditors.LabelControl();
            xtraUserControlLohncodeNettoAufrechnung = new XtraUserControlLohncode();
            labelControl21 = new DevExpress.XtraEditors.LabelControl();
            xtraUserControlLohncodeAnstellungsstatus = new XtraUserControlLohncode();
            labelControl20 = new DevExpress.XtraEditors.LabelControl();
            xtraUserControlLohncodeLohnzahlungenProJahr = new XtraUserControlLohncode();
            labelControl19 = new DevExpress.XtraEditors.LabelControl();
            xtraUserControlLohncodeLohnstatus = new XtraUserControlLohncode();
            labelControlLohnstatus = new DevExpress.XtraEditors.LabelControl();
            gridControlResLohncode = new DevExpress.XtraGrid.GridControl();
            gridViewResLohncode = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumnResLCBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
            colResLohncodeWert = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemGridLookUpEditLCCode = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            colBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
            ColNr = new DevExpress.XtraGrid.Columns.GridColumn();
            labelControlPersonalien = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((ISupportInitialize)panelControllNettoaufrechnung2).BeginInit();
            panelControllNettoaufrechnung2.SuspendLayout();
            ((ISupportInitialize)spinEditZielBetrag2.Properties).BeginInit();
            ((ISupportInitialize)gridLookUpEditLOA2.Properties).BeginInit();
            ((ISupportInitialize)gridView4).BeginInit();
            ((ISupportInitialize)gridControlResLohncode).BeginInit();
            ((ISupportInitialize)gridViewResLohncode).BeginInit();
            ((ISupportInitialize)repositoryItemGridLookUpEditLCCode).BeginInit();
            ((ISupportInitialize)repositoryItemGridLookUpEdit1View).BeginInit();
            SuspendLayout();
            panelControllNettoaufrechnung2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControllNettoaufrechnung2.Controls.Add(spinEditZielBetrag2);
            panelControllNettoaufrechnung2.Controls.Add(labelControl29);
            panelControllNettoaufrechnung2.Controls.Add(gridLookUpEditLOA2);
            panelControllNettoaufrechnung2.Controls.Add(labelControl27);
            componentResourceManager.ApplyResources(panelControllNettoaufrechnung2, "panelControllNettoaufrechnung2");
            panelControllNettoaufrechnung2.Name = "panelControllNettoaufrechnung2";
            componentResourceManager.ApplyResources(spinEditZielBetrag2, "spinEditZielBetrag2");
            spinEditZielBetrag2.Name = "spinEditZielBetrag2";
            spinEditZielBetrag2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)componentResourceManager.GetObject("spinEditZielBetrag2.Properties.Buttons"), componentResourceManager.GetString("spinEditZielBetrag2.Properties.Buttons1"), (int)componentResourceManager.GetObject("spinEditZielBetrag2.Properties.Buttons2"), (bool)componentResourceManager.GetObject("spinEditZielBetrag2.Properties.Buttons3"), (bool)componentResourceManager.GetObject("spinEditZielBetrag2.Properties.Buttons4"), (bool)componentResourceManager.GetObject("spinEditZielBetrag2.Properties.Buttons5"), new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), componentResourceManager.GetString("spinEditZielBetrag2.Properties.Buttons6"), componentResourceManager.GetObject("spinEditZielBetrag2.Properties.Buttons7"), (DevExpress.Utils.SuperToolTip)componentResourceManager.GetObject("spinEditZielBetrag2.Properties.Buttons8"), (DevExpress.Utils.ToolTipAnchor)componentResourceManager.GetObject("spinEditZielBetrag2.Properties.Buttons9")) });
            ((DevExpress.XtraEditors.Repository.RepositoryItem)spinEditZielBetrag2.Properties).DisplayFormat.FormatString = "N2";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)spinEditZielBetrag2.Properties).DisplayFormat.FormatType = FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)spinEditZielBetrag2.Properties).EditFormat.FormatString = "N2";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)spinEditZielBetrag2.Properties).EditFormat.FormatType = FormatType.Numeric;
            componentResourceManager.ApplyResources(labelControl29, "labelControl29");
            labelControl29.Name = "labelControl29";
            componentResourceManager.ApplyResources(gridLookUpEditLOA2, "gridLookUpEditLOA2");
            gridLookUpEditLOA2.Name = "gridLookUpEditLOA2";
            gridLookUpEditLOA2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)componentResourceManager.GetObject("gridLookUpEditLOA2.Properties.Buttons")) });
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)gridLookUpEditLOA2.Properties).DisplayMember = "bezeichnung0";
            ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase)gridLookUpEditLOA2.Properties).PopupView = gridView4;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)gridLookUpEditLOA2.Properties).ValueMember = "key.Key_Lohnart";
            gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn3, colBez0, colBez1, colBez2, colBez3 });
            gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView4.Name = "gridView4";
            gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView4.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            gridView4.OptionsView.ShowGroupPanel = false;
            gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            componentResourceManager.ApplyResources(gridColumn3, "gridColumn3");
            gridColumn3.FieldName = "key.Key_Lohnart";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.OptionsColumn.AllowEdit = false;
            colBez0.FieldName = "bezeichnung0";
            colBez0.Name = "colBez0";
            colBez0.OptionsColumn.AllowEdit = false;
            componentResourceManager.ApplyResources(colBez0, "colBez0");
            colBez1.FieldName = "bezeichnung1";
            colBez1.Name = "colBez1";
            componentResourceManager.ApplyResources(colBez1, "colBez1");
            colBez2.FieldName = "bezeichnung2";
            colBez2.Name = "colBez2";
            componentResourceManager.ApplyResources(colBez2, "colBez2");
            colBez3.FieldName = "bezeichnung3";
            colBez3.Name = "colBez3";
            componentResourceManager.ApplyResources(colBez3, "colBez3");
            componentResourceManager.ApplyResources(labelControl27, "labelControl27");
            labelControl27.Name = "labelControl27";
            xtraUserControlLohncodeNettoAufrechnung.ErrorText = "";
            componentResourceManager.ApplyResources(xtraUserControlLohncodeNettoAufrechnung, "xtraUserControlLohncodeNettoAufrechnung");
            xtraUserControlLohncodeNettoAufrechnung.Lohncode = Commons.LohncodePerson.NettoAnpassungJaNein;
            xtraUserControlLohncodeNettoAufrechnung.Name = "xtraUserControlLohncodeNettoAufrechnung";
            xtraUserControlLohncodeNettoAufrechnung.NotifyEnabled = true;
            componentResourceManager.ApplyResources(labelControl21, "labelControl21");
            labelControl21.Name = "labelControl21";
            xtraUserControlLohncodeAnstellungsstatus.ErrorText = "";
            componentResourceManager.ApplyResources(xtraUserControlLohncodeAnstellungsstatus, "xtraUserControlLohncodeAnstellungsstatus");
            xtraUserControlLohncodeAnstellungsstatus.Lohncode = Commons.LohncodePerson.Anstellungsstatus;
            xtraUserControlLohncodeAnstellungsstatus.Name = "xtraUserControlLohncodeAnstellungsstatus";
            xtraUserControlLohncodeAnstellungsstatus.NotifyEnabled = true;
            componentResourceManager.ApplyResources(labelControl20, "labelControl20");
            labelControl20.Name = "labelControl20";
            xtraUserControlLohncodeLohnzahlungenProJahr.ErrorText = "";
            componentResourceManager.ApplyResources(xtraUserControlLohncodeLohnzahlungenProJahr, "xtraUserControlLohncodeLohnzahlungenProJahr");
            xtraUserControlLohncodeLohnzahlungenProJahr.Lohncode = Commons.LohncodePerson.AnzahlLohnzahlungenMitarbeiter;
            xtraUserControlLohncodeLohnzahlungenProJahr.Name = "xtraUserControlLohncodeLohnzahlungenProJahr";
            xtraUserControlLohncodeLohnzahlungenProJahr.NotifyEnabled = true;
            componentResourceManager.ApplyResources(labelControl19, "labelControl19");
            labelControl19.Name = "labelControl19";
            xtraUserControlLohncodeLohnstatus.ErrorText = "";
            componentResourceManager.ApplyResources(xtraUserControlLohncodeLohnstatus, "xtraUserControlLohncodeLohnstatus");
            xtraUserControlLohncodeLohnstatus.Lohncode = Commons.LohncodePerson.LohnstatusMitarbeiter;
            xtraUserControlLohncodeLohnstatus.Name = "xtraUserControlLohncodeLohnstatus";
            xtraUserControlLohncodeLohnstatus.NotifyEnabled = true;
            componentResourceManager.ApplyResources(labelControlLohnstatus, "labelControlLohnstatus");
            labelControlLohnstatus.Name = "labelControlLohnstatus";
            componentResourceManager.ApplyResources(gridControlResLohncode, "gridControlResLohncode");
            gridControlResLohncode.EmbeddedNavigator.Buttons.Append.Visible = false;
            gridControlResLohncode.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridControlResLohncode.MainView = gridViewResLohncode;
            gridControlResLohncode.Name = "gridControlResLohncode";
            gridControlResLohncode.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemGridLookUpEditLCCode });
            gridControlResLohncode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewResLohncode });
            gridViewResLohncode.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumnResLCBezeichnung, colResLohncodeWert, ColNr });
            gridViewResLohncode.GridControl = gridControlResLohncode;
            gridViewResLohncode.Name = "gridViewResLohncode";
            gridViewResLohncode.OptionsCustomization.AllowGroup = false;
            gridViewResLohncode.OptionsDetail.EnableMasterViewMode = false;
            gridViewResLohncode.OptionsView.ShowGroupPanel = false;
            gridViewResLohncode.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewResLohncode.OptionsView.ShowIndicator = false;
            gridViewResLohncode.FocusedRowChanged += gridViewResLohncode_FocusedRowChanged;
            gridViewResLohncode.CustomColumnDisplayText += gridViewResLohncode_CustomColumnDisplayText;
            gridColumnResLCBezeichnung.AppearanceCell.Options.UseTextOptions = true;
            gridColumnResLCBezeichnung.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            componentResourceManager.ApplyResources(gridColumnResLCBezeichnung, "gridColumnResLCBezeichnung");
            gridColumnResLCBezeichnung.FieldName = "key.ResLohncodeNr";
            gridColumnResLCBezeichnung.Name = "gridColumnResLCBezeichnung";
            gridColumnResLCBezeichnung.OptionsColumn.AllowEdit = false;
            componentResourceManager.ApplyResources(colResLohncodeWert, "colResLohncodeWert");
            colResLohncodeWert.ColumnEdit = repositoryItemGridLookUpEditLCCode;
            colResLohncodeWert.FieldName = "ResLohncodeWert";
            colResLohncodeWert.Name = "colResLohncodeWert";
            componentResourceManager.ApplyResources(repositoryItemGridLookUpEditLCCode, "repositoryItemGridLookUpEditLCCode");
            repositoryItemGridLookUpEditLCCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)componentResourceManager.GetObject("repositoryItemGridLookUpEditLCCode.Buttons")) });
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)repositoryItemGridLookUpEditLCCode).DisplayMember = "bezeichnung";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)repositoryItemGridLookUpEditLCCode).Name = "repositoryItemGridLookUpEditLCCode";
            ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase)repositoryItemGridLookUpEditLCCode).PopupView = repositoryItemGridLookUpEdit1View;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)repositoryItemGridLookUpEditLCCode).ValueMember = "ResLohncodeWert";
            repositoryItemGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colBezeichnung });
            repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            repositoryItemGridLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            repositoryItemGridLookUpEdit1View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            repositoryItemGridLookUpEdit1View.OptionsView.ShowIndicator = false;
            repositoryItemGridLookUpEdit1View.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            componentResourceManager.ApplyResources(colBezeichnung, "colBezeichnung");
            colBezeichnung.FieldName = "bezeichnung";
            colBezeichnung.Name = "colBezeichnung";
            colBezeichnung.OptionsColumn.ReadOnly = true;
            colBezeichnung.OptionsColumn.ShowCaption = false;
            componentResourceManager.ApplyResources(ColNr, "ColNr");
            ColNr.FieldName = "key.ResLohncodeNr";
            ColNr.Name = "ColNr";
            componentResourceManager.ApplyResources(labelControlPersonalien, "labelControlPersonalien");
            labelControlPersonalien.Appearance.Font = (System.Drawing.Font)componentResourceManager.GetObject("labelControlPersonalien.Appearance.Font");
            labelControlPersonalien.Appearance.Options.UseFont = true;
            labelControlPersonalien.Name = "labelControlPersonalien";
            componentResourceManager.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Appearance.Font = (System.Drawing.Font)componentResourceManager.GetObject("labelControl1.Appearance.Font");
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Name = "labelControl1";
            componentResourceManager.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(gridControlResLohncode);
            Controls.Add(labelControl1);
            Controls.Add(panelControllNettoaufrechnung2);
            Controls.Add(labelControlPersonalien);
            Controls.Add(xtraUserControlLohncodeNettoAufrechnung);
            Controls.Add(labelControl21);
            Controls.Add(labelControlLohnstatus);
            Controls.Add(xtraUserControlLohncodeAnstellungsstatus);
            Controls.Add(xtraUserControlLohncodeLohnstatus);
            Controls.Add(labelControl20);
            Controls.Add(labelControl19);
            Controls.Add(xtraUserControlLohncodeLohnzahlungenProJahr);
            Name = "StelleLCForm";
            ((ISupportInitialize)panelControllNettoaufrechnung2).EndInit();
            panelControllNettoaufrechnung2.ResumeLayout(false);
            panelControllNettoaufrechnung2.PerformLayout();
            ((ISupportInitialize)spinEditZielBetrag2.Properties).EndInit();
            ((ISupportInitialize)gridLookUpEditLOA2.Properties).EndInit();
            ((ISupportInitialize)gridView4).EndInit();
            ((ISupportInitialize)gridControlResLohncode).EndInit();
            ((ISupportInitialize)gridViewResLohncode).EndInit();
            ((ISupportInitialize)repositoryItemGridLookUpEditLCCode).EndInit();
            ((ISupportInitialize)repositoryItemGridLookUpEdit1View).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
