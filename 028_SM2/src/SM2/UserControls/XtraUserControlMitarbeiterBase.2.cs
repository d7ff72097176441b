/*
 * Provides the base for an input control where a wage code is assigned an insurance and an item
 * belonging to that insurance. The choice is made in a grid lookup and summarised in a popup
 * editor. A subclass must first register its lookup and popup through VersicherungControl and
 * PopupContainerEdit, then set Lohncode, then call SetData. SetData calls InitForm, which fills
 * the lookup and loads the saved mapping for the wage-code history id. InitForm then calls the
 * virtual hooks to preselect or reset the selection, refreshes the popup text and raises
 * OnVersicherungChanged. Save repeats the text refresh and the notification once AreDataValid
 * accepts the input.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Commons;
using static Commons.API.Data;
using Commons.API.i18n;
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.Xpo;
using NLog;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Manager;
using SM2.BIZ.Model;
using SM2.Forms;
using SM2.Properties;

namespace SM2.UserControls
{
    public partial class XtraUserControlMitarbeiterBase : UserControlBase
    {
        /// <summary>
        /// Gets the current instance of a class-specific Logger
        /// </summary>
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The display delegates are set before InitializeComponent, so designer-created handlers
        /// can use them at once, and subclasses may replace them in their own constructors.
        /// </summary>
        protected XtraUserControlMitarbeiterBase()
        {
            NOT_DEFINED = Resources.XtraUserControlMitarbeiterBase_Nichtdefiniert;
            PLEASE_CHOOSE = Resources.XtraUserControlMitarbeiterBase_Bitteauswhlen;
            _versicherungItems = new List<IVersicherungItem>();
            // The lookup gets an extra empty entry by default, so no insurance may be chosen;
            // subclasses switch this off through VersicherungNullable before InitForm runs.
            _versNullable = true;
            _versicherungDao = Bootstrapper.GetInstance<IVersicherungDao>();
            _versicherungItemManager = Bootstrapper.GetInstance<VersicherungItemManager>();
            _lohncodeMaHistMappingDao = Bootstrapper.GetInstance<LohncodeMAHistMappingDao>();

            // A missing description becomes an empty string rather than null, so the lookup cell
            // still receives text.
            RenderVersicherung = vers => vers.GetBezeichnung() ?? "";
            RenderAHVItem = item => item.GetBezeichnung();
            RenderAHVItemWithCode = item => item.Code.SecureTrim() + " - " + item.GetBezeichnung();
            RenderDynAHVItem = item => item.Code.SecureTrim() + " - " + item.GetBezeichnung();
            RenderFirmaVersicherung = item => item.PG.SecureTrim() + " - " + item.GetBezeichnung();
            RenderDynSUVAItem = item => item.Code.SecureTrim() + " - " + item.GetBezeichnung();

            // Popup summaries combine the insurance description with the item text, separated by "
            // : ".
            RenderPopupAHV = (vers, item) => vers.GetBezeichnung() + " : " + item.GetBezeichnung();
            RenderPopupUVG = (vers, item) => vers.GetBezeichnung() + " : " + item.Code.SecureTrim() + " - " + item.GetBezeichnung();
            RenderDynPKItem = item => item.Code ?? "";

            InitializeComponent();
            _mouseScrollController = new MouseScrollController(this);
        }

        protected string NOT_DEFINED;

        protected string PLEASE_CHOOSE;
        private LcHistory _lohnCodeHistory;
        private GridLookUpEdit _versicherungControl;
        private PopupContainerEdit _popup;
        private List<IVersicherungItem> _versicherungItems;
        private bool _versNullable;
        private GenericEventArgs<LohncodePerson> _versArgs;
        private bool _readonly;
        protected readonly IVersicherungDao _versicherungDao;
        private readonly VersicherungItemManager _versicherungItemManager;
        protected readonly LohncodeMAHistMappingDao _lohncodeMaHistMappingDao;

        protected Func<sal_versicherungen, string> RenderVersicherung;
        protected Func<IVersicherungItem, string> RenderAHVItem;
        protected Func<IVersicherungItem, string> RenderAHVItemWithCode;
        protected Func<sal_dynahv, string> RenderDynAHVItem;
        protected Func<sal_firmaversicherungen, string> RenderFirmaVersicherung;
        protected Func<sal_dynsuva, string> RenderDynSUVAItem;
        protected Func<sal_versicherungen, IVersicherungItem, string> RenderPopupAHV;
        protected Func<sal_versicherungen, IVersicherungItem, string> RenderPopupUVG;
        protected Func<sal_dynpk, string> RenderDynPKItem;
        protected VersicherungControlsContainer _parent;
        
        private readonly MouseScrollController _mouseScrollController;

        public void SetVersicherungControlsContainer(VersicherungControlsContainer parent)
        {
            _parent = parent;
        }

        public void SetError(string error)
        {
            // This needs PopupContainerEdit to have been called first, otherwise _popup is null.
            _popup.ErrorText = error;
        }

        public virtual IdMappingContainerEntry GetIdMappingContainerEntry()
        {
            // The base class has no mapping entry; subclasses that store one override this.
            return null;
        }

        public virtual void Readonly(bool readOnly)
        {
            _popup.ReadOnly = readOnly;
            _popup.Refresh();
            _readonly = readOnly;
        }

        /// <summary>
        /// InitForm calls this hook instead of Preselect when no saved mapping exists for the
        /// history id.
        /// </summary>
        protected virtual void ResetSelection()
        {
        }

        protected virtual bool AreDataValid()
        {            
            return true;
        }        

        protected virtual void Preselect(LohncodeHistMappingModel model)
        {
        }

        /// <summary>
        /// InitForm calls this on every load, after the lookup data source is set and before either
        /// Preselect or ResetSelection.
        /// </summary>
        protected virtual void InitAdditionalComponents(XPCollection<sal_versicherungen> versicherungen, LohncodeHistMappingModel model)
        {
        }

        protected virtual string GetPopupText()
        {
            return string.Empty;
        }

        public string SelectedVersCode { get; set; }

        public int SelectedVersicherungOnCtrl1 { get; set; }

        protected virtual List<IVersicherungItem> FilterVersicherungItemsByCode(List<IVersicherungItem> source, string code, bool filter = true)
        {
            // Items are matched on the first character of their code and sorted by Zeile. For
            // example, code "A" over codes A1, B2, A3 gives A1, A3. A blank code or filter=false
            // returns the source list itself, unsorted.
            return string.IsNullOrWhiteSpace(code) || !filter
                ? source
                : source.Where(x => x.Code.Left(1) == code).OrderBy(x => x.Zeile).ToList();
        }

        protected void VersicherungNullable(bool nullable)
        {
            _versNullable = nullable;
        }

        protected void VersicherungControl(GridLookUpEdit control)
        {
            _versicherungControl = control;
        }

        protected void PopupContainerEdit(PopupContainerEdit popup)
        {
            _popup = popup;
            // Until InitForm sets real text, the popup shows its NullText placeholder.
            _popup.Text = _popup.Properties.NullText;
            _popup.Modified += OnModified;
        }

        protected List<IVersicherungItem> GetVersicherungItems()
        {
            // With nothing or only the empty entry selected, the cached list is returned
            // unchanged. With a selection, the full list is reloaded and cached, including
            // archived items, but only non-archived items are returned.
            var id = GetSelectedVersicherung()?.Id;
            if (id == null)
            {
                return _versicherungItems;
            }

            _versicherungItems = _versicherungItemManager.GetVersicherungItems(id.Value, Lohncode);
            return _versicherungItems.Where(x => x.Archiviert == false).ToList();
        }

        protected virtual string GetPopupTooltipText()
        {
            return GetPopupText();
        }

        /// <summary>
        /// Der eigentliche Setter für den Table-Key 'lhm_pk'.
        /// </summary>
        /// <summary>Loads the control from a wage-code history period row (the wage-code repair).</summary>
        public void SetData(sal_lohncodeHist lohncodeHist) => SetData(lohncodeHist == null ? null : new LcHistory(lohncodeHist));

        public void SetData(LcHistory LohnCodeHistKey)
        {
            // A null key is ignored: the previous history stays in place and nothing reloads.
            if (LohnCodeHistKey == null) return;
            _lohnCodeHistory = LohnCodeHistKey;
            InitForm();
        }

        public event EventHandler<GenericEventArgs<LohncodePerson>> OnVersicherungChanged;

        protected virtual void NotifyListeners()
        {
            // The event args are created once, with the Lohncode current at the first
            // notification, and reused afterwards. The sender passed is the lookup control, not
            // this user control.
            if (_versArgs == null)
            {
                _versArgs = new GenericEventArgs<LohncodePerson>(Lohncode);
            }
            if (OnVersicherungChanged != null)
            {
                OnVersicherungChanged(_versicherungControl, _versArgs);
            }
        }

        private void UpdatePopupText(string text, string tooltipText)
        {
            // A null text or tooltip falls back to the popup's NullText.
            _popup.Text = text ?? _popup.Properties.NullText;
            _popup.ToolTip = tooltipText ?? _popup.Properties.NullText;
        }

        [DefaultValue(typeof(LohncodePerson), "-1")]
        [Description("Selektion Lohncode")]
        public LohncodePerson Lohncode { get; set; }

        protected virtual XPCollection<sal_versicherungen> GetCurrentVersicherungen(LohncodePerson lc)
        {
            return _versicherungDao.GetVersicherungen(lc, null);
        }

        /// <summary>
        /// Datenbankzugriff beim Aufbau des Controls!!
        /// </summary>
        protected void InitForm()
        {
            // Whichever branch runs below, the popup text is refreshed and listeners are notified,
            // so subscribers always see the state after loading.
            var versicherung = GetCurrentVersicherungen(Lohncode);
            if (_versNullable)
            {
                // Wrapping the collection adds DatasourceWithNullableEntry.NullObject, which
                // GetSelectedVersicherung treats as no selection.
                _versicherungControl.Properties.DataSource = new DatasourceWithNullableEntry(versicherung);
            }
            else
            {
                _versicherungControl.Properties.DataSource = versicherung;
            }
            // This runs before Preselect, so it uses whatever EditValue the lookup still holds
            // from an earlier load.
            _versicherungItems = GetVersicherungItems();
            var model = GetCurrentModel();
            InitAdditionalComponents(versicherung, model);
            if (model == null)
            {
                ResetSelection();
                UpdatePopupText(GetPopupText(), GetPopupTooltipText());
                NotifyListeners();
                return;
            }

            Preselect(model);
            UpdatePopupText(GetPopupText(), GetPopupTooltipText());
            NotifyListeners();
        }

        protected LohncodeHistMappingModel GetCurrentModel()
        {
            // This depends on SetData having stored _lohnCodeHistory; the load goes through the
            // default XPO session.
            return _lohncodeMaHistMappingDao.Load(XpoDefault.Session, _lohnCodeHistory.Id);
        }

        protected void Save()
        {
            // If validation fails, the popup stays open and neither the text nor the listeners are
            // updated.
            if (!AreDataValid())
            {
                return;
            }
            UpdatePopupText(GetPopupText(), GetPopupTooltipText());
            _popup.ClosePopup();
            NotifyListeners();
        }

        protected T GetItemIfIsTheOnlyOne<T>(List<T> collection)
        {
            // Only a list with exactly one element yields that element; null, empty or longer
            // lists give default(T). For example, two items give null for reference types.
            return collection != null && collection.Count == 1 ? collection[0] : default(T);
        }

        protected RepositoryItemGridLookUpEdit GetRepository(object sender)
        {
            // Both a GridLookUpEdit and its repository item are accepted; any other sender yields
            // null.
            return sender is GridLookUpEdit ? (sender as GridLookUpEdit).Properties : sender as RepositoryItemGridLookUpEdit;
        }

        protected void RenderObject<T>(object sender, CustomDisplayTextEventArgs e, Func<T, string> render)
        {
            // A null value shows the repository's NullText; any other value is cast to T and
            // passed to the render delegate.
            var text = GetRepository(sender).NullText;
            if (e.Value != null)
            {
                text = render((T)e.Value);
            }

            e.DisplayText = text;
        }

        protected sal_versicherungenHist GetVersHistory(sal_versicherungen versicherung)
        {
            // The history row returned is the one valid on the billing date of the current payroll
            // run.
            return versicherung == null ? null : VersicherungsHistory.GetActualData(versicherung.key_versicherung, Lohnlauf.Abrechnungsdatum);
        }

        protected sal_versicherungen GetSelectedVersicherung()
        {
            // Both a null EditValue and the empty-entry placeholder count as no insurance
            // selected.
            return _versicherungControl.EditValue != null && _versicherungControl.EditValue != DatasourceWithNullableEntry.NullObject ? (sal_versicherungen)_versicherungControl.EditValue : null;
        }

        protected T GetItemIfIsTheOnlyOne<T>(XPCollection<T> collection)
        {
            return collection != null && collection.Count == 1 ? collection[0] : default(T);
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Designer hinzugefügt

        private IContainer components;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraUserControlMitarbeiterBase));
            this.SuspendLayout();
            // 
            // XtraUserControlMitarbeiterBase
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "XtraUserControlMitarbeiterBase";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
