/*
 * Lets the user pick an insurance, a person group of that insurance and a code for one UVGZ or KTG
 * wage code, using three chained grid lookups inside a popup. Choosing an insurance loads the
 * non-archived person groups from its history valid on the payroll date. Choosing a group rebuilds
 * the code list, filtered by the group's Left(1) prefix and by what the sibling control of the
 * same family holds, which is read through the parent container. Preselect restores all three
 * values from a mapping model and clears archived groups or codes with an error on the popup.
 * ValidateData gates the OK button, and GetIdMappingContainerEntry turns the current selection
 * into the mapping entry that the base class works with.
 */
#region

using System;
using System.Linq;
using Commons;
using static Commons.API.Data;
using Commons.API.i18n;
using CommonsUI;
using CommonsUI.Decorators;
using DevExpress.Xpo;
using NLog;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SM2.BIZ.Model;
using SM2.Forms;
using SM2.Properties;

#endregion

namespace SM2.UserControls
{
    
    public class XtraUserControlMitarbeiterUVGZ_KTG : XtraUserControlMitarbeiterBase
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        
        /// <summary>
        /// Supplies the person group lists for an insurance history and the fallback group lookup
        /// in FallbackCurrentFv.
        /// </summary>
        private readonly FirmaVersicherungDao _firmaVersicherungDao = Bootstrapper.GetInstance<FirmaVersicherungDao>();
        /// <summary>
        /// Resolves the dynahv row by key when GetIdMappingContainerEntry builds the mapping entry.
        /// </summary>
        private readonly DynAHV _dynAhvDao = Bootstrapper.GetInstance<DynAHV>();
        /// <summary>
        /// Asks the parent container for the selection of the control that holds the other wage
        /// code in this control's family, passing this control along. KTG controls query the two
        /// KTG codes and UVGZ controls the two UVGZ codes; any other wage code yields null.
        /// FilterCodesAfterSelection uses the result to hide a code that is already taken.
        /// </summary>
        private readonly Func<bool, bool, VersicherungControlsContainer, XtraUserControlMitarbeiterBase, BIZ.Dao.IdMappingContainerEntry> GetControlValue = (bool isKtg, bool isUvgz, VersicherungControlsContainer parent, XtraUserControlMitarbeiterBase control) => {
            // if its control type is the same as this one, retrieve the other's value
            if (isKtg)
            {
                return parent.GetControlValue(
                    LohncodePerson._5005_KTG_Unfall,
                    LohncodePerson._5017_KTG_Krankheit,
                    control);
            }
            if (isUvgz)
            {
                return parent.GetControlValue(
                    LohncodePerson._5014_UVGZ_Normal,
                    LohncodePerson._5016_UVGZ_KU,
                    control);
            }

            return null;
        };
        /// <summary>
        /// True when a code item matches a mapping entry on all three of insurance id, dynahv key
        /// and code. A null Ahv on the entry compares as null, so it matches only an item whose
        /// GetFkDynAhv is also null.
        /// </summary>
        private readonly Func<IVersicherungItem, BIZ.Dao.IdMappingContainerEntry, bool> IsSameItem = (item, entry) => item.VersicherungId == entry.VersKey &&
                                                                                                      item.GetFkDynAhv() ==
                                                                                                      entry.Ahv?.Key_dynahv &&
                                                                                                      item.Code == entry.VersCode;

        public XtraUserControlMitarbeiterUVGZ_KTG()
        {
            InitializeComponent();
            // we always want to use the i18n texts, not the "non i18n" columns
            new I18nGridViewDecorator(gridLookUpEdit1View).UseI18nBezeichnung();
            new I18nGridViewDecorator(gridView1).UseI18nBezeichnung();
            new I18nGridViewDecorator(gridView2).UseI18nBezeichnung();

            // Registers the insurance lookup and the popup editor with the base class.
            VersicherungControl(lookUpVersicherungen);
            PopupContainerEdit(popupContainerEdit);
            VersicherungNullable(true);
        }

        /// <summary>
        /// Builds the entry from the current selection, or returns null when no insurance is
        /// chosen. Without a selected code, -1 is passed as the dynahv key and the lohncode key
        /// stays null. The selected person group, possibly null, is the last argument, and
        /// FilterCodesAfterSelection reads it back as FirmaVers.
        /// </summary>
        public override BIZ.Dao.IdMappingContainerEntry GetIdMappingContainerEntry()
        {
            BIZ.sal_versicherungen selectedVersicherung = GetSelectedVersicherung();
            if (selectedVersicherung == null)
            {
                return null;
            }
            
            IVersicherungItem selectedCode = this.GetSelectedCode();
            sal_firmaversicherungen selectedPg = GetSelectedPG();
            int? fkDynAhv = selectedCode?.GetFkDynAhv();
            sal_dynahv dynAhv = _dynAhvDao.ByPk(fkDynAhv ?? -1);
            
            return new BIZ.Dao.IdMappingContainerEntry(selectedVersicherung.Id, this.Lohncode,
                Convert.ToString(dynAhv?.Code),selectedVersicherung.VersTyp,
                selectedCode?.GetLohnCodeKey(), dynAhv, null, null, null, null, selectedPg);
        }

        protected override void ResetSelection()
        {
            lookUpVersicherungen.EditValue = null;
            lookUpCodes.EditValue = null;
            lookUpEditPG.EditValue = null;
        }

        /// <summary>
        /// Raised from NotifyListeners, with the code lookup as sender.
        /// </summary>
        public event EventHandler<CodeEventArgs> OnCodeChanged;

        /// <summary>
        /// After the base notification, reports this control's wage code, the chosen code (an empty
        /// string when none) and the insurance key (-1 when no insurance is selected).
        /// </summary>
        protected override void NotifyListeners()
        {
            base.NotifyListeners();
            IVersicherungItem selectedCode = GetSelectedCode();
            BIZ.sal_versicherungen selectedVersicherung = GetSelectedVersicherung();
            OnCodeChanged?.Invoke(lookUpCodes,
                new CodeEventArgs(Lohncode, selectedCode != null ? selectedCode.Code : string.Empty,
                    selectedVersicherung?.key_versicherung ?? -1));
        }
        
        /// <summary>
        /// Family checks that decide which pair of wage codes the insurance list and the sibling
        /// lookup cover.
        /// </summary>
        private bool isUVGZ() => Lohncode.Equals(LohncodePerson._5014_UVGZ_Normal) ||
                                 Lohncode.Equals(LohncodePerson._5016_UVGZ_KU);
        private bool isKTG() => Lohncode.Equals(LohncodePerson._5005_KTG_Unfall) ||
                                Lohncode.Equals(LohncodePerson._5017_KTG_Krankheit);

        /// <summary>
        /// Lists the insurances for both wage codes of this control's family, so UVGZ Normal and
        /// UVGZ KU controls offer the same insurances. The family is decided by the Lohncode field,
        /// not by lc. Any other wage code throws, with lc in the message.
        /// </summary>
        protected override XPCollection<BIZ.sal_versicherungen> GetCurrentVersicherungen(LohncodePerson lc)
        {
            if (isUVGZ()) return _versicherungDao.GetVersicherungen(new List<LohncodePerson> { LohncodePerson._5014_UVGZ_Normal, LohncodePerson._5016_UVGZ_KU });
            if (isKTG())  return _versicherungDao.GetVersicherungen(new List<LohncodePerson> { LohncodePerson._5005_KTG_Unfall, LohncodePerson._5017_KTG_Krankheit });

            throw new Exception(string.Format("Lohncode {0} is not supported in XtraUserControlMitarbeiterUVGZ_KTG", lc));
        }

        /// <summary>
        /// Fills the code list only when an insurance is selected. The list is filtered by the
        /// selected group's Left(1) prefix; with no group chosen, FilterCodesAfterSelection turns
        /// the list into null.
        /// </summary>
        protected override void InitAdditionalComponents(XPCollection<BIZ.sal_versicherungen> versicherungen, LohncodeHistMappingModel model)
        {
            if (GetSelectedVersicherung() is null)
            {
                return;
            }
            
            sal_firmaversicherungen selectedPg = GetSelectedPG();
            lookUpCodes.Properties.DataSource =
                FilterVersicherungItemsByCode(GetVersicherungItems(), selectedPg?.PG?.Left(1));
        }

        /// <summary>
        /// Applies the base prefix filter first, then drops the code the sibling control already
        /// uses. Returns null when no person group is selected.
        /// </summary>
        protected override List<IVersicherungItem> FilterVersicherungItemsByCode(List<IVersicherungItem> source,
            string code, bool filter = true)
        {
            List<IVersicherungItem> base_filtered = base.FilterVersicherungItemsByCode(source, code, filter);
            return FilterCodesAfterSelection(base_filtered);
        }

        
        /// <summary>
        /// Returns the selected person group, or null both for an empty value and for the
        /// nullable-list placeholder DatasourceWithNullableEntry.NullObject.
        /// </summary>
        private BIZ.sal_firmaversicherungen GetSelectedPG()
        {
            if (lookUpEditPG.EditValue != null && lookUpEditPG.EditValue != DatasourceWithNullableEntry.NullObject)
            {
                return (BIZ.sal_firmaversicherungen)lookUpEditPG.EditValue;
            }

            return null;
        }

        /// <summary>
        /// Same rule as GetSelectedPG, applied to the code lookup; the cast expects the lookup's
        /// value to be the item itself.
        /// </summary>
        private IVersicherungItem GetSelectedCode()
        {
            if (lookUpCodes.EditValue != null && lookUpCodes.EditValue != DatasourceWithNullableEntry.NullObject)
            {
                return (IVersicherungItem)lookUpCodes.EditValue;
            }

            return null;
        }

        /// <summary>
        /// Restores the selection for this wage code from the first matching model entry. With no
        /// entry, or an entry without an insurance, group and code are cleared and validation still
        /// runs, so the OK button and the error texts match the empty state. Otherwise the group
        /// list comes from the history returned by GetVersHistory and a group is picked. The code
        /// is chosen last, because FilterAndSelectCode filters by the selected group.
        /// </summary>
        protected override void Preselect(LohncodeHistMappingModel model)
        {
            // Clears any archive error left by an earlier preselect before the checks below may
            // set a new one.
            popupContainerEdit.ErrorText = null;
            LohncodeHistMappingModelEntry entry = model.FindByVersCtrl(Lohncode).FirstOrDefault();
            if (entry is null)
            {
                lookUpEditPG.EditValue = null;
                lookUpCodes.EditValue = null;

                AreDataValid();
                return;
            }

            lookUpVersicherungen.EditValue = entry.FkVersicherung;
            if (entry.FkVersicherung is null)
            {
                lookUpEditPG.EditValue = null;
                lookUpCodes.EditValue = null;

                AreDataValid();
                return;
            }

            IXPSimpleObject actualData =
                GetVersHistory(entry.FkVersicherung);
            sal_firmaversicherungen fvEntry = entry.FkFirmaVers;

            XPCollection<sal_firmaversicherungen> collection = _firmaVersicherungDao.GridData((sal_versicherungenHist)actualData);
            // Only non-archived groups are offered, but fvEntry may still be archived; that case
            // is rejected below.
            lookUpEditPG.Properties.DataSource = collection.Where(x => !x.Archived).ToList();
            // An entry with no stored group falls back to one derived from its code.
            if (fvEntry is null)
            {
                fvEntry = FallbackCurrentFv(entry, (sal_versicherungenHist)actualData);
            }
            
            // An archived group is reported on the popup and not selected. With no group,
            // FilterAndSelectCode then leaves the code list and the code empty.
            if (fvEntry is not null && fvEntry.Archived)
            {
                string errText = string.Format(Resources.XtraUserControlMitarbeiterUVGZ_KTG_Preselect_Die_verwendete_Personengruppe__0__wurde_archiviert__bitte_eine_neue_Zeitlinie_mit_gültigem_Code_in_der_Mandaten_BasisTabelle_erfassen, fvEntry.PG.SecureTrim());
                popupContainerEdit.ErrorText = errText;
                fvEntry = null;
            }

            lookUpEditPG.EditValue = fvEntry;
            FilterAndSelectCode(entry);

            AreDataValid();
        }

        /// <summary>
        /// Derives the person group from the code's second character when the code is exactly two
        /// characters long. For "A3", the digit 3 is passed with the history key to GetPGItem. A
        /// non-digit second character makes Convert.ToInt32 throw a FormatException, and any other
        /// length returns null.
        /// </summary>
        private sal_firmaversicherungen FallbackCurrentFv(LohncodeHistMappingModelEntry entry, sal_versicherungenHist versHistory)
        {
            if (entry is not null && !string.IsNullOrEmpty(entry.VersCode) && entry.VersCode.Length == 2)
            {
                int lastDigit = Convert.ToInt32(entry.VersCode.Substring(1, 1));
                return _firmaVersicherungDao.GetPGItem(versHistory.key_versicherungshist, lastDigit);
            }
            return null;
        }

        /// <summary>
        /// Reads the group straight from the lookup's edit value, not through GetSelectedPG, before
        /// validating.
        /// </summary>
        protected override bool AreDataValid()
        {
            BIZ.sal_versicherungen selected = GetSelectedVersicherung();
            BIZ.sal_firmaversicherungen pg = (BIZ.sal_firmaversicherungen)lookUpEditPG.EditValue;
            IVersicherungItem item = GetSelectedCode();
            
            return ValidateData(selected, pg, item);
        }

        /// <summary>
        /// Shows "insurance : group - code", with the code trimmed, only when all three are chosen;
        /// otherwise shows the popup's null text.
        /// </summary>
        protected override string GetPopupText()
        {
            string pop = popupContainerEdit.Properties.NullText;

            BIZ.sal_versicherungen selectedVersicherung = GetSelectedVersicherung();
            sal_firmaversicherungen selectedPg = GetSelectedPG();
            IVersicherungItem selectedCode = GetSelectedCode();

            if (selectedVersicherung is not null && selectedPg is not null && selectedCode is not null)
            {
                pop = I18nUtils.GetBezeichnung(selectedVersicherung)
                            + " : "
                            + I18nUtils.GetBezeichnung(selectedPg)
                            + " - "
                            + selectedCode.Code.SecureTrim();
            }

            return pop;
        }

        /// <summary>
        /// Builds the same text as GetPopupText, but returns an empty tooltip instead of the null
        /// text when the selection is incomplete.
        /// </summary>
        protected override string GetPopupTooltipText()
        {
            _ = popupContainerEdit.Properties.NullText;

            BIZ.sal_versicherungen selectedVersicherung = GetSelectedVersicherung();
            sal_firmaversicherungen selectedPg = GetSelectedPG();
            IVersicherungItem selectedCode = GetSelectedCode();

            if (selectedVersicherung is not null && selectedPg is not null && selectedCode is not null)
            {
                return I18nUtils.GetBezeichnung(selectedVersicherung)
                            + " : "
                            + I18nUtils.GetBezeichnung(selectedPg)
                            + " - "
                            + selectedCode.Code.SecureTrim();
            }

            return string.Empty;
        }

        /// <summary>
        /// Each lookup's display text comes from the base RenderObject, with a renderer for its
        /// item type.
        /// </summary>
        private void lookUpVersicherungen_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            RenderObject<BIZ.sal_versicherungen>(sender, e, RenderVersicherung);
        }

        private void lookUpCodes_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            RenderObject<IVersicherungItem>(sender, e, RenderAHVItemWithCode);
        }

        private void lookUpEditPG_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            RenderObject<sal_firmaversicherungen>(sender, e, RenderFirmaVersicherung);
        }

        /// <summary>
        /// OK only saves; ValidateData and the EditValueChanged handlers enable and disable the
        /// button.
        /// </summary>
        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Resets errors and enables OK, then applies the rule. Nothing chosen is valid and means
        /// no mapping. Once an insurance is chosen, both a group and a code are required. Example:
        /// insurance and group set but code missing marks only the code lookup and disables OK. A
        /// group or code without an insurance passes.
        /// </summary>
        private bool ValidateData(sal_versicherungen versicherung, sal_firmaversicherungen firmaVersicherung, IVersicherungItem code)
        {
            lookUpEditPG.ErrorText = null;
            lookUpCodes.ErrorText = null;
            
            simpleButtonOK.Enabled = true;

            bool ret = true;

            if (versicherung is null && firmaVersicherung is null && code is null)
            {
                return ret;
            }

            if (versicherung is not null)
            {
                if (firmaVersicherung is null)
                {
                    lookUpEditPG.ErrorText = PLEASE_CHOOSE;
                    ret = false;
                }

                if (code is null)
                {
                    lookUpCodes.ErrorText = PLEASE_CHOOSE;
                    ret = false;
                }
            }

            simpleButtonOK.Enabled = ret;
            return ret;
        }

        private void popupContainerEdit_BeforePopup(object sender, EventArgs e)
        {
            InitForm();
        }

        /// <summary>
        /// Cascades an insurance change. With no insurance, both dependent lookups are emptied and
        /// show NOT_DEFINED. Otherwise the group list is loaded from the insurance history valid on
        /// the payroll's Abrechnungsdatum, limited to non-archived groups, and a group is
        /// preselected through GetItemIfIsTheOnlyOne.
        /// </summary>
        private void lookUpVersicherungen_EditValueChanged(object sender, EventArgs e)
        {
            simpleButtonOK.Enabled = true;
            GridLookUpEdit lookup = (GridLookUpEdit)sender;

            BIZ.sal_versicherungen selectedVersicherung = this.GetSelectedVersicherung();
            if (selectedVersicherung is null)
            {
                lookup.EditValue = null;
                lookUpEditPG.Properties.NullText = NOT_DEFINED;
                lookUpEditPG.EditValue = null;
                lookUpEditPG.Properties.DataSource = null;

                lookUpCodes.Properties.NullText = NOT_DEFINED;
                lookUpCodes.EditValue = null;
                lookUpCodes.Properties.DataSource = null;
            }
            else
            {
                lookUpEditPG.Properties.NullText = PLEASE_CHOOSE;
                lookUpCodes.Properties.NullText = PLEASE_CHOOSE;
                sal_versicherungenHist actualData =
                    VersicherungsHistory.GetActualData(selectedVersicherung.key_versicherung, Lohnlauf.Abrechnungsdatum);
                
                // only non archived entries for new selections
                XPCollection<sal_firmaversicherungen> collection = _firmaVersicherungDao.GridData(actualData);
                lookUpEditPG.Properties.DataSource = collection.Where(x => !x.Archived).ToList();
                lookUpEditPG.EditValue = GetItemIfIsTheOnlyOne(collection);
            }
        }

        /// <summary>
        /// A new group invalidates the previous code: the code list is rebuilt from the new group's
        /// prefix and the sibling filter, and the code is cleared.
        /// </summary>
        private void lookUpEditPG_EditValueChanged(object sender, EventArgs e)
        {
            simpleButtonOK.Enabled = true;
            if (GetSelectedVersicherung() is null)
            {
                lookUpCodes.Properties.NullText = NOT_DEFINED;
                lookUpCodes.Properties.DataSource = null;
                lookUpCodes.EditValue = null;
                return;
            }

            lookUpCodes.Properties.NullText = PLEASE_CHOOSE;
            
            sal_firmaversicherungen selectedPg = this.GetSelectedPG();
            var filtered = FilterVersicherungItemsByCode(GetVersicherungItems(),selectedPg?.PG?.Left(1)) ;
            lookUpCodes.Properties.DataSource = filtered;
            lookUpCodes.EditValue = null;
        }

        /// <summary>
        /// Re-enables OK on every code change; ValidateData may disable it again when it next runs.
        /// </summary>
        private void lookUpCodes_EditValueChanged(object sender, EventArgs e)
        {
            simpleButtonOK.Enabled = true;
        }

        /// <summary>
        /// Fills the code list for the selected group and picks the item whose code equals the
        /// entry's VersCode. An archived match is reported on the popup and left unselected. When
        /// no group is selected, the list is null and nothing is picked.
        /// </summary>
        private void FilterAndSelectCode(LohncodeHistMappingModelEntry entry)
        {
            sal_firmaversicherungen selectedPg = this.GetSelectedPG();
            var filtered = FilterVersicherungItemsByCode(GetVersicherungItems(),selectedPg?.PG?.Left(1)) ;
            lookUpCodes.Properties.DataSource = filtered;
            
            IVersicherungItem entryByCode = filtered?.FirstOrDefault(item => item.Code == entry.VersCode);
            if (entryByCode is not null && entryByCode.Archiviert)
            {
                string errText = string.Format(Resources.XtraUserControlMitarbeiterUVGZ_KTG_FilterAndSelectCode_Das_verwendete_Code__0__wurde_archiviert__bitte_eine_neue_Zeitlinie_mit_gültigem_Code_in_der_Mandaten_BasisTabelle_erfassen, entryByCode.Code.SecureTrim());
                popupContainerEdit.ErrorText = errText;
                entryByCode = null;
            }
            
            lookUpCodes.EditValue = entryByCode;
        }

        /// <summary>
        /// Hides the code the sibling control of the same family already uses when both controls
        /// point to the same insurance. Example: UVGZ Normal and UVGZ KU are both on insurance 7
        /// and the sibling holds code A1, so the A1 item is removed here. The list stays whole when
        /// this control has no insurance, the sibling has nothing, the insurances differ, or the
        /// exception below applies.
        /// </summary>
        private List<IVersicherungItem> FilterCodesAfterSelection(List<IVersicherungItem> source)
        {
            if (GetSelectedPG() is null)
            {
                return null; // no pg = no code possible
            }
            
            // This control's own current selection, or null when no insurance is chosen.
            BIZ.Dao.IdMappingContainerEntry newValue = this.GetIdMappingContainerEntry();
            BIZ.Dao.IdMappingContainerEntry otherValue =
                this.GetControlValue(this.isKTG(), this.isUVGZ(), this._parent, this);
            
            if (newValue != null && otherValue != null && otherValue.VersKey == newValue.VersKey)
            {
                // Keeps every code only when three conditions all hold: the group numbers differ,
                // the groups' insurances differ, and both sides have non-null dynahv rows with
                // different ids.
                if (otherValue.FirmaVers?.Id.codenummer != newValue.FirmaVers?.Id.codenummer &&
                    otherValue.FirmaVers?.Id.fk_versicherung != newValue.FirmaVers?.Id.fk_versicherung &&
                    otherValue.Ahv is not null && newValue.Ahv is not null && otherValue.Ahv.Id != newValue.Ahv.Id)
                {
                    return source;
                }

                return source.Where(x => !this.IsSameItem(x, otherValue)).ToList();
            }
            
            return source;
        }

        /// <summary>
        /// Disposes the component container before the base class disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The only public editor; every other control sits inside popupContainerControlAHV, which
        /// this editor opens.
        /// </summary>
        public DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControlAHV;
        private DevExpress.XtraEditors.LabelControl labelVersicherung;
        private DevExpress.XtraEditors.LabelControl labelCode;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.LabelControl labelControlPG;
        private DevExpress.XtraEditors.GridLookUpEdit lookUpVersicherungen;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colkey_versicherung;
        private DevExpress.XtraGrid.Columns.GridColumn colkuerzel;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung0;
        private DevExpress.XtraEditors.GridLookUpEdit lookUpEditPG;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GridLookUpEdit lookUpCodes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn PG;
        private DevExpress.XtraGrid.Columns.GridColumn Bezeichnung0;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBezeichnung0;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung1;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung2;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung3;
        private DevExpress.XtraGrid.Columns.GridColumn Bezeichnung1;
        private DevExpress.XtraGrid.Columns.GridColumn Bezeichnung2;
        private DevExpress.XtraGrid.Columns.GridColumn Bezeichnung3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBezeichnung1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBezeichnung2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBezeichnung3;

        /// <summary>
        /// Layout setup: the three grid lookups use ValueMember "This", so their edit values are
        /// the row objects that GetSelectedPG and GetSelectedCode cast back. The popup closes
        /// neither on lost focus nor on outside clicks. The group list is sorted ascending by PG
        /// and the code list by Code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraUserControlMitarbeiterUVGZ_KTG));
            this.popupContainerEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControlAHV = new DevExpress.XtraEditors.PopupContainerControl();
            this.labelControlPG = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.labelCode = new DevExpress.XtraEditors.LabelControl();
            this.labelVersicherung = new DevExpress.XtraEditors.LabelControl();
            this.lookUpVersicherungen = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colkey_versicherung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkuerzel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnung0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnung1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnung2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnung3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lookUpEditPG = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Bezeichnung0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Bezeichnung1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Bezeichnung2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Bezeichnung3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lookUpCodes = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBezeichnung0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBezeichnung1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBezeichnung2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBezeichnung3 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControlAHV)).BeginInit();
            this.popupContainerControlAHV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpVersicherungen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpCodes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // popupContainerEdit
            // 
            resources.ApplyResources(this.popupContainerEdit, "popupContainerEdit");
            this.popupContainerEdit.Name = "popupContainerEdit";
            this.popupContainerEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("popupContainerEdit.Properties.Buttons"))))});
            this.popupContainerEdit.Properties.CloseOnLostFocus = false;
            this.popupContainerEdit.Properties.CloseOnOuterMouseClick = false;
            this.popupContainerEdit.Properties.NullText = resources.GetString("popupContainerEdit.Properties.NullText");
            this.popupContainerEdit.Properties.PopupControl = this.popupContainerControlAHV;
            this.popupContainerEdit.BeforePopup += new System.EventHandler(this.popupContainerEdit_BeforePopup);
            // 
            // popupContainerControlAHV
            // 
            resources.ApplyResources(this.popupContainerControlAHV, "popupContainerControlAHV");
            this.popupContainerControlAHV.Controls.Add(this.labelControlPG);
            this.popupContainerControlAHV.Controls.Add(this.simpleButtonOK);
            this.popupContainerControlAHV.Controls.Add(this.labelCode);
            this.popupContainerControlAHV.Controls.Add(this.labelVersicherung);
            this.popupContainerControlAHV.Controls.Add(this.lookUpVersicherungen);
            this.popupContainerControlAHV.Controls.Add(this.lookUpEditPG);
            this.popupContainerControlAHV.Controls.Add(this.lookUpCodes);
            this.popupContainerControlAHV.Name = "popupContainerControlAHV";
            // 
            // labelControlPG
            // 
            resources.ApplyResources(this.labelControlPG, "labelControlPG");
            this.labelControlPG.Name = "labelControlPG";
            // 
            // simpleButtonOK
            // 
            resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
            this.simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // labelCode
            // 
            resources.ApplyResources(this.labelCode, "labelCode");
            this.labelCode.Name = "labelCode";
            // 
            // labelVersicherung
            // 
            resources.ApplyResources(this.labelVersicherung, "labelVersicherung");
            this.labelVersicherung.Name = "labelVersicherung";
            // 
            // lookUpVersicherungen
            // 
            resources.ApplyResources(this.lookUpVersicherungen, "lookUpVersicherungen");
            this.lookUpVersicherungen.Name = "lookUpVersicherungen";
            this.lookUpVersicherungen.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookUpVersicherungen.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.lookUpVersicherungen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpVersicherungen.Properties.Buttons"))))});
            this.lookUpVersicherungen.Properties.DisplayMember = "DescriptionTyp";
            this.lookUpVersicherungen.Properties.NullText = resources.GetString("lookUpVersicherungen.Properties.NullText");
            this.lookUpVersicherungen.Properties.PopupView = this.gridLookUpEdit1View;
            this.lookUpVersicherungen.Properties.ValueMember = "This";
            this.lookUpVersicherungen.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.lookUpVersicherungen_CustomDisplayText);
            this.lookUpVersicherungen.EditValueChanged += new System.EventHandler(this.lookUpVersicherungen_EditValueChanged);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colkey_versicherung,
            this.colkuerzel,
            this.colbezeichnung0,
            this.colbezeichnung1,
            this.colbezeichnung2,
            this.colbezeichnung3});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colkey_versicherung
            // 
            this.colkey_versicherung.FieldName = "key_versicherung";
            this.colkey_versicherung.Name = "colkey_versicherung";
            // 
            // colkuerzel
            // 
            this.colkuerzel.FieldName = "DescriptionTyp";
            this.colkuerzel.Name = "colkuerzel";
            this.colkuerzel.OptionsColumn.AllowEdit = false;
            this.colkuerzel.OptionsColumn.ShowCaption = false;
            resources.ApplyResources(this.colkuerzel, "colkuerzel");
            // 
            // colbezeichnung0
            // 
            this.colbezeichnung0.FieldName = "Bezeichnung0";
            this.colbezeichnung0.Name = "colbezeichnung0";
            this.colbezeichnung0.OptionsColumn.AllowEdit = false;
            this.colbezeichnung0.OptionsColumn.ShowCaption = false;
            resources.ApplyResources(this.colbezeichnung0, "colbezeichnung0");
            // 
            // colbezeichnung1
            // 
            resources.ApplyResources(this.colbezeichnung1, "colbezeichnung1");
            this.colbezeichnung1.FieldName = "Bezeichnung1";
            this.colbezeichnung1.Name = "colbezeichnung1";
            this.colbezeichnung1.OptionsColumn.AllowEdit = false;
            this.colbezeichnung1.OptionsColumn.ShowCaption = false;
            // 
            // colbezeichnung2
            // 
            resources.ApplyResources(this.colbezeichnung2, "colbezeichnung2");
            this.colbezeichnung2.FieldName = "Bezeichnung2";
            this.colbezeichnung2.Name = "colbezeichnung2";
            this.colbezeichnung2.OptionsColumn.AllowEdit = false;
            this.colbezeichnung2.OptionsColumn.ShowCaption = false;
            // 
            // colbezeichnung3
            // 
            resources.ApplyResources(this.colbezeichnung3, "colbezeichnung3");
            this.colbezeichnung3.FieldName = "Bezeichnung3";
            this.colbezeichnung3.Name = "colbezeichnung3";
            this.colbezeichnung3.OptionsColumn.AllowEdit = false;
            this.colbezeichnung3.OptionsColumn.ShowCaption = false;
            // 
            // lookUpEditPG
            // 
            resources.ApplyResources(this.lookUpEditPG, "lookUpEditPG");
            this.lookUpEditPG.Name = "lookUpEditPG";
            this.lookUpEditPG.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditPG.Properties.Buttons"))))});
            this.lookUpEditPG.Properties.DisplayMember = "PG";
            this.lookUpEditPG.Properties.NullText = resources.GetString("lookUpEditPG.Properties.NullText");
            this.lookUpEditPG.Properties.PopupView = this.gridView1;
            this.lookUpEditPG.Properties.ValueMember = "This";
            this.lookUpEditPG.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.lookUpEditPG_CustomDisplayText);
            this.lookUpEditPG.EditValueChanged += new System.EventHandler(this.lookUpEditPG_EditValueChanged);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.PG,
            this.Bezeichnung0,
            this.Bezeichnung1,
            this.Bezeichnung2,
            this.Bezeichnung3});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowColumnHeaders = false;
            this.gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.PG, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // PG
            // 
            resources.ApplyResources(this.PG, "PG");
            this.PG.FieldName = "PG";
            this.PG.Name = "PG";
            // 
            // Bezeichnung0
            // 
            resources.ApplyResources(this.Bezeichnung0, "Bezeichnung0");
            this.Bezeichnung0.FieldName = "Bezeichnung0";
            this.Bezeichnung0.Name = "Bezeichnung0";
            // 
            // Bezeichnung1
            // 
            resources.ApplyResources(this.Bezeichnung1, "Bezeichnung1");
            this.Bezeichnung1.FieldName = "Bezeichnung1";
            this.Bezeichnung1.Name = "Bezeichnung1";
            this.Bezeichnung1.OptionsColumn.AllowEdit = false;
            this.Bezeichnung1.OptionsColumn.ShowCaption = false;
            // 
            // Bezeichnung2
            // 
            resources.ApplyResources(this.Bezeichnung2, "Bezeichnung2");
            this.Bezeichnung2.FieldName = "Bezeichnung2";
            this.Bezeichnung2.Name = "Bezeichnung2";
            this.Bezeichnung2.OptionsColumn.AllowEdit = false;
            this.Bezeichnung2.OptionsColumn.ShowCaption = false;
            // 
            // Bezeichnung3
            // 
            resources.ApplyResources(this.Bezeichnung3, "Bezeichnung3");
            this.Bezeichnung3.FieldName = "Bezeichnung3";
            this.Bezeichnung3.Name = "Bezeichnung3";
            this.Bezeichnung3.OptionsColumn.AllowEdit = false;
            this.Bezeichnung3.OptionsColumn.ShowCaption = false;
            // 
            // lookUpCodes
            // 
            resources.ApplyResources(this.lookUpCodes, "lookUpCodes");
            this.lookUpCodes.Name = "lookUpCodes";
            this.lookUpCodes.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.lookUpCodes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpCodes.Properties.Buttons"))))});
            this.lookUpCodes.Properties.DisplayMember = "Code";
            this.lookUpCodes.Properties.NullText = resources.GetString("lookUpCodes.Properties.NullText");
            this.lookUpCodes.Properties.PopupView = this.gridView2;
            this.lookUpCodes.Properties.ValueMember = "This";
            this.lookUpCodes.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.lookUpCodes_CustomDisplayText);
            this.lookUpCodes.EditValueChanged += new System.EventHandler(this.lookUpCodes_EditValueChanged);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnCode,
            this.gridColumnBezeichnung0,
            this.gridColumnBezeichnung1,
            this.gridColumnBezeichnung2,
            this.gridColumnBezeichnung3});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowColumnHeaders = false;
            this.gridView2.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnCode, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumnCode
            // 
            resources.ApplyResources(this.gridColumnCode, "gridColumnCode");
            this.gridColumnCode.FieldName = "Code";
            this.gridColumnCode.Name = "gridColumnCode";
            // 
            // gridColumnBezeichnung0
            // 
            resources.ApplyResources(this.gridColumnBezeichnung0, "gridColumnBezeichnung0");
            this.gridColumnBezeichnung0.FieldName = "Bezeichnung0";
            this.gridColumnBezeichnung0.Name = "gridColumnBezeichnung0";
            // 
            // gridColumnBezeichnung1
            // 
            resources.ApplyResources(this.gridColumnBezeichnung1, "gridColumnBezeichnung1");
            this.gridColumnBezeichnung1.FieldName = "Bezeichnung1";
            this.gridColumnBezeichnung1.Name = "gridColumnBezeichnung1";
            this.gridColumnBezeichnung1.OptionsColumn.AllowEdit = false;
            this.gridColumnBezeichnung1.OptionsColumn.ShowCaption = false;
            // 
            // gridColumnBezeichnung2
            // 
            resources.ApplyResources(this.gridColumnBezeichnung2, "gridColumnBezeichnung2");
            this.gridColumnBezeichnung2.FieldName = "Bezeichnung2";
            this.gridColumnBezeichnung2.Name = "gridColumnBezeichnung2";
            this.gridColumnBezeichnung2.OptionsColumn.AllowEdit = false;
            this.gridColumnBezeichnung2.OptionsColumn.ShowCaption = false;
            // 
            // gridColumnBezeichnung3
            // 
            resources.ApplyResources(this.gridColumnBezeichnung3, "gridColumnBezeichnung3");
            this.gridColumnBezeichnung3.FieldName = "Bezeichnung3";
            this.gridColumnBezeichnung3.Name = "gridColumnBezeichnung3";
            this.gridColumnBezeichnung3.OptionsColumn.AllowEdit = false;
            this.gridColumnBezeichnung3.OptionsColumn.ShowCaption = false;
            // 
            // XtraUserControlMitarbeiterUVGZ_KTG
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.popupContainerControlAHV);
            this.Controls.Add(this.popupContainerEdit);
            this.Name = "XtraUserControlMitarbeiterUVGZ_KTG";
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControlAHV)).EndInit();
            this.popupContainerControlAHV.ResumeLayout(false);
            this.popupContainerControlAHV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpVersicherungen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpCodes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
