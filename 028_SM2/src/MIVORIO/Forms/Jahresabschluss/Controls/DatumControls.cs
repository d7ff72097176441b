/*
 * Stepper page for a year-end run that edits four dates, a description and a short code held in
 * the model's DatumsModel. ToUI stores the JahresAbschlussModel and its DatumsModel and fills the
 * editors, so it must run before ValidateUI or FromUI, which read those fields. ValidateUI first
 * checks that every editable field is filled, then applies the date rules, using the Lohnlauf and
 * FibuConfigBasis DAOs for the last run, duplicate year-end runs and the chart of accounts. FromUI
 * writes the editor values back into the same DatumsModel.
 */
using Commons;
using Commons.API.i18n;
using CommonsUI.Controllers;
using CommonsUI.Decorators;
using CommonsUI.Stepper;
using DevExpress.XtraEditors;
using NLog;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.UIModel.Jahresabschluss;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static SM2.BIZ.Lohnlauf;

namespace SM2.Forms.Jahresabschluss.Controls
{
    internal partial class DatumControls : XtraUserControl, IStepperUserControl<JahresAbschlussModel>
    {
        /// <summary>
        /// Set in ToUI; FromUI and the duplicate-year check in ValidateUI use it.
        /// </summary>
        private DatumsModel _model;
        private JahresAbschlussModel _jahresAbschlussModel;
        private readonly MouseScrollController _mouseController;
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        #region Dao
        /// <summary>
        /// Both DAOs are resolved from the Bootstrapper container when the control is constructed.
        /// </summary>
        private readonly Lohnlauf _lohnlaufDao = Bootstrapper.GetInstance<Lohnlauf>();
        private readonly FibuConfigBasis _fibuConfigBasisDao = Bootstrapper.GetInstance<FibuConfigBasis>();
        #endregion


        public DatumControls()
        {
            InitializeComponent();

            _mouseController = new MouseScrollController(this);

            // All six labels are marked as mandatory, matching the six fields that ValidateUI
            // checks.
            new LabelMandatoryDecorator().Decorate(new List<BaseControl>
            {
                labelControlBezeichnung,
                labelControlKuerzel,
                labelControlAbrDatum,
                labelControlFibuDatum,
                labelControlUnterschrDatum,
                labelControlValutaDatum
            });
        }


        public UserControl Content
        {
            get { return this; }
        }

        public IStepperItem<JahresAbschlussModel> StepperItem { get; set; }

        
        /// <summary>
        /// Clears any earlier error first, so a field that is now filled loses its old message;
        /// read-only fields are skipped, and text made only of whitespace counts as empty.
        /// </summary>
        private readonly Action<TextEdit> ValidateMandatoryText = ctrl =>
         {
             ctrl.ErrorText = null;
             if (ctrl.ReadOnly || !string.IsNullOrWhiteSpace(ctrl.Text))
                 return;
             ctrl.ErrorText = Properties.Resources.Allgemein_Feld_muss_ausgefüllt_sein;
         };

        /// <summary>
        /// A date counts as empty only when EditValue is null.
        /// </summary>
        private readonly Action<DateEdit> ValidateMandatoryDate = ctrl =>
        {
            ctrl.ErrorText = null;
            if (ctrl.ReadOnly || ctrl.EditValue != null)
                return;
            ctrl.ErrorText = Properties.Resources.Allgemein_Feld_muss_ausgefüllt_sein;
        };

        public bool ValidateUI()
        {
            ValidateMandatoryText(textEditBezeichnung);
            ValidateMandatoryText(textEditKürzel);
            ValidateMandatoryDate(dateEditAbrDatum);
            ValidateMandatoryDate(dateEditFibuDatum);
            ValidateMandatoryDate(dateEditUnterschDatum);
            ValidateMandatoryDate(dateEditValutaDatum);

            // Stops after the mandatory pass, so the date rules below never run while any field on
            // this page still shows an error.
            if (HasErrors(this)) return false;

            bool isValid = true;

            // Both sides pass through JustBeforeMidnightTime before comparing, so the check works
            // on the same normalized form of each date.
            if (!dateEditValutaDatum.ReadOnly &&
                dateEditValutaDatum.EditValue != null &&
                dateEditValutaDatum.DateTime.JustBeforeMidnightTime() < DateTime.Now.JustBeforeMidnightTime())
            {
                dateEditValutaDatum.ErrorText = Properties.Resources.DatumControls_ValidateUI_Valuta_Datum_muss_im_Zukunft_sein;
                isValid = false;
            }

            // If the current run's settlement year is Y, only settlement dates in year Y-1 or
            // earlier pass.
            if (!dateEditAbrDatum.ReadOnly && dateEditAbrDatum.DateTime.Year >= Lohnlauf.AktuellerLL.abrechnungsdatum.Year)
            {
                dateEditAbrDatum.ErrorText = Properties.Resources.XtraFormAbschlussLL_gridView1_ValidateRow_Das_Datum_für_diesen_Speziallohnlauf_muss_im_vergangenen_Jahr_sein;
                isValid = false;
            }

            // hole den letzten LL
            var lastLL = _lohnlaufDao.GetLastLL(LohnlaufTyp.Normal);
            // True when the model's run is itself the last normal run; in that case the older-than
            // check below is skipped.
            var ll = lastLL != null &&
                _jahresAbschlussModel.Lohnlauf != null &&
                lastLL.Id == _jahresAbschlussModel.Lohnlauf.Id;
            // False when no normal run exists, so the check below cannot then fail.
            var isLLOlderThanLastLL = lastLL != null &&
                dateEditAbrDatum.DateTime.JustBeforeMidnightTime() < lastLL.abrechnungsdatum.JustBeforeMidnightTime();

            if (!dateEditAbrDatum.ReadOnly && !ll && isLLOlderThanLastLL)
            {
                // Later rules may overwrite this message on the same editor, so only the last
                // failing rule's text is shown, while isValid stays false.
                dateEditAbrDatum.ErrorText = string.Format(Properties.Resources.XtraFormAbschlussLL_gridView1_ValidateRow_Warnmeldung__Das_Datum_für_diesen_Speziallohnlauf_muss_grösser_oder_gleich_dem_Abrechnungsdatum, string.Format("{0:dd.MM.yyyy}", lastLL.abrechnungsdatum));
                isValid = false;
            }

            // prüfen ob bereit für das selbe jahr ein JA existiert
            if (!dateEditAbrDatum.ReadOnly)
            {
                // Only checked while the model has no settlement date yet, so an entry that
                // already has one is not reported as its own duplicate.
                if (!_model.AbrechnungsDatum.HasValue && _lohnlaufDao.ExistsAlreadyJahresabschluss(dateEditAbrDatum.DateTime))
                {
                    dateEditAbrDatum.ErrorText = Properties.Resources.XtraFormAbschlussLL_gridView1_ValidateRow_Es_können_im_gleichen_Jahr_nicht_zwei_Jahresabschluss_Lohnläufe_angelegt_werden;
                    isValid = false;
                }
            }

            //hole die für das Jahr gültige sal_fibuconfibasis und prüfe ob es passende Konten gibt
            var fibuAccountsForYear = _fibuConfigBasisDao.GetLatestData(dateEditAbrDatum.DateTime.Year);
            if (!dateEditAbrDatum.ReadOnly && fibuAccountsForYear == null)
            {
                // The lookup above runs even for a read-only editor, but the error is only set
                // when the date is editable.
                dateEditAbrDatum.ErrorText = string.Format(Properties.Resources.DatumControls_ValidateUI_Kontenplan_für_Dezember__0__nicht_gefunden, dateEditAbrDatum.DateTime.Year);
                isValid = false;
            }

            return isValid;
        }

        public void ToUI(JahresAbschlussModel data)
        {
            _jahresAbschlussModel = data;
            _model = data.DatumsModel;
            dateEditAbrDatum.EditValue = _model?.AbrechnungsDatum;
            dateEditFibuDatum.EditValue = _model?.FibuDatum;
            dateEditUnterschDatum.EditValue = _model?.UnterschriftsDatum;
            dateEditValutaDatum.EditValue = _model?.ValutaDatum;

            textEditBezeichnung.Text = _model.GetBezeichnung();
            textEditKürzel.Text = _model.GetKuerzel();
        }

        public void FromUI(JahresAbschlussModel data)
        {
            // Each value is taken from the editor's DateTime property rather than from EditValue.
            _model.AbrechnungsDatum = dateEditAbrDatum.DateTime;
            _model.FibuDatum = dateEditFibuDatum.DateTime;
            _model.UnterschriftsDatum = dateEditUnterschDatum.DateTime;
            _model.ValutaDatum = dateEditValutaDatum.DateTime;

            _model.SetBezeichnung(textEditBezeichnung.Text);
            _model.SetKürzel(textEditKürzel.Text);
        }

        //on click editieren für das Datum das Datum unlocken
        public void Unlock(bool unlock)
        {
            // Changes Enabled, not ReadOnly, so the checks in ValidateUI still apply to fields
            // locked here.
            dateEditAbrDatum.Enabled = unlock;
            dateEditFibuDatum.Enabled = unlock;
            dateEditUnterschDatum.Enabled = unlock;
            dateEditValutaDatum.Enabled = unlock;
            textEditBezeichnung.Enabled = unlock;
            textEditKürzel.Enabled = unlock;
        }

        public void InitAction()
        {

        }

        /// <summary>
        /// Looks only at direct child controls; editors nested inside containers are not inspected.
        /// </summary>
        private bool HasErrors(Control parent)
        {
            foreach (var ctrl in parent.Controls)
            {
                if (ctrl is BaseEdit edit && !string.IsNullOrEmpty(edit.ErrorText))
                    return true;
            }
            return false;
        }


    }
}
