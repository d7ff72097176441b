/*
 * Shows a popup where the user picks an insurance, then a Betriebsteil (sal_dynsuva) of that
 * insurance, then a code, and turns the choice into an IdMappingContainerEntry. Each pick narrows
 * the next one. A new insurance loads its non-archived Betriebsteile valid at
 * Lohnlauf.Abrechnungsdatum and clears the other two lookups. A new Betriebsteil refills the code
 * list through FilterVersicherungItemsByCode on its Code. Preselect restores a stored choice from
 * a LohncodeHistMappingModel, and AreDataValid enables the OK button, which calls Save, only when
 * both a Betriebsteil and a code are selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI.Decorators;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.Model;

namespace SM2.UserControls
{
    public class XtraUserControlMitarbeiterUVG : XtraUserControlMitarbeiterBase
    {
        /// <summary>
        /// Designer container for components; it is disposed in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = (System.ComponentModel.IContainer) null;
        /// <summary>
        /// Public and handed to the base class in the constructor through PopupContainerEdit, so
        /// the base class can drive this popup editor.
        /// </summary>
        public PopupContainerEdit popupContainerEdit;
        private PopupContainerControl popupContainerControlAHV;
        private LabelControl labelVersicherung;
        private LabelControl labelCode;
        private SimpleButton simpleButtonOK;
        private LabelControl labelControlBetriebsteil;
        private GridLookUpEdit lookUpEditBetriebsteil;
        private GridView gridView1;
        private GridColumn ColCode1;
        private GridColumn ColZeile1;
        private GridLookUpEdit lookUpCodes;
        private GridView gridView2;
        private GridColumn ColCode;
        private GridColumn ColBezeich0;
        private GridLookUpEdit lookUpVersicherungen;
        private GridView gridLookUpEdit1View;
        private GridColumn colkey_versicherung;
        private GridColumn colkuerzel;
        private GridColumn colbez0;
        private GridColumn ColBezeichnung0;
        private GridColumn colbez1;
        private GridColumn colbez2;
        private GridColumn colbez3;
        private GridColumn ColBezeichnung1;
        private GridColumn ColBezeichnung2;
        private GridColumn ColBezeichnung3;
        private GridColumn ColBezeich1;
        private GridColumn ColBezeich2;
        private GridColumn ColBezeich3;

        /// <summary>
        /// InitializeComponent must run first, because the decorators and the base-class
        /// registration calls below use the grid views and editors it creates.
        /// </summary>
        public XtraUserControlMitarbeiterUVG()
        {
            this.InitializeComponent();
            // Each of the three popup grid views gets the I18n Bezeichnung treatment from the
            // decorator.
            new I18nGridViewDecorator((DevExpress.XtraGrid.Views.Base.ColumnView) this.gridLookUpEdit1View).UseI18nBezeichnung();
            new I18nGridViewDecorator((DevExpress.XtraGrid.Views.Base.ColumnView) this.gridView1).UseI18nBezeichnung();
            new I18nGridViewDecorator((DevExpress.XtraGrid.Views.Base.ColumnView) this.gridView2).UseI18nBezeichnung();
            this.VersicherungControl(this.lookUpVersicherungen);
            this.PopupContainerEdit(this.popupContainerEdit);
            this.VersicherungNullable(false);
        }

        /// <summary>
        /// Returns null when no insurance is selected. Otherwise the key string is the Betriebsteil
        /// Code followed by the code's lohncodenr minus one. For example, Code "A" and lohncodenr 3
        /// give "A2". With no code selected, the number part is empty and the key is just "A".
        /// </summary>
        public override IdMappingContainerEntry GetIdMappingContainerEntry()
        {
            sal_versicherungen selectedVersicherung = this.GetSelectedVersicherung();
            if (selectedVersicherung == null)
                return (IdMappingContainerEntry) null;
            Commons.API.Data.IVersicherungItem selectedCode = this.GetSelectedCode();
            sal_dynsuva selectedBetriebTeil = this.GetSelectedBetriebsTeil();
            int id = selectedVersicherung.Id;
            int? versTyp = selectedVersicherung.VersTyp;
            Commons.LohncodePerson lohncode = this.Lohncode;
            string str = selectedBetriebTeil.Code;
            int? lohncodenr;
            if (selectedCode == null)
            {
                lohncodenr = new int?();
            }
            else
            {
                lohncodenr = selectedCode.GetLohnCodeKey()?.lohncodenr;
                // The nullable subtraction keeps null as null, and ToString on a null int? yields
                // an empty string in the concatenation below.
                lohncodenr = !lohncodenr.HasValue ? new int?() : new int?(lohncodenr.GetValueOrDefault() - 1);
            }
            // Only the sal_dynsuva slot is filled; the AHV, FAK, PK, BVG and Firmenversicherung
            // slots are passed as null.
            return new IdMappingContainerEntry(id, lohncode, str + lohncodenr.ToString(), versTyp, selectedCode?.GetLohnCodeKey(), (sal_dynahv) null, (sal_dynfak) null, (sal_dynpk) null, selectedBetriebTeil, (sal_bvgtabellen) null, (sal_firmaversicherungen) null);
        }

        /// <summary>
        /// Setting the insurance to null also fires lookUpVersicherungen_EditValueChanged, which
        /// clears the other lookups as well; the explicit resets keep the result the same either
        /// way.
        /// </summary>
        protected override void ResetSelection()
        {
            this.lookUpVersicherungen.EditValue = (object) null;
            this.lookUpCodes.EditValue = (object) null;
            this.lookUpEditBetriebsteil.EditValue = (object) null;
        }

        /// <summary>
        /// Binds the full code list first, then narrows it to the current Betriebsteil's Code when
        /// one is selected. With no Betriebsteil, the unfiltered list stays bound.
        /// </summary>
        protected override void InitAdditionalComponents(DevExpress.Xpo.XPCollection<sal_versicherungen> versicherungen, LohncodeHistMappingModel model)
        {
            List<Commons.API.Data.IVersicherungItem> versicherungItems = this.GetVersicherungItems();
            this.lookUpCodes.Properties.DataSource = (object) versicherungItems;
            sal_dynsuva betriebsTeil = this.GetSelectedBetriebsTeil();
            if (betriebsTeil == null)
                return;
            this.lookUpCodes.Properties.DataSource = (object) this.FilterVersicherungItemsByCode(versicherungItems, betriebsTeil.Code, true);
        }

        /// <summary>
        /// Asks the DAO for the insurances of the fixed pair of LohncodePerson values 5018 and
        /// 5002, with a null Session.
        /// </summary>
        protected override DevExpress.Xpo.XPCollection<sal_versicherungen> GetCurrentVersicherungen(Commons.LohncodePerson lc)
        {
            return this._versicherungDao.GetVersicherungen(new List<Commons.LohncodePerson>()
            {
                (Commons.LohncodePerson) 5018,
                (Commons.LohncodePerson) 5002
            }, (DevExpress.Xpo.Session) null);
        }

        /// <summary>
        /// Treats both a null row and the DatasourceWithNullableEntry.NullObject placeholder row as
        /// no selection, so callers only ever get a real sal_dynsuva or null.
        /// </summary>
        private sal_dynsuva GetSelectedBetriebsTeil()
        {
            if (this.lookUpEditBetriebsteil.GetSelectedDataRow() != null && (object) this.lookUpEditBetriebsteil.GetSelectedDataRow() != (object) Commons.DatasourceWithNullableEntry.NullObject)
                return (sal_dynsuva) this.lookUpEditBetriebsteil.GetSelectedDataRow();
            return (sal_dynsuva) null;
        }

        /// <summary>
        /// Restores the selection from the first model entry for LohncodePerson 5002. Assigning the
        /// insurance first fires its EditValueChanged handler, which clears the Betriebsteil and
        /// the code. The Betriebsteil and code must therefore be set after it, which is why they
        /// come later in this method. The stored VersCode must trim to exactly two characters, and
        /// its first character names the Betriebsteil. For example, "A1" selects Betriebsteil "A"
        /// and then the code item whose Code equals "A1".
        /// </summary>
        protected override void Preselect(LohncodeHistMappingModel model)
        {
            // ErrorText is cleared up front so a message from an earlier preselect does not stay
            // once the new entry is valid.
            this.popupContainerEdit.ErrorText = (string) null;
            List<LohncodeHistMappingModelEntry> mappingModelEntryList = model.FindByVersCtrl((Commons.LohncodePerson) 5002);
            LohncodeHistMappingModelEntry mappingModelEntry = mappingModelEntryList.FirstOrDefault<LohncodeHistMappingModelEntry>();
            if (mappingModelEntry != null)
            {
                this.lookUpVersicherungen.EditValue = (object) mappingModelEntry.FkVersicherung;
                DevExpress.Xpo.XPCollection<sal_dynsuva> xpCollection = DynSUVA.Data(this.GetVersHistory(mappingModelEntry.FkVersicherung));
                // Reload refreshes the collection before it is filtered and searched.
                xpCollection.Reload();
                sal_dynsuva salDynsuva = (sal_dynsuva) null;
                // Only non-archived rows are offered in the lookup, while the search below still
                // runs over the whole collection.
                this.lookUpEditBetriebsteil.Properties.DataSource = (object) xpCollection.Where<sal_dynsuva>((System.Func<sal_dynsuva, bool>) (x => !x.Archived)).ToList<sal_dynsuva>();
                string versCode = mappingModelEntry.VersCode.SecureTrim();
                if (versCode.Length != 2)
                {
                    string message = string.Format(SM2.Properties.Resources.XtraUserControlMitarbeiterUVG_Preselect_Das_verwendete_Versicherungscode__0__hat_nicht_das_richtige_Format__A1_A2_B1_B2___, (object) versCode);
                    this.popupContainerEdit.ErrorText = message;
                }
                else
                {
                    // The lookup runs on the unfiltered collection so that an archived match is
                    // found and reported below, instead of being reported as missing.
                    salDynsuva = xpCollection.FirstOrDefault<sal_dynsuva>((Func<sal_dynsuva, bool>) (item => item.Code == versCode.Substring(0, 1)));
                    if (salDynsuva == null)
                    {
                        // This message formats the code of the entry's FkDynSUVA rather than
                        // versCode, and passes Environment.NewLine as its second argument.
                        string message = string.Format(SM2.Properties.Resources.XtraUserControlMitarbeiterUVG_Preselect_Das_verwendete_Betriebsteil__0__ist_in_der_Zeitlinie__nicht_mehr_vorhanden__bitte_eine_neue_Zeitlinie_mit_gültigem_Code_in_der_Mandaten_BasisTabelle_erfassen, (object) mappingModelEntry.FkDynSUVA.Code.SecureTrim(), Environment.NewLine);
                        this.popupContainerEdit.ErrorText = message;
                    }
                    if (salDynsuva != null && salDynsuva.Archived)
                    {
                        string message = string.Format(SM2.Properties.Resources.XtraUserControlMitarbeiterUVG_Preselect_Das_verwendete_Code__0__wurde_archiviert__bitte_eine_neue_Zeitlinie_mit_gültigem_Code_in_der_Mandaten_BasisTabelle_erfassen, (object) salDynsuva.Code.SecureTrim());
                        this.popupContainerEdit.ErrorText = message;
                        // An archived Betriebsteil is reported and then dropped, so the lookup
                        // shows no selection.
                        salDynsuva = (sal_dynsuva) null;
                    }
                    this.lookUpEditBetriebsteil.EditValue = (object) salDynsuva;
                    // Without an insurance foreign key, the code lookup keeps whatever list and
                    // value it already had.
                    if (mappingModelEntry.FkVersicherung == null)
                        return;
                    // The code list is rebuilt for the chosen Betriebsteil after the assignment
                    // above, because that assignment's handler sets the code value to null.
                    List<Commons.API.Data.IVersicherungItem> versicherungItemList = this.FilterVersicherungItemsByCode(this.GetVersicherungItems(), salDynsuva?.Code, true);
                    this.lookUpCodes.Properties.DataSource = (object) versicherungItemList;
                    this.lookUpCodes.EditValue = (object) versicherungItemList.FirstOrDefault<Commons.API.Data.IVersicherungItem>((Func<Commons.API.Data.IVersicherungItem, bool>) (item => item.Code == mappingModelEntry.VersCode));
                }
            }
            else
                this.lookUpVersicherungen.EditValue = (object) null;
        }

        /// <summary>
        /// The OK button ends up enabled only when both lookups have a selected row. Both IsValid
        /// calls run before the &amp; so each lookup gets its own error text. For example, with a
        /// Betriebsteil but no code, num1 is 0 and num2 is 1, so the result is 0 and only
        /// lookUpCodes shows PLEASE_CHOOSE. The insurance lookup's error is cleared but not checked
        /// here.
        /// </summary>
        protected override bool AreDataValid()
        {
            this.simpleButtonOK.Enabled = true;
            this.lookUpVersicherungen.ErrorText = (string) null;
            this.lookUpCodes.ErrorText = (string) null;
            this.lookUpEditBetriebsteil.ErrorText = (string) null;
            int num1 = this.IsValid(this.lookUpCodes) ? 1 : 0;
            int num2 = this.IsValid(this.lookUpEditBetriebsteil) ? 1 : 0;
            int num3 = num1 & num2;
            this.simpleButtonOK.Enabled = num3 != 0;
            return num3 != 0;
        }

        /// <summary>
        /// Null when nothing is selected; the cast assumes the bound rows are IVersicherungItem.
        /// </summary>
        protected Commons.API.Data.IVersicherungItem GetSelectedCode()
        {
            return (Commons.API.Data.IVersicherungItem) this.lookUpCodes.GetSelectedDataRow();
        }

        /// <summary>
        /// Falls back to the popup editor's NullText unless both an insurance and a code are
        /// selected; a selected Betriebsteil is not needed for the text.
        /// </summary>
        protected override string GetPopupText()
        {
            sal_versicherungen selectedVersicherung = this.GetSelectedVersicherung();
            Commons.API.Data.IVersicherungItem selectedCode = this.GetSelectedCode();
            string str = this.popupContainerEdit.Properties.NullText;
            if (selectedVersicherung != null && selectedCode != null)
                str = RenderPopupUVG(selectedVersicherung, selectedCode);
            return str;
        }

        /// <summary>
        /// Builds the same string as GetPopupText, so the tooltip always matches the displayed
        /// text.
        /// </summary>
        protected override string GetPopupTooltipText()
        {
            sal_versicherungen selectedVersicherung = this.GetSelectedVersicherung();
            Commons.API.Data.IVersicherungItem selectedCode = this.GetSelectedCode();
            string str = this.popupContainerEdit.Properties.NullText;
            if (selectedVersicherung != null && selectedCode != null)
                str = RenderPopupUVG(selectedVersicherung, selectedCode);
            return str;
        }

        private void lookUpVersicherungen_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            this.RenderObject<sal_versicherungen>(sender, e, new System.Func<sal_versicherungen, string>(this.RenderVersicherung));
        }

        private void lookUpCodes_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            this.RenderObject<Commons.API.Data.IVersicherungItem>(sender, e, new System.Func<Commons.API.Data.IVersicherungItem, string>(this.RenderAHVItemWithCode));
        }

        private void lookUpEditBetriebsteil_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            this.RenderObject<sal_dynsuva>(sender, e, new System.Func<sal_dynsuva, string>(this.RenderDynSUVAItem));
        }

        /// <summary>
        /// The button also carries DialogResult.OK from the designer setup.
        /// </summary>
        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            this.Save();
        }

        /// <summary>
        /// Re-initialises the form each time before the popup opens.
        /// </summary>
        private void popupContainerEdit_BeforePopup(object sender, EventArgs e)
        {
            this.InitForm();
        }

        /// <summary>
        /// Sets or clears the control's ErrorText as a side effect, so calling it also updates what
        /// the user sees.
        /// </summary>
        private bool IsValid(GridLookUpEdit control)
        {
            if (control.GetSelectedDataRow() == null)
            {
                control.ErrorText = this.PLEASE_CHOOSE;
                return false;
            }
            control.ErrorText = (string) null;
            return true;
        }

        /// <summary>
        /// Resets the Betriebsteil and code lookups whenever the insurance changes, so no choice
        /// from the previous insurance survives. When an insurance is selected, its history valid
        /// at Lohnlauf.Abrechnungsdatum supplies the non-archived Betriebsteile.
        /// GetItemIfIsTheOnlyOne then picks one automatically when there is exactly one. Assigning
        /// that value fires lookUpEditBetriebsteil_EditValueChanged, which fills the code list.
        /// </summary>
        private void lookUpVersicherungen_EditValueChanged(object sender, EventArgs e)
        {
            this.simpleButtonOK.Enabled = true;
            GridLookUpEdit control = (GridLookUpEdit) sender;
            sal_versicherungen selectedDataRow = (sal_versicherungen) control.GetSelectedDataRow();
            this.lookUpCodes.Properties.NullText = this.PLEASE_CHOOSE;
            this.lookUpCodes.EditValue = (object) null;
            this.lookUpCodes.ErrorText = (string) null;
            this.lookUpEditBetriebsteil.Properties.NullText = this.PLEASE_CHOOSE;
            this.lookUpEditBetriebsteil.EditValue = (object) null;
            this.lookUpEditBetriebsteil.ErrorText = (string) null;
            if (selectedDataRow == null)
                return;
            sal_versicherungenHist actualData = VersicherungsHistory.GetActualData(selectedDataRow.key_versicherung, Lohnlauf.Abrechnungsdatum);
            this.lookUpEditBetriebsteil.Properties.DataSource = (object) ((IEnumerable<sal_dynsuva>)actualData.sal_dynsuva).Where<sal_dynsuva>((System.Func<sal_dynsuva, bool>) (x => !x.Archived)).ToList<sal_dynsuva>();
            this.lookUpEditBetriebsteil.EditValue = (object) this.GetItemIfIsTheOnlyOne<sal_dynsuva>((DevExpress.Xpo.XPCollection<sal_dynsuva>) actualData.sal_dynsuva);
        }

        /// <summary>
        /// With no insurance, both dependent lookups are emptied and show NOT_DEFINED. Otherwise
        /// the code list follows the Betriebsteil: it is filtered by its Code, or emptied when none
        /// is selected, and in both cases the code value is reset so a stale code is not kept.
        /// Setting this lookup's own EditValue to null re-enters the handler only if the value
        /// actually changes, so it does not loop.
        /// </summary>
        private void lookUpEditBetriebsteil_EditValueChanged(object sender, EventArgs e)
        {
            this.simpleButtonOK.Enabled = true;
            this.lookUpEditBetriebsteil.ErrorText = (string) null;
            this.simpleButtonOK.Enabled = true;
            if (this.GetSelectedVersicherung() == null)
            {
                this.lookUpCodes.Properties.NullText = this.NOT_DEFINED;
                this.lookUpCodes.Properties.DataSource = (object) null;
                this.lookUpCodes.EditValue = (object) null;
                this.lookUpEditBetriebsteil.Properties.NullText = this.NOT_DEFINED;
                this.lookUpEditBetriebsteil.Properties.DataSource = (object) null;
                this.lookUpEditBetriebsteil.EditValue = (object) null;
            }
            else
            {
                this.lookUpCodes.Properties.NullText = this.PLEASE_CHOOSE;
                sal_dynsuva selectedBetriebTeil = this.GetSelectedBetriebsTeil();
                if (selectedBetriebTeil == null)
                {
                    this.lookUpCodes.Properties.NullText = this.PLEASE_CHOOSE;
                    this.lookUpCodes.Properties.DataSource = (object) null;
                    this.lookUpCodes.EditValue = (object) null;
                }
                else
                {
                    List<Commons.API.Data.IVersicherungItem> versicherungItemList = this.FilterVersicherungItemsByCode(this.GetVersicherungItems(), selectedBetriebTeil.Code, true);
                    this.lookUpCodes.Properties.DataSource = (object) versicherungItemList;
                    this.lookUpCodes.EditValue = (object) null;
                }
            }
        }

        /// <summary>
        /// Any code change re-enables OK and clears the code error; full validation happens in
        /// AreDataValid.
        /// </summary>
        private void lookUpCodes_EditValueChanged(object sender, EventArgs e)
        {
            this.simpleButtonOK.Enabled = true;
            this.lookUpCodes.ErrorText = (string) null;
        }

        /// <summary>
        /// Disposes the designer container before the base class cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. All three lookups use ValueMember "This", so EditValue holds the row
        /// object itself, which is why the code assigns entities and items directly to EditValue.
        /// The Betriebsteil and code grids sort by Code ascending. The popup does not close on lost
        /// focus or an outside click, so it closes through the OK button.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof (XtraUserControlMitarbeiterUVG));
            this.popupContainerEdit = new PopupContainerEdit();
            this.popupContainerControlAHV = new PopupContainerControl();
            this.labelControlBetriebsteil = new LabelControl();
            this.simpleButtonOK = new SimpleButton();
            this.labelCode = new LabelControl();
            this.labelVersicherung = new LabelControl();
            this.lookUpVersicherungen = new GridLookUpEdit();
            this.gridLookUpEdit1View = new GridView();
            this.colkey_versicherung = new GridColumn();
            this.colkuerzel = new GridColumn();
            this.colbez0 = new GridColumn();
            this.colbez1 = new GridColumn();
            this.colbez2 = new GridColumn();
            this.colbez3 = new GridColumn();
            this.lookUpEditBetriebsteil = new GridLookUpEdit();
            this.gridView1 = new GridView();
            this.ColCode1 = new GridColumn();
            this.ColZeile1 = new GridColumn();
            this.ColBezeichnung0 = new GridColumn();
            this.ColBezeichnung1 = new GridColumn();
            this.ColBezeichnung2 = new GridColumn();
            this.ColBezeichnung3 = new GridColumn();
            this.lookUpCodes = new GridLookUpEdit();
            this.gridView2 = new GridView();
            this.ColCode = new GridColumn();
            this.ColBezeich0 = new GridColumn();
            this.ColBezeich1 = new GridColumn();
            this.ColBezeich2 = new GridColumn();
            this.ColBezeich3 = new GridColumn();
            this.popupContainerEdit.Properties.BeginInit();
            this.popupContainerControlAHV.BeginInit();
            this.popupContainerControlAHV.SuspendLayout();
            this.lookUpVersicherungen.Properties.BeginInit();
            this.gridLookUpEdit1View.BeginInit();
            this.lookUpEditBetriebsteil.Properties.BeginInit();
            this.gridView1.BeginInit();
            this.lookUpCodes.Properties.BeginInit();
            this.gridView2.BeginInit();
            this.SuspendLayout();
            componentResourceManager.ApplyResources((object) this.popupContainerEdit, "popupContainerEdit");
            this.popupContainerEdit.Name = "popupContainerEdit";
            this.popupContainerEdit.Properties.Buttons.AddRange(new EditorButton[1]
            {
          new EditorButton((ButtonPredefines) componentResourceManager.GetObject("popupContainerEdit.Properties.Buttons"))
            });
            this.popupContainerEdit.Properties.CloseOnLostFocus = false;
            this.popupContainerEdit.Properties.CloseOnOuterMouseClick = false;
            this.popupContainerEdit.Properties.NullText = componentResourceManager.GetString("popupContainerEdit.Properties.NullText");
            this.popupContainerEdit.Properties.PopupControl = this.popupContainerControlAHV;
            this.popupContainerEdit.BeforePopup += new EventHandler(this.popupContainerEdit_BeforePopup);
            componentResourceManager.ApplyResources((object) this.popupContainerControlAHV, "popupContainerControlAHV");
            this.popupContainerControlAHV.Controls.Add((Control) this.labelControlBetriebsteil);
            this.popupContainerControlAHV.Controls.Add((Control) this.simpleButtonOK);
            this.popupContainerControlAHV.Controls.Add((Control) this.labelCode);
            this.popupContainerControlAHV.Controls.Add((Control) this.labelVersicherung);
            this.popupContainerControlAHV.Controls.Add((Control) this.lookUpVersicherungen);
            this.popupContainerControlAHV.Controls.Add((Control) this.lookUpEditBetriebsteil);
            this.popupContainerControlAHV.Controls.Add((Control) this.lookUpCodes);
            this.popupContainerControlAHV.Name = "popupContainerControlAHV";
            componentResourceManager.ApplyResources((object) this.labelControlBetriebsteil, "labelControlBetriebsteil");
            this.labelControlBetriebsteil.Name = "labelControlBetriebsteil";
            componentResourceManager.ApplyResources((object) this.simpleButtonOK, "simpleButtonOK");
            this.simpleButtonOK.DialogResult = DialogResult.OK;
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Click += new EventHandler(this.simpleButtonOK_Click);
            componentResourceManager.ApplyResources((object) this.labelCode, "labelCode");
            this.labelCode.Name = "labelCode";
            componentResourceManager.ApplyResources((object) this.labelVersicherung, "labelVersicherung");
            this.labelVersicherung.Name = "labelVersicherung";
            componentResourceManager.ApplyResources((object) this.lookUpVersicherungen, "lookUpVersicherungen");
            this.lookUpVersicherungen.Name = "lookUpVersicherungen";
            this.lookUpVersicherungen.Properties.BestFitMode = BestFitMode.BestFit;
            this.lookUpVersicherungen.Properties.Buttons.AddRange(new EditorButton[1]
            {
          new EditorButton((ButtonPredefines) componentResourceManager.GetObject("lookUpVersicherungen.Properties.Buttons"))
            });
            this.lookUpVersicherungen.Properties.DisplayMember = "DescriptionTyp";
            this.lookUpVersicherungen.Properties.NullText = componentResourceManager.GetString("lookUpVersicherungen.Properties.NullText");
            this.lookUpVersicherungen.Properties.PopupView = (DevExpress.XtraGrid.Views.Base.ColumnView) this.gridLookUpEdit1View;
            this.lookUpVersicherungen.Properties.ValueMember = "This";
            this.lookUpVersicherungen.EditValueChanged += new EventHandler(this.lookUpVersicherungen_EditValueChanged);
            this.lookUpVersicherungen.CustomDisplayText += new CustomDisplayTextEventHandler(this.lookUpVersicherungen_CustomDisplayText);
            this.gridLookUpEdit1View.Columns.AddRange(new GridColumn[6]
            {
          this.colkey_versicherung,
          this.colkuerzel,
          this.colbez0,
          this.colbez1,
          this.colbez2,
          this.colbez3
            });
            this.gridLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.colkey_versicherung.FieldName = "key_versicherung";
            this.colkey_versicherung.Name = "colkey_versicherung";
            this.colkuerzel.FieldName = "DescriptionTyp";
            this.colkuerzel.Name = "colkuerzel";
            this.colkuerzel.OptionsColumn.AllowEdit = false;
            this.colkuerzel.OptionsColumn.ShowCaption = false;
            componentResourceManager.ApplyResources((object) this.colkuerzel, "colkuerzel");
            this.colbez0.FieldName = "Bezeichnung0";
            this.colbez0.Name = "colbez0";
            this.colbez0.OptionsColumn.AllowEdit = false;
            this.colbez0.OptionsColumn.ShowCaption = false;
            componentResourceManager.ApplyResources((object) this.colbez0, "colbez0");
            componentResourceManager.ApplyResources((object) this.colbez1, "colbez1");
            this.colbez1.FieldName = "Bezeichnung1";
            this.colbez1.Name = "colbez1";
            this.colbez1.OptionsColumn.AllowEdit = false;
            this.colbez1.OptionsColumn.ShowCaption = false;
            componentResourceManager.ApplyResources((object) this.colbez2, "colbez2");
            this.colbez2.FieldName = "Bezeichnung2";
            this.colbez2.Name = "colbez2";
            this.colbez2.OptionsColumn.AllowEdit = false;
            this.colbez2.OptionsColumn.ShowCaption = false;
            componentResourceManager.ApplyResources((object) this.colbez3, "colbez3");
            this.colbez3.FieldName = "Bezeichnung3";
            this.colbez3.Name = "colbez3";
            this.colbez3.OptionsColumn.AllowEdit = false;
            this.colbez3.OptionsColumn.ShowCaption = false;
            componentResourceManager.ApplyResources((object) this.lookUpEditBetriebsteil, "lookUpEditBetriebsteil");
            this.lookUpEditBetriebsteil.Name = "lookUpEditBetriebsteil";
            this.lookUpEditBetriebsteil.Properties.Buttons.AddRange(new EditorButton[1]
            {
          new EditorButton((ButtonPredefines) componentResourceManager.GetObject("lookUpEditBetriebsteil.Properties.Buttons"))
            });
            this.lookUpEditBetriebsteil.Properties.DisplayMember = "Code";
            this.lookUpEditBetriebsteil.Properties.NullText = componentResourceManager.GetString("lookUpEditBetriebsteil.Properties.NullText");
            this.lookUpEditBetriebsteil.Properties.PopupView = (DevExpress.XtraGrid.Views.Base.ColumnView) this.gridView1;
            this.lookUpEditBetriebsteil.Properties.ValueMember = "This";
            this.lookUpEditBetriebsteil.EditValueChanged += new EventHandler(this.lookUpEditBetriebsteil_EditValueChanged);
            this.lookUpEditBetriebsteil.CustomDisplayText += new CustomDisplayTextEventHandler(this.lookUpEditBetriebsteil_CustomDisplayText);
            this.gridView1.Columns.AddRange(new GridColumn[6]
            {
          this.ColCode1,
          this.ColZeile1,
          this.ColBezeichnung0,
          this.ColBezeichnung1,
          this.ColBezeichnung2,
          this.ColBezeichnung3
            });
            this.gridView1.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowColumnHeaders = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new GridColumnSortInfo[1]
            {
          new GridColumnSortInfo(this.ColCode1, DevExpress.Data.ColumnSortOrder.Ascending)
            });
            componentResourceManager.ApplyResources((object) this.ColCode1, "ColCode1");
            this.ColCode1.FieldName = "Code";
            this.ColCode1.Name = "ColCode1";
            this.ColCode1.OptionsColumn.AllowEdit = false;
            this.ColCode1.OptionsColumn.ShowCaption = false;
            componentResourceManager.ApplyResources((object) this.ColZeile1, "ColZeile1");
            this.ColZeile1.FieldName = "Zeile";
            this.ColZeile1.Name = "ColZeile1";
            this.ColZeile1.OptionsColumn.AllowEdit = false;
            this.ColZeile1.OptionsColumn.ShowCaption = false;
            this.ColBezeichnung0.FieldName = "Bezeichnung0";
            this.ColBezeichnung0.Name = "ColBezeichnung0";
            componentResourceManager.ApplyResources((object) this.ColBezeichnung0, "ColBezeichnung0");
            componentResourceManager.ApplyResources((object) this.ColBezeichnung1, "ColBezeichnung1");
            this.ColBezeichnung1.FieldName = "Bezeichnung1";
            this.ColBezeichnung1.Name = "ColBezeichnung1";
            componentResourceManager.ApplyResources((object) this.ColBezeichnung2, "ColBezeichnung2");
            this.ColBezeichnung2.FieldName = "Bezeichnung2";
            this.ColBezeichnung2.Name = "ColBezeichnung2";
            componentResourceManager.ApplyResources((object) this.ColBezeichnung3, "ColBezeichnung3");
            this.ColBezeichnung3.FieldName = "Bezeichnung3";
            this.ColBezeichnung3.Name = "ColBezeichnung3";
            componentResourceManager.ApplyResources((object) this.lookUpCodes, "lookUpCodes");
            this.lookUpCodes.Name = "lookUpCodes";
            this.lookUpCodes.Properties.BestFitMode = BestFitMode.BestFit;
            this.lookUpCodes.Properties.Buttons.AddRange(new EditorButton[1]
            {
          new EditorButton((ButtonPredefines) componentResourceManager.GetObject("lookUpCodes.Properties.Buttons"))
            });
            this.lookUpCodes.Properties.DisplayMember = "Code";
            this.lookUpCodes.Properties.NullText = componentResourceManager.GetString("lookUpCodes.Properties.NullText");
            this.lookUpCodes.Properties.PopupView = (DevExpress.XtraGrid.Views.Base.ColumnView) this.gridView2;
            this.lookUpCodes.Properties.ValueMember = "This";
            this.lookUpCodes.EditValueChanged += new EventHandler(this.lookUpCodes_EditValueChanged);
            this.lookUpCodes.CustomDisplayText += new CustomDisplayTextEventHandler(this.lookUpCodes_CustomDisplayText);
            this.gridView2.Columns.AddRange(new GridColumn[5]
            {
          this.ColCode,
          this.ColBezeich0,
          this.ColBezeich1,
          this.ColBezeich2,
          this.ColBezeich3
            });
            this.gridView2.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowColumnHeaders = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.SortInfo.AddRange(new GridColumnSortInfo[1]
            {
          new GridColumnSortInfo(this.ColCode, DevExpress.Data.ColumnSortOrder.Ascending)
            });
            componentResourceManager.ApplyResources((object) this.ColCode, "ColCode");
            this.ColCode.FieldName = "Code";
            this.ColCode.Name = "ColCode";
            this.ColCode.OptionsColumn.AllowEdit = false;
            this.ColCode.OptionsColumn.ShowCaption = false;
            componentResourceManager.ApplyResources((object) this.ColBezeich0, "ColBezeich0");
            this.ColBezeich0.FieldName = "Bezeichnung0";
            this.ColBezeich0.Name = "ColBezeich0";
            this.ColBezeich0.OptionsColumn.AllowEdit = false;
            this.ColBezeich0.OptionsColumn.ShowCaption = false;
            componentResourceManager.ApplyResources((object) this.ColBezeich1, "ColBezeich1");
            this.ColBezeich1.FieldName = "Bezeichnung1";
            this.ColBezeich1.Name = "ColBezeich1";
            this.ColBezeich1.OptionsColumn.AllowEdit = false;
            this.ColBezeich1.OptionsColumn.ShowCaption = false;
            componentResourceManager.ApplyResources((object) this.ColBezeich2, "ColBezeich2");
            this.ColBezeich2.FieldName = "Bezeichnung2";
            this.ColBezeich2.Name = "ColBezeich2";
            this.ColBezeich2.OptionsColumn.AllowEdit = false;
            this.ColBezeich2.OptionsColumn.ShowCaption = false;
            componentResourceManager.ApplyResources((object) this.ColBezeich3, "ColBezeich3");
            this.ColBezeich3.FieldName = "Bezeichnung3";
            this.ColBezeich3.Name = "ColBezeich3";
            this.ColBezeich3.OptionsColumn.AllowEdit = false;
            this.ColBezeich3.OptionsColumn.ShowCaption = false;
            componentResourceManager.ApplyResources((object) this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add((Control) this.popupContainerControlAHV);
            this.Controls.Add((Control) this.popupContainerEdit);
            this.Name = nameof (XtraUserControlMitarbeiterUVG);
            this.popupContainerEdit.Properties.EndInit();
            this.popupContainerControlAHV.EndInit();
            this.popupContainerControlAHV.ResumeLayout(false);
            this.popupContainerControlAHV.PerformLayout();
            this.lookUpVersicherungen.Properties.EndInit();
            this.gridLookUpEdit1View.EndInit();
            this.lookUpEditBetriebsteil.Properties.EndInit();
            this.gridView1.EndInit();
            this.lookUpCodes.Properties.EndInit();
            this.gridView2.EndInit();
            this.ResumeLayout(false);
        }
    }
}
