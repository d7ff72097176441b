/*
 * Provides a popup editor where the user picks an insurance, one of its codes and a deduction type
 * (Abzugsart), and turns that choice into an IdMappingContainerEntry. Choosing an insurance
 * reloads its non-archived codes. Choosing a code narrows the deduction types to those with the
 * same trimmed code and selects one on its own when the filter leaves a single item. Preselect
 * restores a saved choice from a mapping model, ValidateData decides whether the OK button is
 * enabled, and NotifyListeners passes the current three selections to OnCodeChanged subscribers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using static Commons.API.Data;
using CommonsUI;
using CommonsUI.Decorators;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using NLog;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.Model;
using SM2.Properties;

namespace SM2.UserControls
{
    public partial class XtraUserControlMitarbeiterBVG : XtraUserControlMitarbeiterBase
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public XtraUserControlMitarbeiterBVG()
        {
            InitializeComponent();

            // These calls use the grid views and editors built by InitializeComponent, so they
            // must stay after it or they would get null controls.
            new I18nGridViewDecorator(gridLookUpEdit1View).UseI18nBezeichnung();
            new I18nGridViewDecorator(gridView2).UseI18nBezeichnung();
            new I18nGridViewDecorator(gridView1).UseI18nBezeichnung();

            VersicherungControl(lookUpVersicherungen);
            PopupContainerEdit(popupContainerEdit);
        }

        public IVersicherungItem SelectedCodeOnCtrl1 { get; set; }

        /// <summary>
        /// Returns null when no insurance is chosen; code and deduction type may still be null and
        /// then reach the entry as null values.
        /// </summary>
        public override IdMappingContainerEntry GetIdMappingContainerEntry()
        {
            var vers = GetSelectedVersicherung();
            if (vers == null)
                return null;

            var selectedCode = GetSelectedCode();
            var abzugsArt = GetSelectedAbzugsArt();

            return new IdMappingContainerEntry(vers.Id, base.Lohncode, selectedCode?.Code, vers.VersTyp,
                                               abzugsArt?.GetLohnCodeKey(), selectedCode);
        }

        /// <summary>
        /// Clearing the insurance first runs its change handler when it held a value, which also
        /// empties the code list; the two lines after it then make sure both dependent editors are
        /// empty as well.
        /// </summary>
        protected override void ResetSelection()
        { 
            lookUpVersicherungen.EditValue = null;
            lookUpCodes.EditValue = null;
            lookUpEditAbzugsart.EditValue = null;
        }

        /// <summary>
        /// Raised from NotifyListeners with the deduction-type editor as sender; any of the
        /// selections in the event args can be null.
        /// </summary>
        public event EventHandler<BvgEventArgs> OnCodeChanged;
        public sal_dynahv SelectedVersCode { get; set; }
        public sal_versicherungen SelectedVersicherungOnCtrl1 { get; set; }

        protected override void NotifyListeners()
        {
            base.NotifyListeners();

            var selectedAhvParent = GetSelectedCode();
            var selectedVersicherung = GetSelectedVersicherung();
            var selectedAbzugsArt = GetSelectedAbzugsArt();

            OnCodeChanged?.Invoke(lookUpEditAbzugsart, new BvgEventArgs(Lohncode, selectedAhvParent, selectedVersicherung, selectedAbzugsArt));
        }

        /// <summary>
        /// Lohncodes 5003 and 5015 share one query that covers both codes, so either of them lists
        /// the same insurances; every other Lohncode throws.
        /// </summary>
        protected override XPCollection<sal_versicherungen> GetCurrentVersicherungen(LohncodePerson lc)
        {
            switch ((int) lc)
            {
                case 5015:
                case 5003:
                    return _versicherungDao.GetVersicherungen(new List<LohncodePerson>()
                                                              {
                                                                  (LohncodePerson) 5003,
                                                                  (LohncodePerson) 5015
                                                              });
                default:
                    throw new Exception(string.Format("Lohncode {0} is not supported in XtraUserControlMitarbeiterBVG", lc));
            }
        }

        /// <summary>
        /// Restores the saved choice for this Lohncode from the model; only the first matching
        /// entry is used, and the error text is cleared first so an old archive message does not
        /// remain.
        /// </summary>
        protected override void Preselect(LohncodeHistMappingModel model)
        {
            popupContainerEdit.ErrorText = null;
            var entries = model.FindByVersCtrl(Lohncode);
            var entry = entries.FirstOrDefault();
            if (entry != null)
            {
                // When the value changes, this fires lookUpVersicherungen_EditValueChanged, which
                // loads codes by Abrechnungsdatum; the lines below then replace that list with one
                // built from GetVersHistory.
                lookUpVersicherungen.EditValue = entry.FkVersicherung; // Versicherung

                var versicherungItems = GetVersicherungItems();

                // The saved deduction type is found by matching both Zeile and VersCode, so an
                // item with the same code in another row is not picked.
                var bvgItem = versicherungItems.FirstOrDefault(t => t.Zeile == entry.Zeile && t.Code == entry.VersCode);
                lookUpEditAbzugsart.EditValue = bvgItem;

                if (entry.FkVersicherung != null)
                {
                    var dynAhvList = DynAHV.Data(GetVersHistory(entry.FkVersicherung));
                    dynAhvList.Reload();

                    // The editor only offers non-archived codes, but the search below runs on the
                    // full list so an archived saved code can still be found and reported.
                    lookUpCodes.Properties.DataSource = dynAhvList.Where(x => !x.Archived).ToList();

                    var selectedAHVParent = dynAhvList.FirstOrDefault(item => item.Id == bvgItem?.GetFkDynAhv());
                    // An archived saved code is shown as an error on the popup and left
                    // unselected, which makes the user choose a new one.
                    if (selectedAHVParent?.Archived == true)
                    {
                        var errorMessage = string.Format(Resources.XtraUserControlMitarbeiterBVG_Preselect_Das_verwendete_Code__0__wurde_archiviert,
                                                         Commons.Extensions.SecureTrim(selectedAHVParent?.Code));

                        popupContainerEdit.ErrorText = errorMessage;
                        selectedAHVParent = null;
                    }

                    lookUpCodes.EditValue = selectedAHVParent;

                    FilterAndSelectAbzugsArt();
                }
                else 
                {
                    lookUpCodes.EditValue = null;
                    lookUpEditAbzugsart.EditValue = null;
                } 
            }
            else
            {
                lookUpCodes.EditValue = null;
                lookUpVersicherungen.EditValue = null;
            }

            // Runs on every path, including when no entry was found, so listeners always see the
            // state after preselection.
            NotifyListeners();
        }

        protected sal_dynahv GetSelectedCode()
        {
            return (sal_dynahv) lookUpCodes.EditValue;
        }

        protected IVersicherungItem GetSelectedAbzugsArt()
        {
            return (IVersicherungItem) lookUpEditAbzugsart.EditValue;
        }

        #region Popup

        protected override bool AreDataValid()
        {
            var versicherung = GetSelectedVersicherung();
            var selectedAhvParent = GetSelectedCode();
            var selectedAbzugsArt = GetSelectedAbzugsArt();

            return ValidateData(versicherung, selectedAbzugsArt, selectedAhvParent);
        }

        private void lookUpVersicherungen_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            RenderObject<sal_versicherungen>(sender, e, RenderVersicherung);
        }

        private void lookUpCodes_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            RenderObject<sal_dynahv>(sender, e, RenderDynAHVItem);
        }

        private void lookUpEditAbzugsart_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            RenderObject<IVersicherungItem>(sender, e, RenderAHVItem);
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// If nothing is chosen, the data count as valid. Once an insurance is chosen, both the
        /// deduction type and the code are required; for example, with an insurance and a code but
        /// no deduction type, only the deduction-type editor gets PLEASE_CHOOSE and the result is
        /// false. With no insurance, any code or deduction type is accepted.
        /// </summary>
        private bool ValidateData(
            sal_versicherungen versicherung, IVersicherungItem abzugsArt, sal_dynahv codeItem)
        {
            lookUpEditAbzugsart.ErrorText = null;
            lookUpCodes.ErrorText = null;

            simpleButtonOK.Enabled = true;

            bool isValid = true;

            if (versicherung == null && codeItem == null && abzugsArt == null)
                return true;

            if (versicherung != null)
            {
                if (abzugsArt == null)
                {
                    lookUpEditAbzugsart.ErrorText = PLEASE_CHOOSE;
                    isValid = false;
                }


                if (codeItem == null)
                {
                    lookUpCodes.ErrorText = PLEASE_CHOOSE;
                    isValid = false;
                }
            }

            // The OK button follows the result, so Save cannot be clicked while a required field
            // is missing.
            simpleButtonOK.Enabled = isValid;

            return isValid;
        }

        protected override string GetPopupText()
        {
            var versicherung = GetSelectedVersicherung();
            var abzugsArt = GetSelectedAbzugsArt();

            // Falls back to NullText unless both insurance and deduction type are set; the code is
            // not needed for the text.
            var popupText = popupContainerEdit.Properties.NullText;

            if (versicherung != null && abzugsArt != null)
            {
                popupText = RenderPopupAHV(versicherung, abzugsArt);
            }

            return popupText;
        }

        #endregion

        #region EventHandler
        private void popupContainerEdit_BeforePopup(object sender, EventArgs e)
        {
            InitForm();
        }

        private void lookUpVersicherungen_EditValueChanged(object sender, EventArgs e)
        {
            // Any change re-enables OK; validation turns it off again if needed.
            simpleButtonOK.Enabled = true;
            GridLookUpEdit editor = (GridLookUpEdit) sender;
            var versicherung = GetSelectedVersicherung();

            // No insurance means no codes or deduction types can apply, so all three editors show
            // NOT_DEFINED and the code list is removed.
            if (versicherung == null)
            {
                editor.Properties.NullText = NOT_DEFINED;
                editor.EditValue = null;

                lookUpCodes.Properties.NullText = NOT_DEFINED;
                lookUpCodes.EditValue = null;
                lookUpCodes.Properties.DataSource = null;

                lookUpEditAbzugsart.Properties.NullText = NOT_DEFINED;
                lookUpEditAbzugsart.EditValue = null;
                return;
            }

            editor.Properties.NullText = PLEASE_CHOOSE;
            lookUpCodes.Properties.NullText = PLEASE_CHOOSE;
            lookUpEditAbzugsart.Properties.NullText = PLEASE_CHOOSE;

            // Codes come from the insurance data valid on the payroll run's Abrechnungsdatum, and
            // archived codes are left out.
            var versGueltig = VersicherungsHistory.GetActualData(versicherung.key_versicherung, Lohnlauf.Abrechnungsdatum);

            lookUpCodes.EditValue = null;
            lookUpCodes.Properties.DataSource = versGueltig.sal_dynahv.Where(x => !x.Archived).ToList();

            // The code was just cleared, so the filter returns null here and the deduction-type
            // list is emptied until a code is picked.
            FilterAndSelectAbzugsArt();
        }

        /// <summary>
        /// Replaces the deduction-type list on every call and sets a value only when the helper
        /// returns an item; otherwise the current EditValue is left as it is.
        /// </summary>
        private void FilterAndSelectAbzugsArt()
        {
            var filteredVersicherungItems = FilterAbzugsArten(GetVersicherungItems());
            lookUpEditAbzugsart.Properties.DataSource = filteredVersicherungItems;

            var bvgItem = this.GetItemIfIsTheOnlyOne(filteredVersicherungItems);
            if (bvgItem != null)
                lookUpEditAbzugsart.EditValue = bvgItem;
        }

        /// <summary>
        /// A code change clears old errors and rebuilds the deduction-type list for the new code.
        /// </summary>
        private void lookUpCodes_EditValueChanged(object sender, EventArgs e)
        {
            simpleButtonOK.Enabled = true;
            lookUpCodes.ErrorText = null;
            lookUpEditAbzugsart.ErrorText = null;

            FilterAndSelectAbzugsArt();
        }

        private void lookUpEditAbzugsart_EditValueChanged(object sender, EventArgs e)
        {
            simpleButtonOK.Enabled = true;
            lookUpCodes.ErrorText = null;
            lookUpEditAbzugsart.ErrorText = null;
        }

        #endregion


        /// <summary>
        /// Returns null, not an empty list, when there are no items or no code is selected. Codes
        /// are compared after SecureTrim, so a code "A1 " matches an item with Code "A1".
        /// </summary>
        private List<IVersicherungItem> FilterAbzugsArten(List<IVersicherungItem> source)
        {
            if (source.IsNullOrEmpty())
                return null;

            var selectedCode = GetSelectedCode();
            if (selectedCode == null)
                return null;

            return source.Where(x => x.Code.SecureTrim() == selectedCode.Code.SecureTrim()).ToList();
        }
    }
}
