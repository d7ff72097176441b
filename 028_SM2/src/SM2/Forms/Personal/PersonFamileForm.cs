/*
 * Edits the partner and emergency-contact data held on the Person of a PersonStelleModel, as one
 * control hosted by the ModelControlBase workflow. ToUI fills the editors from the model and then
 * calls the three checkbox handlers directly, so panel enablement and cleared fields match the
 * loaded flags. FromUI writes the editors back; when the address checkbox is checked, the partner
 * street and place come from the address DAO instead of the editors. ValidateUI sets error texts
 * on the editors and returns the combined result. BeforeAcceptingChanges compares the original and
 * current models and stores two flags in fields, which AfterSavingModel reads to open mutation
 * dialogs, so the two calls act as a pair around a save.
 */
using System;
using System.Windows.Forms;
using Commons;
using CommonsUI;
using CommonsUI.Decorators;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.Dialogs;
using SM2.UIModel;
using SM2.Properties;
using Convert = System.Convert;

namespace SM2.Forms.Personal
{
    /// <summary>
    /// Owns no model state of its own beyond the two change flags; every value lives in the
    /// controls between ToUI and FromUI.
    /// </summary>
    internal class PersonFamileForm : ModelControlBase<SM2.BIZ.Model.PersonStelleModel>
    {
        /// <summary>
        /// Resolved from the Bootstrapper container when the instance is created; SaveModel
        /// persists Person through it.
        /// </summary>
        private readonly Mitarbeiter _mitarbeiterDao = Bootstrapper.GetInstance<Mitarbeiter>();
        /// <summary>
        /// Used only by FromUI, to look up the LohnblattAdresse when the partner shares that
        /// address.
        /// </summary>
        private readonly MitarbeiterAdressen _mitarbeiterAdressenDao = Bootstrapper.GetInstance<MitarbeiterAdressen>();

        public PersonFamileForm()
        {
            this.InitializeComponent();

            // These markers only change the look of the control and its labels; the matching
            // checks are in ValidateUI.
            this.xtraUserControlAnredenLebenspartner.SetMandatory();
            new LabelMandatoryDecorator().Decorate(this.labelControlBeschVon);
            new LabelMandatoryDecorator().Decorate(this.labelControlRenteVon);
            new LabelMandatoryDecorator().Decorate(this.labelControlArbeitsort);
        }

        /// <summary>
        /// Kept because InitializeComponent subscribes it to Load; removing it also means removing
        /// that subscription.
        /// </summary>
        private void PersonFamileForm_Load(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Saves only model.Person. A failing save shows the error and calls UndoData, and the
        /// exception is not rethrown, so the caller returns normally either way.
        /// </summary>
        public override void SaveModel(SM2.BIZ.Model.PersonStelleModel model)
        {
            try
            {
                _mitarbeiterDao.Save(model.Person);
            }
            catch (Exception ex)
            {
                NotificationHandler.ShowError(this,ex);
                this.UndoData();
            }
        }

        /// <summary>
        /// Starts at true and lets every check run, even after one fails, so the user sees all
        /// errors at once instead of one per attempt.
        /// </summary>
        public override bool ValidateUI()
        {
            bool result = true;
            // Clears earlier messages on these three controls so a corrected value no longer shows
            // its old error.
            this.xtraUserControlAnredenLebenspartner.ErrorText = null;
            this.textEditLebensPartnerSozVers.ErrorText = null;
            this.xtraUserControlPLZOrtPartnerOrt.ErrorText = null;

            // Trims the text, turns the mask's placeholder characters into spaces and trims again,
            // so unfilled mask positions are not passed to Helper.PruefeSozVersNr as part of the
            // number.
            if (!Helper.PruefeSozVersNr(textEditLebensPartnerSozVers.Text.SecureTrim().Replace(textEditLebensPartnerSozVers.Properties.Mask.PlaceHolder, ' ').SecureTrim()))
            {
                this.textEditLebensPartnerSozVers.ErrorIcon = null;
                this.textEditLebensPartnerSozVers.ErrorText = Resources.XtraFormPersonal_BitteSozialversicherungsNrprfen;
                result = false;
            }

            // A salutation is demanded only once a partner name is entered; with a blank or
            // whitespace name the salutation control is not checked.
            if (string.IsNullOrWhiteSpace(textEditLebensPartnerName.Text) == false
                && this.xtraUserControlAnredenLebenspartner.DoValidate() == false)
            {
                this.xtraUserControlAnredenLebenspartner.Focus();
                result = false;
            }

            // The employment checks run only when the partner is marked as employed; otherwise the
            // handler has already emptied those fields.
            if (this.checkEditLebensPartnerErwerbstaetig.Checked)
            {
                if (this.radioGroupBesch.SelectedIndex == -1)
                {
                    this.radioGroupBesch.ErrorText = Resources.Allgemein_BitteAuswählen;
                }

                // A start date is required, and so is a place of work (next check).
                if (dateEditPartnerBeschvon.EditValue == null)
                {
                    this.dateEditPartnerBeschvon.ErrorText = Resources.Allgemein_BitteAuswählen;
                    result = false;
                }

                if (this.xtraUserControlLebensPartnerPLZOrtArbeit.GetValue().HasValue == false)
                {
                    this.xtraUserControlLebensPartnerPLZOrtArbeit.ErrorText = Resources.Allgemein_BitteAuswählen;
                    result = false;
                }

                // Compared only when both dates are present; with from on the 10th and to on the
                // 5th of the same month, the to-editor gets the error and result becomes false.
                if (dateEditPartnerBeschvon.EditValue != null && dateEditPartnerBeschbis.EditValue != null && dateEditPartnerBeschvon.DateTime > dateEditPartnerBeschbis.DateTime)
                {
                    this.dateEditPartnerBeschbis.ErrorText = Resources.XtraFormPersonal_MainForm_SaveClicked_Bis_Datum_ist_kleiner_von_Datum;
                    result = false;
                }
            }

            // Same pattern as the employment block: a start date is required and the end date may
            // not be earlier than the start date.
            if (this.checkEditLebensPartnerRentenbezueger.Checked)
            {
                if (dateEditRenteVon.EditValue == null)
                {
                    this.dateEditRenteVon.ErrorText = Resources.Allgemein_BitteAuswählen;
                    result = false;
                }

                if (dateEditRenteVon.EditValue != null && dateEditRenteBis.EditValue != null && dateEditRenteVon.DateTime > dateEditRenteBis.DateTime)
                {
                    this.dateEditRenteBis.ErrorText = Resources.XtraFormPersonal_MainForm_SaveClicked_Bis_Datum_ist_kleiner_von_Datum;
                    result = false;
                }
            }

            if (!this.checkEditAdresse.Checked)
            {
                if (this.xtraUserControlPLZOrtPartnerOrt.GetValue().HasValue == false)
                {
                    this.xtraUserControlPLZOrtPartnerOrt.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                }
            }

            return result;
        }

        /// <summary>
        /// The order matters: all editors are filled first, and the checkbox handlers run last,
        /// because they clear the fields of any unchecked section.
        /// </summary>
        public override void ToUI(SM2.BIZ.Model.PersonStelleModel ps)
        {
            // The stored foreign key is cast to the nullable Anrede enum the control expects;
            // FromUI reads it back as an int through ValueAsInt.
            this.xtraUserControlAnredenLebenspartner.Value = (Anrede?) ps.Person.fk_partneranrede;
            // A null or 0 means not employed; any other number checks the box. FromUI writes back
            // only 1 or 0.
            this.checkEditLebensPartnerErwerbstaetig.Checked = ps.Person.Partner_arbeitet != null && ps.Person.Partner_arbeitet != 0;
            this.dateEditLebensPartnerGeburtsdatum.EditValue = ps.Person.PartnerGebDatum;
            this.textEditLebensPartnerName.Text = ps.Person.PartnerName;
            this.textEditLebensPartnerVorname.Text = ps.Person.PartnerVorname;
            this.textEditLebensPartnerSozVers.Text = ps.Person.PartnerSozVersNr;
            this.xtraUserControlLebensPartnerKonfession.Value = (Konfession?) ps.Person.FK_PartnerKonfession;
            this.textEditLebensPartnerArbeitgeber.Text = ps.Person.Partner_AG;
            this.xtraUserControlLebensPartnerNationalitaet.Value = ps.Person.FK_PartnerNationalitaet;
            this.xtraUserControlLebensPartnerPLZOrtArbeit.SetValue(ps.Person.FK_PartnerHeimatort);
            this.textEditLebensPartnerTelefon.Text = ps.Person.Partnertelefon;
            this.textEditLebensPartnerMoblie.Text = ps.Person.Partnermobile;

            this.xtraUserControlNotfalladresseAnreden.Value = (Anrede?) ps.Person.FK_NotfallAnrede;
            this.xtraUserControlVerwandtschaftsGrad1.Selected = ps.Person.fk_verwandtschaftsgrad;
            this.textEditNotfallName.Text = ps.Person.NotfallName;
            this.textEditNotfallVorname.Text = ps.Person.NotfallVorname;
            // The emergency-contact street editor is bound to Partnerstrasse, not Partner_Strasse;
            // FromUI writes it back to the same property, so the round trip stays consistent.
            this.textEditNotfallStrasse.Text = ps.Person.Partnerstrasse;
            this.xtraUserControlNotfallPLZOrt.SetValue(ps.Person.FK_NotfallOrt);

            this.textEditNotfallTelefon.Text = ps.Person.Notfalltelefon;
            this.textEditNotfallMobile.Text = ps.Person.Notfallmobile;

            this.checkEditLebensPartnerRentenbezueger.Checked = ps.Person.Partner_RentenBezueger;
            // true selects the first radio item and false selects the second; FromUI maps only
            // index 0 back to true.
            this.radioGroupBesch.SelectedIndex = ps.Person.Partner_Hauptbesch ? 0 : 1;
            this.dateEditPartnerBeschvon.EditValue = ps.Person.Partner_BeschVon;
            this.dateEditPartnerBeschbis.EditValue = ps.Person.Partner_BeschBis;
            this.dateEditRenteVon.EditValue = ps.Person.Partner_RenteVon;
            this.dateEditRenteBis.EditValue = ps.Person.Partner_RenteBis;
            
            this.textEditStrassePartnerStrasse.Text = ps.Person.Partner_Strasse;
            this.xtraUserControlPLZOrtPartnerOrt.SetValue(ps.Person.FK_PartnerOrt);

            // The checkbox state is not taken from the model here. While it is checked, street and
            // place stay blank, because FromUI then fetches them from the address DAO.
            this.textEditStrassePartnerStrasse.Text = (this.checkEditAdresse.Checked) ? (null) : (ps.Person.Partner_Strasse);
            this.xtraUserControlPLZOrtPartnerOrt.SetValue((this.checkEditAdresse.Checked) ? (null) : (ps.Person.FK_PartnerOrt));

            checkEditAdresse_CheckedChanged(null, null);    // setting the control enabled or disabled

            // Called directly because these handlers do not run when Checked is set to the value
            // it already has. For example, when the model has Partner_arbeitet = 0, this call
            // disables the panel and empties the employment editors that were just filled.
            checkEditLebensPartnerErwerbstaetig_CheckedChanged(null, null);
            checkEditLebensPartnerRentenbezueger_CheckedChanged(null, null);
        }

        /// <summary>
        /// The reverse of ToUI. Each editor is written back to the property it was filled from, and
        /// only the address fields depend on checkEditAdresse.
        /// </summary>
        public override void FromUI(SM2.BIZ.Model.PersonStelleModel ps)
        {
            ps.Person.Partner_arbeitet = (this.checkEditLebensPartnerErwerbstaetig.Checked) ? (1) : (0);
            // The cast turns an empty DateEdit, whose EditValue is null, into a null date; the
            // same holds for the four date lines below.
            ps.Person.PartnerGebDatum = (DateTime?)this.dateEditLebensPartnerGeburtsdatum.EditValue;
            ps.Person.PartnerName = this.textEditLebensPartnerName.Text;
            ps.Person.PartnerVorname = this.textEditLebensPartnerVorname.Text;
            ps.Person.PartnerSozVersNr = this.textEditLebensPartnerSozVers.Text;
            ps.Person.FK_PartnerKonfession = this.xtraUserControlLebensPartnerKonfession.ValueAsInt;
            ps.Person.Partner_AG = this.textEditLebensPartnerArbeitgeber.Text;
            ps.Person.FK_PartnerNationalitaet = this.xtraUserControlLebensPartnerNationalitaet.Value;
            ps.Person.fk_partneranrede = this.xtraUserControlAnredenLebenspartner.ValueAsInt;
            ps.Person.FK_PartnerHeimatort = this.xtraUserControlLebensPartnerPLZOrtArbeit.GetValue();
            ps.Person.Partnertelefon = this.textEditLebensPartnerTelefon.Text;
            ps.Person.Partnermobile = this.textEditLebensPartnerMoblie.Text;

            ps.Person.FK_NotfallAnrede = this.xtraUserControlNotfalladresseAnreden.ValueAsInt;
            ps.Person.fk_verwandtschaftsgrad = this.xtraUserControlVerwandtschaftsGrad1.Selected;
            ps.Person.NotfallName = this.textEditNotfallName.Text;
            ps.Person.NotfallVorname = this.textEditNotfallVorname.Text;
            ps.Person.Partnerstrasse = this.textEditNotfallStrasse.Text;
            ps.Person.FK_NotfallOrt = this.xtraUserControlNotfallPLZOrt.GetValue();

            ps.Person.Notfalltelefon = this.textEditNotfallTelefon.Text;
            ps.Person.Notfallmobile = this.textEditNotfallMobile.Text;

            ps.Person.Partner_RentenBezueger = checkEditLebensPartnerRentenbezueger.Checked;
            // Index 0 gives true; index 1, or -1 after the employed box was cleared, gives false.
            ps.Person.Partner_Hauptbesch = this.radioGroupBesch.SelectedIndex == 0;
            ps.Person.Partner_BeschVon = (DateTime?)this.dateEditPartnerBeschvon.EditValue;
            ps.Person.Partner_BeschBis = (DateTime?)this.dateEditPartnerBeschbis.EditValue;
            ps.Person.Partner_RenteVon = (DateTime?)this.dateEditRenteVon.EditValue;
            ps.Person.Partner_RenteBis = (DateTime?)this.dateEditRenteBis.EditValue;

            // When checked, the address is looked up by Key_mitarbeiter. If no such address is
            // returned, the null-conditional leaves both FK_PartnerOrt and Partner_Strasse null.
            if (this.checkEditAdresse.Checked)
            {
                var lohnblattAdresse = this._mitarbeiterAdressenDao.LohnblattAdresse(ps.Person.Key_mitarbeiter);
                ps.Person.FK_PartnerOrt = lohnblattAdresse?.fk_plzort;
                ps.Person.Partner_Strasse = lohnblattAdresse?.strasse;
            }
            else
            {
                ps.Person.FK_PartnerOrt = this.xtraUserControlPLZOrtPartnerOrt.GetValue();
                ps.Person.Partner_Strasse = this.textEditStrassePartnerStrasse.Text;
            }
        }

        /// <summary>
        /// Set in BeforeAcceptingChanges and read in AfterSavingModel; each value stays until the
        /// next BeforeAcceptingChanges call recomputes it.
        /// </summary>
        private bool _partnworkchanged;
        private bool _partnarbeitsortchanged;

        public override void BeforeAcceptingChanges(SM2.BIZ.Model.PersonStelleModel original, SM2.BIZ.Model.PersonStelleModel current)
        {
            // && binds tighter than ||, so the Fk_qst > 0 test guards only the Partner_arbeitet
            // comparison. Convert.ToInt32 turns a null Fk_qst into 0. For example, with Fk_qst
            // null and Partner_RentenBezueger changed from false to true, the flag is still true.
            this._partnworkchanged = (Convert.ToInt32(current.Person.Fk_qst) > 0 &&
                                      (current.Person.Partner_arbeitet != original.Person.Partner_arbeitet)) ||
                                     (current.Person.Partner_RentenBezueger != original.Person.Partner_RentenBezueger) ||
                                     (current.Person.Partner_Hauptbesch != original.Person.Partner_Hauptbesch);

            // Here both conditions must hold: Fk_qst above 0 and a changed FK_PartnerHeimatort, so
            // a new place of work with Fk_qst 0 raises no dialog.
            this._partnarbeitsortchanged = (Convert.ToInt32(current.Person.Fk_qst) > 0 &&
                                            current.Person.FK_PartnerHeimatort != original.Person.FK_PartnerHeimatort);
        }

        /// <summary>
        /// Each set flag opens a modal QstMutationDlg for the saved employee, with its own reason.
        /// When both flags are set, the second dialog appears only after the first is closed.
        /// </summary>
        public override void AfterSavingModel(SM2.BIZ.Model.PersonStelleModel model)
        {
            if (this._partnworkchanged)
            {
                new QstMutationDlg 
                {
                    QstMutation=new QstMutationModel
                    {
                        FK_Mitarbeiter = Mitarbeiter.DataClass(model.Person.Key_mitarbeiter),
                        Typ = QSTMutationTyp.allg,
                        Grund = QSTMutationsGrund.QStriGehaelt
                    }
                }.ShowDialog();

            }

            if (this._partnarbeitsortchanged)
            {
                new QstMutationDlg 
                {
                    QstMutation=new QstMutationModel
                    {
                        FK_Mitarbeiter = Mitarbeiter.DataClass(model.Person.Key_mitarbeiter),
                        Typ = QSTMutationTyp.allg,
                        Grund = QSTMutationsGrund.ArbHeimOrt
                    }
                }.ShowDialog();

            }
        }

        /// <summary>
        /// Enables the employment panel to match the checkbox. Unchecking also empties every editor
        /// in the panel, so FromUI later writes nulls and index -1 instead of stale values.
        /// </summary>
        private void checkEditLebensPartnerErwerbstaetig_CheckedChanged(object sender, EventArgs e)
        {
            this.panelControlErwerbstätig.Enabled = this.checkEditLebensPartnerErwerbstaetig.Checked;

            if (this.checkEditLebensPartnerErwerbstaetig.Checked) return;
            // -1 leaves neither radio item selected; FromUI turns this into Partner_Hauptbesch =
            // false.
            this.radioGroupBesch.SelectedIndex = -1;
            this.dateEditPartnerBeschvon.EditValue = null;
            this.dateEditPartnerBeschbis.EditValue = null;
            this.textEditLebensPartnerArbeitgeber.Text = null;
            this.xtraUserControlLebensPartnerPLZOrtArbeit.SetValue(null);
        }

        /// <summary>
        /// Works the other way round from the other two handlers: checking the box disables the
        /// street and place editors and empties them. Unchecking only re-enables them and does not
        /// bring back earlier values.
        /// </summary>
        private void checkEditAdresse_CheckedChanged(object sender, EventArgs e)
        {
            this.panelControlAdresse.Enabled = !this.checkEditAdresse.Checked;
            if (this.checkEditAdresse.Checked)
            {
                this.textEditStrassePartnerStrasse.Text = null;
                this.xtraUserControlPLZOrtPartnerOrt.SetValue(null);
            }
        }

        /// <summary>
        /// Enables the pension dates only while the pension checkbox is checked, and empties both
        /// dates when it is cleared.
        /// </summary>
        private void checkEditLebensPartnerRentenbezueger_CheckedChanged(object sender, EventArgs e)
        {
            this.panelControlRente.Enabled = this.checkEditLebensPartnerRentenbezueger.Checked;

            if (this.checkEditLebensPartnerRentenbezueger.Checked) return;
            this.dateEditRenteVon.EditValue = null;
            this.dateEditRenteBis.EditValue = null;
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the components container, if the designer created one, before the base class
        /// disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, applies their layout and texts from the form's resources, sets the
        /// input masks and length limits, and subscribes the checkbox and Load handlers. The
        /// partner social-insurance editor uses a regular-expression mask of three, four, four and
        /// two digits separated by dots, and ValidateUI strips its placeholders before checking the
        /// number.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PersonFamileForm));
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControlAdresse = new DevExpress.XtraEditors.PanelControl();
            this.textEditStrassePartnerStrasse = new DevExpress.XtraEditors.TextEdit();
            this.labelControl74 = new DevExpress.XtraEditors.LabelControl();
            this.xtraUserControlPLZOrtPartnerOrt = new SM2.UserControls.XtraUserControlPLZOrt2();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditAdresse = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl51 = new DevExpress.XtraEditors.LabelControl();
            this.textEditLebensPartnerSozVers = new DevExpress.XtraEditors.TextEdit();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl63 = new DevExpress.XtraEditors.LabelControl();
            this.xtraUserControlAnredenLebenspartner = new SM2.UserControls.AnredeControl();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.xtraUserControlLebensPartnerNationalitaet = new SM2.UserControls.XtraUserControlNationalitaet();
            this.textEditLebensPartnerName = new DevExpress.XtraEditors.TextEdit();
            this.xtraUserControlLebensPartnerKonfession = new SM2.UserControls.KonfessionControl();
            this.textEditLebensPartnerTelefon = new DevExpress.XtraEditors.TextEdit();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.textEditLebensPartnerMoblie = new DevExpress.XtraEditors.TextEdit();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.textEditLebensPartnerVorname = new DevExpress.XtraEditors.TextEdit();
            this.dateEditLebensPartnerGeburtsdatum = new DevExpress.XtraEditors.DateEdit();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.panelControlRente = new DevExpress.XtraEditors.PanelControl();
            this.dateEditRenteBis = new DevExpress.XtraEditors.DateEdit();
            this.dateEditRenteVon = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlRenteVon = new DevExpress.XtraEditors.LabelControl();
            this.panelControlErwerbstätig = new DevExpress.XtraEditors.PanelControl();
            this.radioGroupBesch = new DevExpress.XtraEditors.RadioGroup();
            this.textEditLebensPartnerArbeitgeber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditPartnerBeschvon = new DevExpress.XtraEditors.DateEdit();
            this.xtraUserControlLebensPartnerPLZOrtArbeit = new SM2.UserControls.XtraUserControlPLZOrt2();
            this.dateEditPartnerBeschbis = new DevExpress.XtraEditors.DateEdit();
            this.labelControlArbeitsort = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBeschVon = new DevExpress.XtraEditors.LabelControl();
            this.labelControl72 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditLebensPartnerRentenbezueger = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditLebensPartnerErwerbstaetig = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlPersonalien = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.xtraUserControlNotfallPLZOrt = new SM2.UserControls.XtraUserControlPLZOrt2();
            this.textEditNotfallVorname = new DevExpress.XtraEditors.TextEdit();
            this.labelControl49 = new DevExpress.XtraEditors.LabelControl();
            this.xtraUserControlNotfalladresseAnreden = new SM2.UserControls.AnredeControl();
            this.textEditNotfallName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.textEditNotfallStrasse = new DevExpress.XtraEditors.TextEdit();
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            this.xtraUserControlVerwandtschaftsGrad1 = new SM2.UserControls.XtraUserControlVerwandtschaftsGrad();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEditNotfallMobile = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEditNotfallTelefon = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAdresse)).BeginInit();
            this.panelControlAdresse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStrassePartnerStrasse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAdresse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLebensPartnerSozVers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLebensPartnerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLebensPartnerTelefon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLebensPartnerMoblie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLebensPartnerVorname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditLebensPartnerGeburtsdatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditLebensPartnerGeburtsdatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlRente)).BeginInit();
            this.panelControlRente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRenteBis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRenteBis.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRenteVon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRenteVon.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlErwerbstätig)).BeginInit();
            this.panelControlErwerbstätig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupBesch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLebensPartnerArbeitgeber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPartnerBeschvon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPartnerBeschvon.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPartnerBeschbis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPartnerBeschbis.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLebensPartnerRentenbezueger.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLebensPartnerErwerbstaetig.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNotfallVorname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNotfallName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNotfallStrasse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNotfallMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNotfallTelefon.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemTextEdit1
            // 
            resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
            this.repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEdit1.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.repositoryItemTextEdit1.MaskSettings.Set("mask", "000.0000.0000.00");
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = 1;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0;
            // 
            // panelControlAdresse
            // 
            resources.ApplyResources(this.panelControlAdresse, "panelControlAdresse");
            this.panelControlAdresse.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlAdresse.Controls.Add(this.textEditStrassePartnerStrasse);
            this.panelControlAdresse.Controls.Add(this.labelControl74);
            this.panelControlAdresse.Controls.Add(this.xtraUserControlPLZOrtPartnerOrt);
            this.panelControlAdresse.Controls.Add(this.labelControl27);
            this.panelControlAdresse.Name = "panelControlAdresse";
            // 
            // textEditStrassePartnerStrasse
            // 
            resources.ApplyResources(this.textEditStrassePartnerStrasse, "textEditStrassePartnerStrasse");
            this.textEditStrassePartnerStrasse.Name = "textEditStrassePartnerStrasse";
            this.textEditStrassePartnerStrasse.Properties.AutoHeight = ((bool)(resources.GetObject("textEditStrassePartnerStrasse.Properties.AutoHeight")));
            this.textEditStrassePartnerStrasse.Properties.MaxLength = 50;
            // 
            // labelControl74
            // 
            resources.ApplyResources(this.labelControl74, "labelControl74");
            this.labelControl74.Name = "labelControl74";
            // 
            // xtraUserControlPLZOrtPartnerOrt
            // 
            resources.ApplyResources(this.xtraUserControlPLZOrtPartnerOrt, "xtraUserControlPLZOrtPartnerOrt");
            this.xtraUserControlPLZOrtPartnerOrt.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.xtraUserControlPLZOrtPartnerOrt.CHOnly = false;
            this.xtraUserControlPLZOrtPartnerOrt.ErrorText = "";
            this.xtraUserControlPLZOrtPartnerOrt.Name = "xtraUserControlPLZOrtPartnerOrt";
            this.xtraUserControlPLZOrtPartnerOrt.NotifyEnabled = true;
            // 
            // labelControl27
            // 
            resources.ApplyResources(this.labelControl27, "labelControl27");
            this.labelControl27.Name = "labelControl27";
            // 
            // checkEditAdresse
            // 
            resources.ApplyResources(this.checkEditAdresse, "checkEditAdresse");
            this.checkEditAdresse.Name = "checkEditAdresse";
            this.checkEditAdresse.Properties.AutoWidth = true;
            this.checkEditAdresse.Properties.Caption = resources.GetString("checkEditAdresse.Properties.Caption");
            this.checkEditAdresse.Properties.DisplayValueChecked = resources.GetString("checkEditAdresse.Properties.DisplayValueChecked");
            this.checkEditAdresse.Properties.DisplayValueGrayed = resources.GetString("checkEditAdresse.Properties.DisplayValueGrayed");
            this.checkEditAdresse.Properties.DisplayValueUnchecked = resources.GetString("checkEditAdresse.Properties.DisplayValueUnchecked");
            this.checkEditAdresse.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditAdresse.Properties.GlyphVerticalAlignment")));
            this.checkEditAdresse.CheckedChanged += new System.EventHandler(this.checkEditAdresse_CheckedChanged);
            // 
            // labelControl51
            // 
            resources.ApplyResources(this.labelControl51, "labelControl51");
            this.labelControl51.Name = "labelControl51";
            // 
            // textEditLebensPartnerSozVers
            // 
            resources.ApplyResources(this.textEditLebensPartnerSozVers, "textEditLebensPartnerSozVers");
            this.textEditLebensPartnerSozVers.Name = "textEditLebensPartnerSozVers";
            this.textEditLebensPartnerSozVers.Properties.AutoHeight = ((bool)(resources.GetObject("textEditLebensPartnerSozVers.Properties.AutoHeight")));
            this.textEditLebensPartnerSozVers.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegularMaskManager));
            this.textEditLebensPartnerSozVers.Properties.MaskSettings.Set("mask", "\\d\\d\\d\\.\\d\\d\\d\\d\\.\\d\\d\\d\\d\\.\\d\\d");
            // 
            // labelControl38
            // 
            resources.ApplyResources(this.labelControl38, "labelControl38");
            this.labelControl38.Name = "labelControl38";
            // 
            // labelControl63
            // 
            resources.ApplyResources(this.labelControl63, "labelControl63");
            this.labelControl63.Name = "labelControl63";
            // 
            // xtraUserControlAnredenLebenspartner
            // 
            resources.ApplyResources(this.xtraUserControlAnredenLebenspartner, "xtraUserControlAnredenLebenspartner");
            this.xtraUserControlAnredenLebenspartner.ErrorText = "";
            this.xtraUserControlAnredenLebenspartner.Name = "xtraUserControlAnredenLebenspartner";
            this.xtraUserControlAnredenLebenspartner.NotifyEnabled = true;
            this.xtraUserControlAnredenLebenspartner.Selected = null;
            this.xtraUserControlAnredenLebenspartner.Value = null;
            // 
            // labelControl42
            // 
            resources.ApplyResources(this.labelControl42, "labelControl42");
            this.labelControl42.Name = "labelControl42";
            // 
            // labelControl48
            // 
            resources.ApplyResources(this.labelControl48, "labelControl48");
            this.labelControl48.Name = "labelControl48";
            // 
            // xtraUserControlLebensPartnerNationalitaet
            // 
            resources.ApplyResources(this.xtraUserControlLebensPartnerNationalitaet, "xtraUserControlLebensPartnerNationalitaet");
            this.xtraUserControlLebensPartnerNationalitaet.ErrorText = "";
            this.xtraUserControlLebensPartnerNationalitaet.Name = "xtraUserControlLebensPartnerNationalitaet";
            this.xtraUserControlLebensPartnerNationalitaet.NotifyEnabled = true;
            this.xtraUserControlLebensPartnerNationalitaet.Value = null;
            // 
            // textEditLebensPartnerName
            // 
            resources.ApplyResources(this.textEditLebensPartnerName, "textEditLebensPartnerName");
            this.textEditLebensPartnerName.Name = "textEditLebensPartnerName";
            this.textEditLebensPartnerName.Properties.AutoHeight = ((bool)(resources.GetObject("textEditLebensPartnerName.Properties.AutoHeight")));
            this.textEditLebensPartnerName.Properties.MaxLength = 50;
            // 
            // xtraUserControlLebensPartnerKonfession
            // 
            resources.ApplyResources(this.xtraUserControlLebensPartnerKonfession, "xtraUserControlLebensPartnerKonfession");
            this.xtraUserControlLebensPartnerKonfession.ErrorText = "";
            this.xtraUserControlLebensPartnerKonfession.Name = "xtraUserControlLebensPartnerKonfession";
            this.xtraUserControlLebensPartnerKonfession.NotifyEnabled = true;
            this.xtraUserControlLebensPartnerKonfession.Selected = null;
            this.xtraUserControlLebensPartnerKonfession.Value = null;
            // 
            // textEditLebensPartnerTelefon
            // 
            resources.ApplyResources(this.textEditLebensPartnerTelefon, "textEditLebensPartnerTelefon");
            this.textEditLebensPartnerTelefon.Name = "textEditLebensPartnerTelefon";
            this.textEditLebensPartnerTelefon.Properties.AutoHeight = ((bool)(resources.GetObject("textEditLebensPartnerTelefon.Properties.AutoHeight")));
            this.textEditLebensPartnerTelefon.Properties.MaxLength = 30;
            // 
            // labelControl46
            // 
            resources.ApplyResources(this.labelControl46, "labelControl46");
            this.labelControl46.Name = "labelControl46";
            // 
            // textEditLebensPartnerMoblie
            // 
            resources.ApplyResources(this.textEditLebensPartnerMoblie, "textEditLebensPartnerMoblie");
            this.textEditLebensPartnerMoblie.Name = "textEditLebensPartnerMoblie";
            this.textEditLebensPartnerMoblie.Properties.AutoHeight = ((bool)(resources.GetObject("textEditLebensPartnerMoblie.Properties.AutoHeight")));
            this.textEditLebensPartnerMoblie.Properties.MaxLength = 30;
            // 
            // labelControl39
            // 
            resources.ApplyResources(this.labelControl39, "labelControl39");
            this.labelControl39.Name = "labelControl39";
            // 
            // textEditLebensPartnerVorname
            // 
            resources.ApplyResources(this.textEditLebensPartnerVorname, "textEditLebensPartnerVorname");
            this.textEditLebensPartnerVorname.Name = "textEditLebensPartnerVorname";
            this.textEditLebensPartnerVorname.Properties.AutoHeight = ((bool)(resources.GetObject("textEditLebensPartnerVorname.Properties.AutoHeight")));
            this.textEditLebensPartnerVorname.Properties.MaxLength = 50;
            // 
            // dateEditLebensPartnerGeburtsdatum
            // 
            resources.ApplyResources(this.dateEditLebensPartnerGeburtsdatum, "dateEditLebensPartnerGeburtsdatum");
            this.dateEditLebensPartnerGeburtsdatum.Name = "dateEditLebensPartnerGeburtsdatum";
            this.dateEditLebensPartnerGeburtsdatum.Properties.AutoHeight = ((bool)(resources.GetObject("dateEditLebensPartnerGeburtsdatum.Properties.AutoHeight")));
            this.dateEditLebensPartnerGeburtsdatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditLebensPartnerGeburtsdatum.Properties.Buttons"))))});
            this.dateEditLebensPartnerGeburtsdatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // labelControl40
            // 
            resources.ApplyResources(this.labelControl40, "labelControl40");
            this.labelControl40.Name = "labelControl40";
            // 
            // labelControl43
            // 
            resources.ApplyResources(this.labelControl43, "labelControl43");
            this.labelControl43.Name = "labelControl43";
            // 
            // panelControlRente
            // 
            resources.ApplyResources(this.panelControlRente, "panelControlRente");
            this.panelControlRente.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlRente.Controls.Add(this.dateEditRenteBis);
            this.panelControlRente.Controls.Add(this.dateEditRenteVon);
            this.panelControlRente.Controls.Add(this.labelControl2);
            this.panelControlRente.Controls.Add(this.labelControlRenteVon);
            this.panelControlRente.Name = "panelControlRente";
            // 
            // dateEditRenteBis
            // 
            resources.ApplyResources(this.dateEditRenteBis, "dateEditRenteBis");
            this.dateEditRenteBis.Name = "dateEditRenteBis";
            this.dateEditRenteBis.Properties.AutoHeight = ((bool)(resources.GetObject("dateEditRenteBis.Properties.AutoHeight")));
            this.dateEditRenteBis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditRenteBis.Properties.Buttons"))))});
            this.dateEditRenteBis.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // dateEditRenteVon
            // 
            resources.ApplyResources(this.dateEditRenteVon, "dateEditRenteVon");
            this.dateEditRenteVon.Name = "dateEditRenteVon";
            this.dateEditRenteVon.Properties.AutoHeight = ((bool)(resources.GetObject("dateEditRenteVon.Properties.AutoHeight")));
            this.dateEditRenteVon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditRenteVon.Properties.Buttons"))))});
            this.dateEditRenteVon.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControlRenteVon
            // 
            resources.ApplyResources(this.labelControlRenteVon, "labelControlRenteVon");
            this.labelControlRenteVon.Name = "labelControlRenteVon";
            // 
            // panelControlErwerbstätig
            // 
            resources.ApplyResources(this.panelControlErwerbstätig, "panelControlErwerbstätig");
            this.panelControlErwerbstätig.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlErwerbstätig.Controls.Add(this.radioGroupBesch);
            this.panelControlErwerbstätig.Controls.Add(this.textEditLebensPartnerArbeitgeber);
            this.panelControlErwerbstätig.Controls.Add(this.labelControl41);
            this.panelControlErwerbstätig.Controls.Add(this.dateEditPartnerBeschvon);
            this.panelControlErwerbstätig.Controls.Add(this.xtraUserControlLebensPartnerPLZOrtArbeit);
            this.panelControlErwerbstätig.Controls.Add(this.dateEditPartnerBeschbis);
            this.panelControlErwerbstätig.Controls.Add(this.labelControlArbeitsort);
            this.panelControlErwerbstätig.Controls.Add(this.labelControlBeschVon);
            this.panelControlErwerbstätig.Controls.Add(this.labelControl72);
            this.panelControlErwerbstätig.Name = "panelControlErwerbstätig";
            // 
            // radioGroupBesch
            // 
            resources.ApplyResources(this.radioGroupBesch, "radioGroupBesch");
            this.radioGroupBesch.Name = "radioGroupBesch";
            this.radioGroupBesch.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupBesch.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupBesch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupBesch.Properties.Columns = 2;
            this.radioGroupBesch.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.radioGroupBesch.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupBesch.Properties.Items"), resources.GetString("radioGroupBesch.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupBesch.Properties.Items2"), resources.GetString("radioGroupBesch.Properties.Items3"))});
            // 
            // textEditLebensPartnerArbeitgeber
            // 
            resources.ApplyResources(this.textEditLebensPartnerArbeitgeber, "textEditLebensPartnerArbeitgeber");
            this.textEditLebensPartnerArbeitgeber.Name = "textEditLebensPartnerArbeitgeber";
            this.textEditLebensPartnerArbeitgeber.Properties.AutoHeight = ((bool)(resources.GetObject("textEditLebensPartnerArbeitgeber.Properties.AutoHeight")));
            this.textEditLebensPartnerArbeitgeber.Properties.MaxLength = 50;
            // 
            // labelControl41
            // 
            resources.ApplyResources(this.labelControl41, "labelControl41");
            this.labelControl41.Name = "labelControl41";
            // 
            // dateEditPartnerBeschvon
            // 
            resources.ApplyResources(this.dateEditPartnerBeschvon, "dateEditPartnerBeschvon");
            this.dateEditPartnerBeschvon.Name = "dateEditPartnerBeschvon";
            this.dateEditPartnerBeschvon.Properties.AutoHeight = ((bool)(resources.GetObject("dateEditPartnerBeschvon.Properties.AutoHeight")));
            this.dateEditPartnerBeschvon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditPartnerBeschvon.Properties.Buttons"))))});
            this.dateEditPartnerBeschvon.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // xtraUserControlLebensPartnerPLZOrtArbeit
            // 
            resources.ApplyResources(this.xtraUserControlLebensPartnerPLZOrtArbeit, "xtraUserControlLebensPartnerPLZOrtArbeit");
            this.xtraUserControlLebensPartnerPLZOrtArbeit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.xtraUserControlLebensPartnerPLZOrtArbeit.CHOnly = false;
            this.xtraUserControlLebensPartnerPLZOrtArbeit.ErrorText = "";
            this.xtraUserControlLebensPartnerPLZOrtArbeit.Name = "xtraUserControlLebensPartnerPLZOrtArbeit";
            this.xtraUserControlLebensPartnerPLZOrtArbeit.NotifyEnabled = true;
            // 
            // dateEditPartnerBeschbis
            // 
            resources.ApplyResources(this.dateEditPartnerBeschbis, "dateEditPartnerBeschbis");
            this.dateEditPartnerBeschbis.Name = "dateEditPartnerBeschbis";
            this.dateEditPartnerBeschbis.Properties.AutoHeight = ((bool)(resources.GetObject("dateEditPartnerBeschbis.Properties.AutoHeight")));
            this.dateEditPartnerBeschbis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditPartnerBeschbis.Properties.Buttons"))))});
            this.dateEditPartnerBeschbis.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // labelControlArbeitsort
            // 
            resources.ApplyResources(this.labelControlArbeitsort, "labelControlArbeitsort");
            this.labelControlArbeitsort.Name = "labelControlArbeitsort";
            // 
            // labelControlBeschVon
            // 
            resources.ApplyResources(this.labelControlBeschVon, "labelControlBeschVon");
            this.labelControlBeschVon.Name = "labelControlBeschVon";
            // 
            // labelControl72
            // 
            resources.ApplyResources(this.labelControl72, "labelControl72");
            this.labelControl72.Name = "labelControl72";
            // 
            // checkEditLebensPartnerRentenbezueger
            // 
            resources.ApplyResources(this.checkEditLebensPartnerRentenbezueger, "checkEditLebensPartnerRentenbezueger");
            this.checkEditLebensPartnerRentenbezueger.Name = "checkEditLebensPartnerRentenbezueger";
            this.checkEditLebensPartnerRentenbezueger.Properties.AutoWidth = true;
            this.checkEditLebensPartnerRentenbezueger.Properties.Caption = resources.GetString("checkEditLebensPartnerRentenbezueger.Properties.Caption");
            this.checkEditLebensPartnerRentenbezueger.Properties.DisplayValueChecked = resources.GetString("checkEditLebensPartnerRentenbezueger.Properties.DisplayValueChecked");
            this.checkEditLebensPartnerRentenbezueger.Properties.DisplayValueGrayed = resources.GetString("checkEditLebensPartnerRentenbezueger.Properties.DisplayValueGrayed");
            this.checkEditLebensPartnerRentenbezueger.Properties.DisplayValueUnchecked = resources.GetString("checkEditLebensPartnerRentenbezueger.Properties.DisplayValueUnchecked");
            this.checkEditLebensPartnerRentenbezueger.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditLebensPartnerRentenbezueger.Properties.GlyphVerticalAlignment")));
            this.checkEditLebensPartnerRentenbezueger.CheckedChanged += new System.EventHandler(this.checkEditLebensPartnerRentenbezueger_CheckedChanged);
            // 
            // checkEditLebensPartnerErwerbstaetig
            // 
            resources.ApplyResources(this.checkEditLebensPartnerErwerbstaetig, "checkEditLebensPartnerErwerbstaetig");
            this.checkEditLebensPartnerErwerbstaetig.Name = "checkEditLebensPartnerErwerbstaetig";
            this.checkEditLebensPartnerErwerbstaetig.Properties.AutoWidth = true;
            this.checkEditLebensPartnerErwerbstaetig.Properties.Caption = resources.GetString("checkEditLebensPartnerErwerbstaetig.Properties.Caption");
            this.checkEditLebensPartnerErwerbstaetig.Properties.DisplayValueChecked = resources.GetString("checkEditLebensPartnerErwerbstaetig.Properties.DisplayValueChecked");
            this.checkEditLebensPartnerErwerbstaetig.Properties.DisplayValueGrayed = resources.GetString("checkEditLebensPartnerErwerbstaetig.Properties.DisplayValueGrayed");
            this.checkEditLebensPartnerErwerbstaetig.Properties.DisplayValueUnchecked = resources.GetString("checkEditLebensPartnerErwerbstaetig.Properties.DisplayValueUnchecked");
            this.checkEditLebensPartnerErwerbstaetig.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditLebensPartnerErwerbstaetig.Properties.GlyphVerticalAlignment")));
            this.checkEditLebensPartnerErwerbstaetig.CheckedChanged += new System.EventHandler(this.checkEditLebensPartnerErwerbstaetig_CheckedChanged);
            // 
            // labelControlPersonalien
            // 
            resources.ApplyResources(this.labelControlPersonalien, "labelControlPersonalien");
            this.labelControlPersonalien.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlPersonalien.Appearance.Font")));
            this.labelControlPersonalien.Appearance.Options.UseFont = true;
            this.labelControlPersonalien.Name = "labelControlPersonalien";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl3.Appearance.Font")));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Name = "labelControl3";
            // 
            // xtraUserControlNotfallPLZOrt
            // 
            resources.ApplyResources(this.xtraUserControlNotfallPLZOrt, "xtraUserControlNotfallPLZOrt");
            this.xtraUserControlNotfallPLZOrt.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.xtraUserControlNotfallPLZOrt.CHOnly = false;
            this.xtraUserControlNotfallPLZOrt.ErrorText = "";
            this.xtraUserControlNotfallPLZOrt.Name = "xtraUserControlNotfallPLZOrt";
            this.xtraUserControlNotfallPLZOrt.NotifyEnabled = true;
            // 
            // textEditNotfallVorname
            // 
            resources.ApplyResources(this.textEditNotfallVorname, "textEditNotfallVorname");
            this.textEditNotfallVorname.Name = "textEditNotfallVorname";
            this.textEditNotfallVorname.Properties.AutoHeight = ((bool)(resources.GetObject("textEditNotfallVorname.Properties.AutoHeight")));
            this.textEditNotfallVorname.Properties.MaxLength = 30;
            // 
            // labelControl49
            // 
            resources.ApplyResources(this.labelControl49, "labelControl49");
            this.labelControl49.Name = "labelControl49";
            // 
            // xtraUserControlNotfalladresseAnreden
            // 
            resources.ApplyResources(this.xtraUserControlNotfalladresseAnreden, "xtraUserControlNotfalladresseAnreden");
            this.xtraUserControlNotfalladresseAnreden.ErrorText = "";
            this.xtraUserControlNotfalladresseAnreden.Name = "xtraUserControlNotfalladresseAnreden";
            this.xtraUserControlNotfalladresseAnreden.NotifyEnabled = true;
            this.xtraUserControlNotfalladresseAnreden.Selected = null;
            this.xtraUserControlNotfalladresseAnreden.Value = null;
            // 
            // textEditNotfallName
            // 
            resources.ApplyResources(this.textEditNotfallName, "textEditNotfallName");
            this.textEditNotfallName.Name = "textEditNotfallName";
            this.textEditNotfallName.Properties.AutoHeight = ((bool)(resources.GetObject("textEditNotfallName.Properties.AutoHeight")));
            this.textEditNotfallName.Properties.MaxLength = 30;
            // 
            // labelControl50
            // 
            resources.ApplyResources(this.labelControl50, "labelControl50");
            this.labelControl50.Name = "labelControl50";
            // 
            // labelControl37
            // 
            resources.ApplyResources(this.labelControl37, "labelControl37");
            this.labelControl37.Name = "labelControl37";
            // 
            // textEditNotfallStrasse
            // 
            resources.ApplyResources(this.textEditNotfallStrasse, "textEditNotfallStrasse");
            this.textEditNotfallStrasse.Name = "textEditNotfallStrasse";
            this.textEditNotfallStrasse.Properties.AutoHeight = ((bool)(resources.GetObject("textEditNotfallStrasse.Properties.AutoHeight")));
            this.textEditNotfallStrasse.Properties.MaxLength = 30;
            // 
            // labelControl53
            // 
            resources.ApplyResources(this.labelControl53, "labelControl53");
            this.labelControl53.Name = "labelControl53";
            // 
            // labelControl54
            // 
            resources.ApplyResources(this.labelControl54, "labelControl54");
            this.labelControl54.Name = "labelControl54";
            // 
            // xtraUserControlVerwandtschaftsGrad1
            // 
            resources.ApplyResources(this.xtraUserControlVerwandtschaftsGrad1, "xtraUserControlVerwandtschaftsGrad1");
            this.xtraUserControlVerwandtschaftsGrad1.Name = "xtraUserControlVerwandtschaftsGrad1";
            this.xtraUserControlVerwandtschaftsGrad1.NotifyEnabled = true;
            this.xtraUserControlVerwandtschaftsGrad1.Selected = null;
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // textEditNotfallMobile
            // 
            resources.ApplyResources(this.textEditNotfallMobile, "textEditNotfallMobile");
            this.textEditNotfallMobile.Name = "textEditNotfallMobile";
            this.textEditNotfallMobile.Properties.AutoHeight = ((bool)(resources.GetObject("textEditNotfallMobile.Properties.AutoHeight")));
            this.textEditNotfallMobile.Properties.MaxLength = 30;
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // textEditNotfallTelefon
            // 
            resources.ApplyResources(this.textEditNotfallTelefon, "textEditNotfallTelefon");
            this.textEditNotfallTelefon.Name = "textEditNotfallTelefon";
            this.textEditNotfallTelefon.Properties.AutoHeight = ((bool)(resources.GetObject("textEditNotfallTelefon.Properties.AutoHeight")));
            this.textEditNotfallTelefon.Properties.MaxLength = 30;
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // PersonFamileForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textEditNotfallMobile);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.textEditNotfallTelefon);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.xtraUserControlVerwandtschaftsGrad1);
            this.Controls.Add(this.xtraUserControlNotfallPLZOrt);
            this.Controls.Add(this.textEditNotfallVorname);
            this.Controls.Add(this.labelControl49);
            this.Controls.Add(this.xtraUserControlNotfalladresseAnreden);
            this.Controls.Add(this.textEditNotfallName);
            this.Controls.Add(this.labelControl50);
            this.Controls.Add(this.labelControl37);
            this.Controls.Add(this.textEditNotfallStrasse);
            this.Controls.Add(this.labelControl53);
            this.Controls.Add(this.labelControl54);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.panelControlRente);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.panelControlErwerbstätig);
            this.Controls.Add(this.panelControlAdresse);
            this.Controls.Add(this.checkEditLebensPartnerRentenbezueger);
            this.Controls.Add(this.labelControlPersonalien);
            this.Controls.Add(this.checkEditLebensPartnerErwerbstaetig);
            this.Controls.Add(this.checkEditAdresse);
            this.Controls.Add(this.xtraUserControlLebensPartnerKonfession);
            this.Controls.Add(this.labelControl42);
            this.Controls.Add(this.labelControl40);
            this.Controls.Add(this.labelControl48);
            this.Controls.Add(this.textEditLebensPartnerSozVers);
            this.Controls.Add(this.labelControl63);
            this.Controls.Add(this.textEditLebensPartnerTelefon);
            this.Controls.Add(this.xtraUserControlLebensPartnerNationalitaet);
            this.Controls.Add(this.textEditLebensPartnerMoblie);
            this.Controls.Add(this.labelControl51);
            this.Controls.Add(this.labelControl38);
            this.Controls.Add(this.xtraUserControlAnredenLebenspartner);
            this.Controls.Add(this.labelControl46);
            this.Controls.Add(this.textEditLebensPartnerVorname);
            this.Controls.Add(this.labelControl39);
            this.Controls.Add(this.dateEditLebensPartnerGeburtsdatum);
            this.Controls.Add(this.textEditLebensPartnerName);
            this.Controls.Add(this.labelControl43);
            this.Name = "PersonFamileForm";
            this.Load += new System.EventHandler(this.PersonFamileForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAdresse)).EndInit();
            this.panelControlAdresse.ResumeLayout(false);
            this.panelControlAdresse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStrassePartnerStrasse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAdresse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLebensPartnerSozVers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLebensPartnerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLebensPartnerTelefon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLebensPartnerMoblie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLebensPartnerVorname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditLebensPartnerGeburtsdatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditLebensPartnerGeburtsdatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlRente)).EndInit();
            this.panelControlRente.ResumeLayout(false);
            this.panelControlRente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRenteBis.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRenteBis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRenteVon.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRenteVon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlErwerbstätig)).EndInit();
            this.panelControlErwerbstätig.ResumeLayout(false);
            this.panelControlErwerbstätig.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupBesch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLebensPartnerArbeitgeber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPartnerBeschvon.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPartnerBeschvon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPartnerBeschbis.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPartnerBeschbis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLebensPartnerRentenbezueger.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLebensPartnerErwerbstaetig.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNotfallVorname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNotfallName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNotfallStrasse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNotfallMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNotfallTelefon.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Controls created in InitializeComponent; those not named in the methods above are labels
        /// that carry only resource texts.
        /// </summary>
        private SM2.UserControls.XtraUserControlPLZOrt2 xtraUserControlPLZOrtPartnerOrt;
        private DevExpress.XtraEditors.TextEdit textEditStrassePartnerStrasse;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl74;
        private DevExpress.XtraEditors.TextEdit textEditLebensPartnerArbeitgeber;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private SM2.UserControls.XtraUserControlPLZOrt2 xtraUserControlLebensPartnerPLZOrtArbeit;
        private DevExpress.XtraEditors.LabelControl labelControlArbeitsort;
        /// <summary>
        /// Masked editor whose placeholder character ValidateUI reads from Properties.Mask.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEditLebensPartnerSozVers;
        private DevExpress.XtraEditors.LabelControl labelControl63;
        private DevExpress.XtraEditors.LabelControl labelControl72;
        private DevExpress.XtraEditors.LabelControl labelControlBeschVon;
        private DevExpress.XtraEditors.DateEdit dateEditPartnerBeschbis;
        private DevExpress.XtraEditors.DateEdit dateEditPartnerBeschvon;
        private DevExpress.XtraEditors.CheckEdit checkEditLebensPartnerRentenbezueger;
        private SM2.UserControls.XtraUserControlNationalitaet xtraUserControlLebensPartnerNationalitaet;
        private SM2.UserControls.KonfessionControl xtraUserControlLebensPartnerKonfession;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.DateEdit dateEditLebensPartnerGeburtsdatum;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.TextEdit textEditLebensPartnerVorname;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.TextEdit textEditLebensPartnerMoblie;
        private DevExpress.XtraEditors.TextEdit textEditLebensPartnerTelefon;
        private DevExpress.XtraEditors.TextEdit textEditLebensPartnerName;
        private DevExpress.XtraEditors.CheckEdit checkEditLebensPartnerErwerbstaetig;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private SM2.UserControls.AnredeControl xtraUserControlAnredenLebenspartner;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.RadioGroup radioGroupBesch;
        /// <summary>
        /// Disabled while checkEditAdresse is checked, which keeps the user from typing an address
        /// that FromUI would replace anyway.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControlAdresse;
        private DevExpress.XtraEditors.CheckEdit checkEditAdresse;
        /// <summary>
        /// Holds all employment editors; the employed checkbox handler enables it and empties it.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControlErwerbstätig;
        private DevExpress.XtraEditors.DateEdit dateEditRenteVon;
        private DevExpress.XtraEditors.DateEdit dateEditRenteBis;
        private DevExpress.XtraEditors.LabelControl labelControlRenteVon;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Holds the two pension dates; the pension checkbox handler enables it and empties it.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControlRente;
        private DevExpress.XtraEditors.LabelControl labelControlPersonalien;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private SM2.UserControls.XtraUserControlPLZOrt2 xtraUserControlNotfallPLZOrt;
        private DevExpress.XtraEditors.TextEdit textEditNotfallVorname;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private SM2.UserControls.AnredeControl xtraUserControlNotfalladresseAnreden;
        private DevExpress.XtraEditors.TextEdit textEditNotfallName;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.TextEdit textEditNotfallStrasse;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        private DevExpress.XtraEditors.LabelControl labelControl54;
        private SM2.UserControls.XtraUserControlVerwandtschaftsGrad xtraUserControlVerwandtschaftsGrad1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEditNotfallMobile;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textEditNotfallTelefon;
        private DevExpress.XtraEditors.LabelControl labelControl6;
    }
}
