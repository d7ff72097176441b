/*
 * Edits one cost distribution entry: assigning Model fills the controls through ToUI, and reading
 * Model copies the controls back into the same instance through FromUI. ToUI reloads the cost
 * centre and cost carrier lists for Lohnlauf.AktuellerKey, then selects the entries whose Id
 * matches the model. Apply first runs ValidateUI, which requires a cost centre and, when the pair
 * differs from the opened one, rejects duplicates. Only then does it save the first snapshot and
 * the edited model together. Model must be assigned before the form loads, because Load reads it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using Commons.API.i18n;
using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.Decorators;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using SM2.Forms;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Properties;
using SM2.UIModel;

namespace SM2.Dialogs
{
    public partial class IndBuchungskreiseEditDlg : XtraForm
    {
        #region FIELDS
        private readonly KstVerteilung _kstVerteilungDao = Bootstrapper.GetInstance<KstVerteilung>();
        private readonly Kostenstelle _kostenstelleDao = Bootstrapper.GetInstance<Kostenstelle>();
        private readonly KstSichten _kstSichtenDao = Bootstrapper.GetInstance<KstSichten>();        
        private List<KostenstelleModel> _kostenstelleList;
        private List<KostenträgerModel> _kostenträgerList;
        /// <summary>
        /// Copy of the first model assigned. Later assignments, such as the one in Apply, keep it
        /// unchanged, so change checks and Save see the values the dialog opened with.
        /// </summary>
        private KostenVerteilungModel _original = null;
        private readonly MouseScrollController _mouseController;
        /// <summary>
        /// The caller's instance; FromUI writes into it directly, so edits change the caller's
        /// object.
        /// </summary>
        private KostenVerteilungModel _model;
        #endregion
        #region CTOR
        public IndBuchungskreiseEditDlg()
        {
            InitializeComponent();

            //wiring up the mouse-scroll controller
            _mouseController = new MouseScrollController(this);

            //use i18n names
            new I18nLookupViewDecorator(lookUpEditKostenstelle).UseI18nBezeichnung();
            new I18nLookupViewDecorator(lookUpEditKostenträger).UseI18nBezeichnung();

            //add clear buttons to lookup editors
            new LookupEditClearButtonDecorator().Decorate(lookUpEditKostenstelle);
            new LookupEditClearButtonDecorator().Decorate(lookUpEditKostenträger);
        }
        #endregion
        #region PROPERTIES
        public KostenVerteilungModel Model
        {
            get
            {
                FromUI();
                return _model;
            }
            set
            {
                _model = value; 
                // Only the first assignment takes a snapshot, so reassigning Model during Apply
                // does not move the baseline.
                if (_original == null)
                {
                    _original = new KostenVerteilungModel(_model);
                }

                ToUI(_model);
            }
        }
        #endregion
        #region METHODS
        private bool HasKostenstelleOrKostenträgerChanged()
        {
            // An empty selection counts as Id 0, the same value FromUI stores. For example, an
            // entry opened with KostenträgerId 0 and still no carrier selected compares as
            // unchanged.
            int newKst = (GetSelectedKostenStelle()?.Id).GetValueOrDefault(0);
            int newKst2 = (GetSelectedKostenträger()?.Id).GetValueOrDefault(0);
            return _original.KostenstelleId != newKst
                || _original.KostenträgerId != newKst2;
        }

        /// <summary>
        /// Returns false and sets error texts on the lookups. A cost centre is required and a cost
        /// carrier is optional; old error texts are cleared first so a previous failure does not
        /// linger.
        /// </summary>
        private bool ValidateUI()
        {
            lookUpEditKostenstelle.ErrorText = null;
            lookUpEditKostenträger.ErrorText = null;
            bool result = true;

            if (GetSelectedKostenStelle() == null)
            {
                lookUpEditKostenstelle.ErrorText = Resources.Allgemein_BitteAuswählen;
                result = false;
            }

            // Without a cost centre the database check is skipped.
            if (result == false)
            {
                return result;
            }

            // Editing only the percentage or the flag of an existing entry skips the check, so the
            // entry is not reported as a duplicate of itself.
            if (HasKostenstelleOrKostenträgerChanged()) // nur wenn es bei der Bearbeitung geändert wurde, validieren
            {
                // The pair is checked within the model's LohnlaufId and StelleId; a missing
                // carrier is sent as 0.
                bool hasKombinationExists = _kstVerteilungDao.Exists(_model.LohnlaufId, _model.StelleId
                    , GetSelectedKostenStelle()?.Id ?? 0, GetSelectedKostenträger()?.Id ?? 0);

                lookUpEditKostenstelle.ErrorText = hasKombinationExists ? Resources.IndBuchungskreiseEditDlg_ValidateUI_Kombination_Kostenstelle_Kostenträger_ist_bereits_erfasst : null;
                lookUpEditKostenträger.ErrorText = hasKombinationExists ? Resources.IndBuchungskreiseEditDlg_ValidateUI_Kombination_Kostenstelle_Kostenträger_ist_bereits_erfasst : null;
                result = !hasKombinationExists;
            }

            return result;
        }

        private KostenVerteilungModel FromUI()
        {
            _model.IsStammkst = checkEditStamm.Checked;
            // The spin editor's decimal value, capped at 100 by the designer, is stored as a
            // double.
            _model.Prozent = Convert.ToDouble(spinEditVerteilung.Value, System.Globalization.CultureInfo.InvariantCulture);

            _model.KostenstelleId = (GetSelectedKostenStelle()?.Id).GetValueOrDefault(0);
            _model.KostenträgerId = (GetSelectedKostenträger()?.Id).GetValueOrDefault(0);
            return _model;
        }

        private KostenstelleModel GetSelectedKostenStelle()
        {
            // EditValue holds the list item itself because the data source is a list of model
            // objects; no selection gives null.
            return (KostenstelleModel)lookUpEditKostenstelle.EditValue;
        }

        private KostenträgerModel GetSelectedKostenträger()
        {
            return (KostenträgerModel)lookUpEditKostenträger.EditValue;
        }
        private void ToUI(KostenVerteilungModel model)
        {
            // Both lists are fetched again on every call, so each assignment to Model queries the
            // data layer.
            this._kostenstelleList = _kostenstelleDao.Data(Lohnlauf.AktuellerKey, true).ToList().ConvertAll<KostenstelleModel>(delegate (sal_kostenstellen x) { return new KostenstelleModel(x); });
            lookUpEditKostenstelle.Properties.DataSource = _kostenstelleList;

            this._kostenträgerList = _kstSichtenDao.Data(Lohnlauf.AktuellerKey, Sichten.Kostenträger, true).ToList().ConvertAll<KostenträgerModel>(delegate (sal_kstsichtweisen x) { return new KostenträgerModel(x); });
            lookUpEditKostenträger.Properties.DataSource = _kostenträgerList;

            // If no item has a matching Id, FirstOrDefault yields null and the lookup shows its
            // NullText.
            lookUpEditKostenstelle.EditValue = _kostenstelleList.FirstOrDefault(x => x.Id == model.KostenstelleId);
            lookUpEditKostenträger.EditValue = _kostenträgerList.FirstOrDefault(x => x.Id == model.KostenträgerId);

            spinEditVerteilung.Value = Convert.ToDecimal(model.Prozent);
            checkEditStamm.Checked = model.IsStammkst;
        }
        #endregion
        #region EVENT HANDLERS
        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void simpleButtonApply_Click(object sender, EventArgs e)
        {
            new UIAction(FormUtils.MainForm, Resources.IndBuchungskreiseEditDlg_simpleButtonApply_Click_Kostenstelleverteilung_speichern, delegate (UIActionArgs args)
            {
                // The result is set inside the action, so it only becomes OK when validation has
                // passed. Save receives the opened snapshot and the edited model.
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Model = FromUI();
                _kstVerteilungDao.Save(_original, Model);
            }).NoWaitForm().Validate(delegate (UIActionArgs args)
            {
                return ValidateUI();
            }).Execute();
        }

        /// <summary>
        /// Model's getter runs FromUI before ToUI, so values already in the controls are written
        /// back and then shown again.
        /// </summary>
        private void BurEditDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            ToUI(Model);
        }

        /// <summary>
        /// Shows the trimmed kstnr and the translated name, e.g. "100" and "Verwaltung" give "100 -
        /// Verwaltung"; a null value keeps the default text.
        /// </summary>
        private void lookUpEditKostenstelle_Properties_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            KostenstelleModel model = e.Value as KostenstelleModel;
            if (model != null)
                e.DisplayText = $"{model?.kstnr.SecureTrim()} - {I18nUtils.GetBezeichnung(model)}";
        }

        /// <summary>
        /// Same format as for cost centres, applied to the cost carrier lookup.
        /// </summary>
        private void lookUpEditKostenträger_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            var model = e.Value as KostenträgerModel;
            if (model != null)
                e.DisplayText = $"{model?.kstnr.SecureTrim()} - {I18nUtils.GetBezeichnung(model)}";
        }
        #endregion
    }
}
