/*
 * Shows and edits an employee's per-insurance payroll-code assignments for one history entry,
 * picked in lookUpEditHistory. ToUI loads the histories and picks an entry, then hands it to all
 * ten child insurance controls and fills the grid of result payroll codes and the FAK canton.
 * Choosing another history reloads the child controls and sets whether they are read-only.
 * SaveModel collects one mapping entry from each child control, adds a withholding-tax entry when
 * relevant, validates and stores the mappings, then saves the person. Events from the primary
 * UVGZ, KTG and BVG controls enable or prefill their ZUS_MALADIE counterparts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using NLog;
using Payroll.Model;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Dialogs;
using VersicherungControlsContainer = SM2.UserControls.XtraUserControlMitarbeiterBase.VersicherungControlsContainer;

namespace SM2.Forms.Personal
{
    internal partial class PersonLohncodesForm : ModelControlBase<PersonStelleModel>
    {
        /// <summary>
        /// Each data-access object is resolved once per form instance through Bootstrapper when the
        /// form is constructed.
        /// </summary>
        readonly LohncodeMAHistMappingDao _lohncodeMaHistMappingDao = Bootstrapper.GetInstance<LohncodeMAHistMappingDao>();
        readonly MitarbeiterResLohncodePers _mitarbeiterResLohncodePers = Bootstrapper.GetInstance<MitarbeiterResLohncodePers>();
        readonly IVersicherungDao _versicherungDao = Bootstrapper.GetInstance<VersicherungDao>();
        readonly Firmareslohncodepers _firmareslohncodePersDao = Bootstrapper.GetInstance<Firmareslohncodepers>();
        readonly Mitarbeiter _mitarbeiterDao = Bootstrapper.GetInstance<Mitarbeiter>();
        readonly LohncodeHistory _lohncodeHistoryDao = Bootstrapper.GetInstance<LohncodeHistory>();
        readonly Jahr _jahrDao = Bootstrapper.GetInstance<Jahr>();

        /// <summary>
        /// Event handlers are attached after InitializeComponent because the child controls exist
        /// only from then on. All ten controls report insurance changes to one handler, but only
        /// the three primary controls report code changes. For each += the compiler picks the
        /// ChildControl_OnCodeChanged overload whose argument type matches that control's event
        /// delegate.
        /// </summary>
        public PersonLohncodesForm()
        {
            InitializeComponent();

            (MouseController ??= new CommonsUI.Controllers.MouseScrollController(this)).Add(imageComboBoxEditFAKKanton);

            xtraUserControlMitarbeiterAHV1.OnVersicherungChanged += ChildControl_OnVersicherungChanged;
            xtraUserControlMitarbeiterUVG1.OnVersicherungChanged += ChildControl_OnVersicherungChanged;
            xtraUserControlMitarbeiterUVGZ1.OnVersicherungChanged += ChildControl_OnVersicherungChanged;
            xtraUserControlMitarbeiterUVGZ2.OnVersicherungChanged += ChildControl_OnVersicherungChanged;
            xtraUserControlMitarbeiterKTG1.OnVersicherungChanged += ChildControl_OnVersicherungChanged;
            xtraUserControlMitarbeiterKTG2.OnVersicherungChanged += ChildControl_OnVersicherungChanged;
            xtraUserControlMitarbeiterBVG1.OnVersicherungChanged += ChildControl_OnVersicherungChanged;
            xtraUserControlMitarbeiterBVG2.OnVersicherungChanged += ChildControl_OnVersicherungChanged;
            xtraUserControlMitarbeiterKK1.OnVersicherungChanged += ChildControl_OnVersicherungChanged;
            xtraUserControlMitarbeiterPK1.OnVersicherungChanged += ChildControl_OnVersicherungChanged;
            xtraUserControlMitarbeiterUVGZ1.OnCodeChanged += ChildControl_OnCodeChanged;
            xtraUserControlMitarbeiterKTG1.OnCodeChanged += ChildControl_OnCodeChanged;
            xtraUserControlMitarbeiterBVG1.OnCodeChanged += ChildControl_OnCodeChanged;

            // Registers the six controls of the three primary/ZUS_MALADIE pairs under their
            // Lohncode values.
            new SM2.UserControls.XtraUserControlMitarbeiterBase.VersicherungControlsContainer()
                .Register(LohncodePerson.Lohncode_BVG, xtraUserControlMitarbeiterBVG1)
                .Register(LohncodePerson.Lohncode_BVG_ZUS_MALADIE, xtraUserControlMitarbeiterBVG2)
                .Register(LohncodePerson.Lohncode_KTG, xtraUserControlMitarbeiterKTG1)
                .Register(LohncodePerson.Lohncode_KTG_ZUS_MALADIE, xtraUserControlMitarbeiterKTG2)
                .Register(LohncodePerson.Lohncode_UVGZ, xtraUserControlMitarbeiterUVGZ1)
                .Register(LohncodePerson.Lohncode_UVGZ_ZUS_MALADIE, xtraUserControlMitarbeiterUVGZ2);
        }

        /// <summary>
        /// Moves focus onto a label so that no editor keeps the focus.
        /// </summary>
        public override void ClearFocus()
        {
            labelControlStandardLohncodes.Focus();
        }

        /// <summary>
        /// Mappings are written for whichever history lookUpEditHistory holds at save time. The FAK
        /// is read from the combo again just before the person is saved, so the saved value matches
        /// the screen even if the SelectedIndexChanged handler was skipped.
        /// </summary>
        public override void SaveModel(PersonStelleModel model)
        {
            var selectedLCHistory = GetSelectedLcHistory();
            SaveLohncodeMaHistMappings(selectedLCHistory);

            model.Person.FK_FAK = GetSelectedFak();

            _mitarbeiterDao.Save(model.Person);
        }

        /// <summary>
        /// Runs after loading and applies the read-only state for the history that ToUI selected.
        /// </summary>
        protected override void AfterLoading(bool readOnly)
        {
            UpdateLohncodesUIEditability(GetSelectedLcHistory());
        }

        /// <summary>
        /// The history must be selected first, because FillHistoryLC passes it on to every child
        /// control. CheckMitarbeiterResLohncodeData runs before Data, and the grid receives its
        /// rows through a new XPO Session. When FK_FAK is null the combo keeps its current value.
        /// </summary>
        public override void ToUI(PersonStelleModel model)
        {
            var history = LoadAndSelectHistory(model);
            FillHistoryLC(history);

            _mitarbeiterResLohncodePers.CheckMitarbeiterResLohncodeData(model.Person.Key_mitarbeiter);
            gridControlResLohncode.DataSource = _mitarbeiterResLohncodePers.Data(model.Person.Key_mitarbeiter, new DevExpress.Xpo.Session());

            if (model.Person.FK_FAK.HasValue)
            {
                imageComboBoxEditFAKKanton.EditValue = model.Person.FK_FAK.Value;
            }

            labelControlStandardLohncodes.Focus();
        }

        /// <summary>
        /// Builds the same ten-entry container as SaveLohncodeMaHistMappings but without the
        /// withholding-tax entry, so UI validation checks only what the child controls hold.
        /// </summary>
        public override bool ValidateUI()
        {
            var mappingContainer = new IdMappingContainer(GetSelectedLcHistory().Id)
                .AddEntry(xtraUserControlMitarbeiterAHV1.GetIdMappingContainerEntry())
                .AddEntry(xtraUserControlMitarbeiterUVG1.GetIdMappingContainerEntry())
                .AddEntry(xtraUserControlMitarbeiterUVGZ1.GetIdMappingContainerEntry())
                .AddEntry(xtraUserControlMitarbeiterUVGZ2.GetIdMappingContainerEntry())
                .AddEntry(xtraUserControlMitarbeiterKTG1.GetIdMappingContainerEntry())
                .AddEntry(xtraUserControlMitarbeiterKTG2.GetIdMappingContainerEntry())
                .AddEntry(xtraUserControlMitarbeiterBVG1.GetIdMappingContainerEntry())
                .AddEntry(xtraUserControlMitarbeiterBVG2.GetIdMappingContainerEntry())
                .AddEntry(xtraUserControlMitarbeiterKK1.GetIdMappingContainerEntry())
                .AddEntry(xtraUserControlMitarbeiterPK1.GetIdMappingContainerEntry());

            return ValidateLohncodes(mappingContainer);
        }

        /// <summary>
        /// Convert.ToInt32 turns a null EditValue into 0. Zero or negative values become null ("no
        /// FAK"), so 0 gives null and 12 gives 12.
        /// </summary>
        int? GetSelectedFak()
        {
            var value = Convert.ToInt32(imageComboBoxEditFAKKanton.EditValue);

            return value <= 0 ? (int?)null : value;
        }

        /// <summary>
        /// Leaves lookUpEditHistory out of dirty tracking, so changing the history shown does not
        /// mark the form as changed. Skipped in the designer.
        /// </summary>
        private void PersonLohncodesForm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            DirtyStateController.Ignore(lookUpEditHistory);
        }

        /// <summary>
        /// Returns null both when nothing is selected and when the placeholder row
        /// DatasourceWithNullableEntry.NullObject is selected, so callers test only for null.
        /// </summary>
        private sal_versicherungen GetSelectedVersicherung(DevExpress.XtraEditors.GridLookUpEdit control)
        {
            if (control.GetSelectedDataRow() == null || control.GetSelectedDataRow() == DatasourceWithNullableEntry.NullObject) return null;
            return (sal_versicherungen)control.GetSelectedDataRow();
        }

        /// <summary>
        /// The sender is cast to GridLookUpEdit, so this handler expects the event to come from the
        /// child's lookup editor. A secondary ZUS_MALADIE control is enabled only while its primary
        /// control has a real insurance selected. Other known codes do nothing, and an unlisted
        /// code throws.
        /// </summary>
        void ChildControl_OnVersicherungChanged(object sender, GenericEventArgs<LohncodePerson> args)
        {
            var versicherung = GetSelectedVersicherung((DevExpress.XtraEditors.GridLookUpEdit)sender);

            switch (args.Data)
            {
                case LohncodePerson.Lohncode_UVGZ:
                    xtraUserControlMitarbeiterUVGZ2.Enabled = versicherung != null;
                    break;
                case LohncodePerson.Lohncode_KTG:
                    xtraUserControlMitarbeiterKTG2.Enabled = versicherung != null;
                    break;
                case LohncodePerson.Lohncode_BVG:
                    xtraUserControlMitarbeiterBVG2.Enabled = versicherung != null;
                    break;
                case LohncodePerson.Lohncode_AHV:
                case LohncodePerson.Lohncode_UVG:
                case LohncodePerson.Lohncode_PK:
                case LohncodePerson.Lohncode_KK:
                case LohncodePerson.Lohncode_BVG_ZUS_MALADIE:
                case LohncodePerson.Lohncode_UVGZ_ZUS_MALADIE:
                case LohncodePerson.Lohncode_KTG_ZUS_MALADIE:
                case LohncodePerson.Lohncode_UVG_2:
                    break;
                default:
                    throw new Exception(string.Format(Properties.Resources.XtraFormPersonal_ChildControl_OnVersicherungChanged_Lohncode_unbekannt___0_, args.Data));
            }
        }

        /// <summary>
        /// Copies the primary control's code and insurance key into the matching ZUS_MALADIE
        /// control for UVGZ and KTG. BVG is a no-op here because its data is handled by the
        /// BvgEventArgs overload.
        /// </summary>
        void ChildControl_OnCodeChanged(object sender, CodeEventArgs args)
        {
            switch (args.LohncodePerson)
            {
                case LohncodePerson.Lohncode_UVGZ:
                    xtraUserControlMitarbeiterUVGZ2.SelectedVersCode = args.Code;
                    xtraUserControlMitarbeiterUVGZ2.SelectedVersicherungOnCtrl1 = args.VersKey;
                    break;
                case LohncodePerson.Lohncode_KTG:
                    xtraUserControlMitarbeiterKTG2.SelectedVersCode = args.Code;
                    xtraUserControlMitarbeiterKTG2.SelectedVersicherungOnCtrl1 = args.VersKey;
                    break;
                case LohncodePerson.Lohncode_AHV:
                case LohncodePerson.Lohncode_UVG:
                case LohncodePerson.Lohncode_BVG:
                case LohncodePerson.Lohncode_PK:
                case LohncodePerson.Lohncode_KK:
                case LohncodePerson.Lohncode_BVG_ZUS_MALADIE:
                case LohncodePerson.Lohncode_UVGZ_ZUS_MALADIE:
                case LohncodePerson.Lohncode_KTG_ZUS_MALADIE:
                case LohncodePerson.Lohncode_UVG_2:
                    break;
                default:
                    throw new Exception(string.Format(Properties.Resources.XtraFormPersonal_ChildControl_OnCodeChanged_Lohncode_unbekannt___0_, args.LohncodePerson));
            }
        }

        /// <summary>
        /// Besides the code and insurance, BVG also passes on the deduction type (AbzugsArt) to
        /// BVG2. Any other Lohncode is ignored without an error.
        /// </summary>
        void ChildControl_OnCodeChanged(object sender, BvgEventArgs args)
        {
            if (args.LohncodePerson == LohncodePerson.Lohncode_BVG)
            {
                xtraUserControlMitarbeiterBVG2.SelectedVersCode = args.Code;
                xtraUserControlMitarbeiterBVG2.SelectedVersicherungOnCtrl1 = args.Versicherung;
                xtraUserControlMitarbeiterBVG2.SelectedCodeOnCtrl1 = args.AbzugsArt;
            }
        }

        /// <summary>
        /// Returns true if everything was successfully saved and validated, false if there are validation errors.
        /// </summary>
        bool SaveLohncodeMaHistMappings(LcHistory hist)
        {
            // The container is keyed by the history id, so the entries are stored for that history
            // only.
            var mappingContainer = new IdMappingContainer(hist.Id)
                .AddEntry(xtraUserControlMitarbeiterAHV1.GetIdMappingContainerEntry())
                .AddEntry(xtraUserControlMitarbeiterUVG1.GetIdMappingContainerEntry())
                .AddEntry(xtraUserControlMitarbeiterUVGZ1.GetIdMappingContainerEntry())
                .AddEntry(xtraUserControlMitarbeiterUVGZ2.GetIdMappingContainerEntry())
                .AddEntry(xtraUserControlMitarbeiterKTG1.GetIdMappingContainerEntry())
                .AddEntry(xtraUserControlMitarbeiterKTG2.GetIdMappingContainerEntry())
                .AddEntry(xtraUserControlMitarbeiterBVG1.GetIdMappingContainerEntry())
                .AddEntry(xtraUserControlMitarbeiterBVG2.GetIdMappingContainerEntry())
                .AddEntry(xtraUserControlMitarbeiterKK1.GetIdMappingContainerEntry())
                .AddEntry(xtraUserControlMitarbeiterPK1.GetIdMappingContainerEntry());

            // When Fk_qst is set, a withholding-tax entry for payroll code 5010 of the standard
            // company is added. Its insurance is found through the canton of the person's
            // withholding-tax place (FK_qstort). This requires that place to have a canton,
            // because fk_kanton.Value is read directly.
            if (IsQstRelevant(Current))
            { 
                var ort = PLZOrt.Data(Current.Person.FK_qstort);
                var qstVers = _versicherungDao.GetQstVersicherungByKanton(ort.fk_kanton.Value);

                var qst = new IdMappingContainerEntry(qstVers.Id, LohncodePerson.Lohncode_QUELLENSTEUER,
                    Current.Person.Qstcode,
                    qstVers.VersTyp, new LohncodesKey {fk_firma = BIZ.Firma.StandardFirmaData(), fk_lohncode = 5010});

                mappingContainer.AddEntry(qst);
            }
	
            // On a validation failure nothing is written, and the affected child controls show
            // their error texts.
            if (ValidateLohncodes(mappingContainer) == false)
                return false;

            _lohncodeMaHistMappingDao.SaveOrUpdate(DevExpress.Xpo.XpoDefault.Session, hist.Id, mappingContainer);
            return true;
        }

        /// <summary>
        /// Convert.ToInt32 maps null to 0, so a missing Fk_qst counts as not relevant.
        /// </summary>
        bool IsQstRelevant(PersonStelleModel ps)
        {
            return Convert.ToInt32(ps.Person.Fk_qst) > 0;
        }

        /// <summary>
        /// Errors are first cleared on the five controls that this method can mark, so old messages
        /// don't remain. Checks stop at the first failure in this order: AHV missing, then a
        /// duplicate KTG pair, then a duplicate UVGZ pair. So only one problem is shown at a time,
        /// and a pair is checked only when both of its entries exist. The BVG and other controls
        /// are not checked here.
        /// </summary>
        bool ValidateLohncodes(IdMappingContainer mappingContainer)
        {
            xtraUserControlMitarbeiterAHV1.SetError(null);
            xtraUserControlMitarbeiterKTG1.SetError(null);
            xtraUserControlMitarbeiterKTG2.SetError(null);
            xtraUserControlMitarbeiterUVGZ1.SetError(null);
            xtraUserControlMitarbeiterUVGZ2.SetError(null);

            var ahv = mappingContainer.Entries.FirstOrDefault(x => x.VersCtrl == LohncodePerson.Lohncode_AHV);

            if (ahv == null)
            {
                xtraUserControlMitarbeiterAHV1.SetError(BIZ.Properties.Resources.PersonStelleValidator_ValidateLohncodes_AHV_nicht_zugewiesen);
                return false;
            }

            var ktg1 = mappingContainer.Entries.FirstOrDefault(x => x.VersCtrl == LohncodePerson.Lohncode_KTG);
            var ktgMal = mappingContainer.Entries.FirstOrDefault(x => x.VersCtrl == LohncodePerson.Lohncode_KTG_ZUS_MALADIE);

            if (ktg1 != null && ktgMal != null)
            {
                if (ValidateEntries(ktg1, ktgMal) == false)
                {
                    xtraUserControlMitarbeiterKTG1.SetError(Properties.Resources.Personal_Lohncodes_DoppelteLohncodes);
                    xtraUserControlMitarbeiterKTG2.SetError(Properties.Resources.Personal_Lohncodes_DoppelteLohncodes);
                    return false;
                }
            }
            var uvgz = mappingContainer.Entries.FirstOrDefault(x => x.VersCtrl == LohncodePerson.Lohncode_UVGZ);
            var uvgzMal = mappingContainer.Entries.FirstOrDefault(x => x.VersCtrl == LohncodePerson.Lohncode_UVGZ_ZUS_MALADIE);

            if (uvgz != null && uvgzMal != null)
            {
                if (ValidateEntries(uvgz, uvgzMal) == false)
                {
                    xtraUserControlMitarbeiterUVGZ1.SetError(Properties.Resources.Personal_Lohncodes_DoppelteLohncodes);
                    xtraUserControlMitarbeiterUVGZ2.SetError(Properties.Resources.Personal_Lohncodes_DoppelteLohncodes);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Two entries count as duplicates, and the result is false, only when all five match:
        /// VersKey, codenummer, insurance id, PG and VersCode. Because of ?., two entries that both
        /// lack FirmaVers compare those three FirmaVers fields as null == null. Such entries are
        /// then duplicates whenever their VersKey and VersCode match.
        /// </summary>
        bool ValidateEntries(IdMappingContainerEntry ctrl1, IdMappingContainerEntry ctrl2)
        {
            if (ctrl1.VersKey == ctrl2.VersKey)
            {
                if (ctrl1.FirmaVers?.Id.codenummer == ctrl2.FirmaVers?.Id.codenummer)
                {
                    if (ctrl1.FirmaVers?.fk_versicherungenHist.fk_versicherung.Id == ctrl2.FirmaVers?.fk_versicherungenHist.fk_versicherung.Id)
                    {
                        if (ctrl1.FirmaVers?.PG == ctrl2.FirmaVers?.PG)
                        {
                            if (ctrl1.VersCode == ctrl2.VersCode)
                            {
                                return false;
                            }
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Füllt die Lohncode- Fließtexte nach Datum aller equivalenten lohncodeUC's
        /// </summary>
        private void FillHistoryLC(LcHistory history)
        {
            // Every child control receives the same history, which is null when the employee has
            // no histories.
            var hist = history;
            xtraUserControlMitarbeiterAHV1.SetData(hist);
            xtraUserControlMitarbeiterUVG1.SetData(hist);
            xtraUserControlMitarbeiterUVGZ1.SetData(hist);
            xtraUserControlMitarbeiterUVGZ2.SetData(hist);
            xtraUserControlMitarbeiterKTG1.SetData(hist);
            xtraUserControlMitarbeiterKTG2.SetData(hist);
            xtraUserControlMitarbeiterBVG1.SetData(hist);
            xtraUserControlMitarbeiterBVG2.SetData(hist);
            xtraUserControlMitarbeiterPK1.SetData(hist);
            xtraUserControlMitarbeiterKK1.SetData(hist);
        }

        /// <summary>
        /// The controls and the grid become read-only when calculations already exist for the
        /// history. All ten controls and the grid share this single flag.
        /// </summary>
        void UpdateLohncodesUIEditability(LcHistory selectedLCHist)
        {
            //Nur editierbar wenn für die LC Historie noch keine Berechnung vorgenommen wurde
            bool haltBer = HatteBerechnungen(selectedLCHist);

            xtraUserControlMitarbeiterAHV1.Readonly(haltBer);
            xtraUserControlMitarbeiterUVG1.Readonly(haltBer);
            xtraUserControlMitarbeiterUVGZ1.Readonly(haltBer);
            xtraUserControlMitarbeiterUVGZ2.Readonly(haltBer);
            xtraUserControlMitarbeiterKTG1.Readonly(haltBer);
            xtraUserControlMitarbeiterKTG2.Readonly(haltBer);
            xtraUserControlMitarbeiterBVG1.Readonly(haltBer);
            xtraUserControlMitarbeiterBVG2.Readonly(haltBer);
            xtraUserControlMitarbeiterPK1.Readonly(haltBer);
            xtraUserControlMitarbeiterKK1.Readonly(haltBer);

            gridViewResLohncode.OptionsBehavior.Editable = !haltBer;
        }

        /// <summary>
        /// Without a history no calculations can be checked, so the UI stays editable. Otherwise
        /// the year data is asked whether the employee has calculations from the history's Von date
        /// on.
        /// </summary>
        private bool HatteBerechnungen(LcHistory hist)
        {
            if (hist == null)
                return false;

            return _jahrDao.HasCalculations(hist.FkMitarbeiter, hist.Von);
             
        }


        #region GUI Callbacks
        /// <summary>
        /// Writes the choice straight into the current person, so it stays in the model before
        /// SaveModel. Does nothing while no person is loaded.
        /// </summary>
        private void imageComboBoxEditFAKKanton_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Current.Person == null) return;

            Current.Person.FK_FAK = GetSelectedFak();
        }

        /// <summary>
        /// Setting EditValue in code, as LoadAndSelectHistory does, can also raise this handler. A
        /// null selection leaves the controls as they are.
        /// </summary>
        private void lookUpEditHistory_EditValueChanged(object sender, EventArgs e)
        {
            var hist = lookUpEditHistory.EditValue as LcHistory;
            if (hist == null)
                return; 
            LoadHistoryData(hist);
        }

        /// <summary>
        /// The entry is shown as its Von date in day.month.four-digit-year form. The tooltip adds
        /// the trimmed Bemerkung after " - " when one exists. The tooltip is set on the editor
        /// itself, so it reflects the value formatted last.
        /// </summary>
        private void lookUpEditHistory_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            LcHistory history = e.Value as LcHistory;
            if (history == null)
                return;
            var toDateLabel = $"{history.Von:dd.MM.yyyy}";
            e.DisplayText = toDateLabel;
            var tooltip = toDateLabel;
            if (!string.IsNullOrEmpty(history.Bemerkung))
            {
                tooltip = tooltip + " - " + history.Bemerkung.SecureTrim();
            }
            lookUpEditHistory.ToolTip = tooltip;
        }

        /// <summary>
        /// After the dialog closes with OK, the histories are reloaded. The selection is then
        /// chosen again by LoadAndSelectHistory's date rule rather than kept, and the returned
        /// history is discarded.
        /// </summary>
        private void simpleButtonEdit_Click(object sender, EventArgs e)
        {
            var frm = new LcHistoryListEditDialog { SelectedHistory = GetSelectedLcHistory() };

            var dr = frm.ShowDialog(this);
            if (dr != DialogResult.OK) return;
            LoadAndSelectHistory(Current);
        }

        /// <summary>
        /// Null when no history is selected, or when the value is not an LcHistory.
        /// </summary>
        LcHistory GetSelectedLcHistory()
        {
            return lookUpEditHistory.EditValue as LcHistory;
        }

        /// <summary>
        /// Fills the controls first and then sets their read-only state, so the state applies to
        /// the newly loaded data.
        /// </summary>
        private void LoadHistoryData(LcHistory history)
        {
            FillHistoryLC(history); 
            UpdateLohncodesUIEditability(history);
        }


        /// <summary>
        /// Picks the newest history whose Von is on or before Lohnlauf.Abrechnungsdatum. For Von
        /// values A &lt; B &lt; C with the payroll date between B and C, B is chosen. If no history
        /// qualifies, the first one in data-access order is used, and an empty list gives null.
        /// BeginUpdate and EndUpdate bundle the data-source change into one refresh.
        /// </summary>
        LcHistory LoadAndSelectHistory(PersonStelleModel model)
        {
            var histories = _lohncodeHistoryDao.GetData(model.Person.Key_mitarbeiter); 

            lookUpEditHistory.Properties.BeginUpdate();
            lookUpEditHistory.Properties.DataSource = histories;
            lookUpEditHistory.Properties.EndUpdate();

            LcHistory hist = histories.FirstOrDefault();
            List<LcHistory> availableHistories = histories.Where(i => Lohnlauf.Abrechnungsdatum >= i.Von).OrderByDescending(x => x.Von).ToList();
            if (availableHistories.IsNotNullOrEmpty())
            {
                hist = availableHistories.FirstOrDefault(); 
            }
            lookUpEditHistory.EditValue = hist;

            return hist;
        }

        /// <summary>
        /// Null cells keep their default text. The number column shows the text that
        /// Firmareslohncodepers.Data returns for the code number. The value column looks up the
        /// same row's number and shows the text of the value for that code.
        /// </summary>
        private void gridViewResLohncode_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value == null)
                return;

            if (e.Column == gridColumnResLCBezeichnung)
            {
                var LCNr = (int)e.Value;
                e.DisplayText = Firmareslohncodepers.Data(LCNr);
            }
            else if (e.Column == colResLohncodeWert)
            {
                var LCNr = (int)gridViewResLohncode.GetRowCellValue(e.ListSourceRowIndex, gridColumnResLCBezeichnung);
                e.DisplayText = _firmareslohncodePersDao.GetWertText(LCNr, (int)e.Value);
            }
        }

        /// <summary>
        /// The lookup editor is one repository item shared by all rows. Its list is therefore
        /// replaced with the result codes of the focused row's payroll code, so each row offers
        /// only its own values. A row without a number leaves the previous list in place.
        /// </summary>
        private void gridViewResLohncode_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (gridViewResLohncode.GetRowCellValue(e.FocusedRowHandle, gridColumnResLCBezeichnung) == null)
                return;

            var LCNr = (int)gridViewResLohncode.GetRowCellValue(e.FocusedRowHandle, gridColumnResLCBezeichnung);
            var data = _firmareslohncodePersDao.ResCodes(LCNr);
            repositoryItemGridLookUpEditLCCode1.DataSource = data;
        }
        #endregion
    }


}
