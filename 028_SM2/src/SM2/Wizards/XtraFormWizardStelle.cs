/*
 * Collects the data for a new position of the employee identified by PersKey and saves it once the
 * wizard reaches its last page. On load the form fills the pickers and the business-unit list.
 * Page changes in the forward direction are validated and can be cancelled. Entering the
 * completion page runs one wait-form action: CreateStelle calls NewStelle, which saves the entry
 * record, the position and its business-unit links, and it may copy settings from another
 * employee's current position. History and sorting are written afterwards. The hours and lessons
 * fields are kept in step with the workload and the checked business unit by several
 * EditValueChanged handlers.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI;
using CommonsUI.Decorators;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraWizard;
using DevExpress.Xpo;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Manager;
using SM2.Forms;
using SM2.Properties;

#endregion

namespace SM2.Wizards
{
    public partial class XtraFormWizardStelle : XtraForm
    {
        /// <summary>
        /// The numeric values are used directly as radioGroupDatensatzwahl.SelectedIndex (Leer = 0,
        /// VorgabePerson = 1), so the order of the radio items must match this order.
        /// </summary>
        private enum VorgabeType
        {
            Leer,
            VorgabePerson
        }

        /// <summary>
        /// The data access objects are resolved from the Bootstrapper container once per form
        /// instance and are used only while saving.
        /// </summary>
        private readonly MitarbeiterStelle _mitarbeiterStelleDao = Bootstrapper.GetInstance<MitarbeiterStelle>();

        private readonly Mitarbeiter _mitarbeiterDao = Bootstrapper.GetInstance<Mitarbeiter>();

        private readonly MitarbeiterEinAustritt _mitarbeiterEinAustrittDao =
            Bootstrapper.GetInstance<MitarbeiterEinAustritt>();

        private readonly BIZ.Dao.MitarbeiterStelleHistoryDao _mitarbeiterStelleHistoryDao =
            Bootstrapper.GetInstance<BIZ.Dao.MitarbeiterStelleHistoryDao>();

        /// <summary>
        /// Set only by the constructor; the -1 default applies only if it is read before the
        /// constructor body runs.
        /// </summary>
        public int PersKey { get; } = -1;
        /// <summary>
        /// Stays -1 until NewStelle has saved the position, so a caller can check it after the
        /// wizard closes to see whether a position was created.
        /// </summary>
        public int StellenKey { get; private set; } = -1;

        /// <summary>
        /// The three labels marked as mandatory belong to the entry date, position and wage status,
        /// which wizardControl1_SelectedPageChanging rejects when they are empty.
        /// </summary>
        public XtraFormWizardStelle(int persKey)
        {
            PersKey = persKey;
            InitializeComponent();

            new LabelMandatoryDecorator().Decorate(labelControlEintritt);
            new LabelMandatoryDecorator().Decorate(labelControlStelle);
            new LabelMandatoryDecorator().Decorate(labelControlLohnstatus);

            new FocusButtonWizardDecorator().Decorate(wizardControl1);
        }

        /// <summary>
        /// Shows the template-person picker and the copy options only for VorgabePerson. For Leer
        /// they are hidden, and CreateStelle then copies nothing.
        /// </summary>
        private void radioGroupDatensatzwahl_SelectedIndexChanged(object sender,
            EventArgs e)
        {
            switch ((VorgabeType) radioGroupDatensatzwahl.SelectedIndex)
            {
                case VorgabeType.Leer:
                    xtraUserControlPersonal1.Visible = false;
                    labelControlQuestion.Visible = false;
                    groupControlStelle.Visible = false;
                    break;
                case VorgabeType.VorgabePerson:
                    xtraUserControlPersonal1.Visible = true;
                    groupControlStelle.Visible = true;
                    labelControlQuestion.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// PersKey is set into the person picker as the default template, and index 1 preselects
        /// copying from a person.
        /// </summary>
        private void XtraFormWizardStelle_Load(object sender, EventArgs e)
        {
            xtraUserControlPersonal1.SetValue(PersKey);
            radioGroupDatensatzwahl.SelectedIndex = 1;
            // The handler is called directly so the visibility matches the selection whether or
            // not the assignment raised SelectedIndexChanged.
            radioGroupDatensatzwahl_SelectedIndexChanged(null, null);
            checkedListBoxControlBUR.DataSource = BUR.DataColl();
            // With exactly one business unit it is checked automatically, so the check for a
            // checked unit on the basic-data page passes without user input.
            if (checkedListBoxControlBUR.ItemCount == 1)
            {
                checkedListBoxControlBUR.CheckAll();
            }


            // The date editor cannot go below the earliest entry date that
            // MitarbeiterStelle.MinEintrittWert returns for this employee.
            dateEditEintritt.Properties.MinValue = MitarbeiterStelle.MinEintrittWert(PersKey);
        }

        /// <summary>
        /// Sets the weekly hours to Stunden percent of the workload and clears lessons. With
        /// several items checked, the last one wins. Example: Stunden 42 and workload 50 give 21.
        /// </summary>
        private void checkedListBoxControlBUR_ItemCheck(object sender,
            DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            foreach (sal_bur i in checkedListBoxControlBUR.CheckedItems)
            {
                spinEditStunden.EditValue = (i.Stunden / 100.0) * Convert.ToInt32(spinEditStellenPensum.EditValue);
                spinEditAnzLektionen.EditValue = 0;
            }
        }

        /// <summary>
        /// Returns Stunden of the first checked item when welcher is 0, otherwise its Lektionen. It
        /// returns 0 when nothing is checked, because tmp is never assigned.
        /// </summary>
        private decimal OrgBurValue(int welcher = 0)
        {
            decimal tmp = new decimal();

            foreach (sal_bur i in checkedListBoxControlBUR.CheckedItems)
            {
                if (welcher == 0)
                {
                    return Convert.ToDecimal(i.Stunden);
                }
                else
                {
                    return Convert.ToDecimal(i.Lektionen);
                }
            }


            return tmp;
        }

        /// <summary>
        /// Draws each business-unit row by hand. It draws a square check glyph as tall as the row,
        /// then the text from BUR.Bezeichnung for the item's value, shifted right by the glyph
        /// width.
        /// </summary>
        private void checkedListBoxControlBUR_DrawItem(object sender, ListBoxDrawItemEventArgs e)
        {
            DevExpress.XtraEditors.CheckedListBoxControl box = sender as DevExpress.XtraEditors.CheckedListBoxControl;
            DevExpress.Utils.Drawing.CheckObjectPainter painter =
                DevExpress.Utils.Drawing.CheckPainterHelper.GetPainter(box
                    .LookAndFeel);
            DevExpress.Utils.Drawing.CheckObjectInfoArgs info =
                new DevExpress.Utils.Drawing.CheckObjectInfoArgs(e.Cache, null);
            info.GlyphRect = new System.Drawing.Rectangle(e.Bounds.Location,
                new System.Drawing.Size(e.Bounds.Height, e.Bounds.Height));
            info.CheckState = box.GetItemCheckState(e.Index);
            Rectangle r = e.Bounds;
            r.Offset(info.GlyphRect.Width, 0);
            e.Cache.FillRectangle(e.Appearance.GetBackBrush(e.Cache), e.Bounds);
            painter.DrawObject(info);
            string s = BUR.Bezeichnung(Convert.ToInt32(e.Item));
            e.Cache.DrawString(s, e.Appearance.Font, new SolidBrush(Color.Black), r, e.Appearance.GetStringFormat());
            // The focus frame is drawn only when the state is exactly Focus plus Selected; any
            // other flag combination skips it.
            if (e.State == (DrawItemState.Focus | DrawItemState.Selected))
            {
                ControlPaint.DrawFocusRectangle(e.Graphics, e.Bounds, e.Appearance.GetForeColor(),
                    e.Appearance.GetBackColor());
            }

            // Marks the row as drawn so the control does not paint its default item over it.
            e.Handled = true;
        }

        #region Wizard

        /// <summary>
        /// Validates only when moving forward; going back is never blocked. Page order is welcome,
        /// template, basic data, completion.
        /// </summary>
        private void wizardControl1_SelectedPageChanging(object sender, WizardPageChangingEventArgs e)
        {
            if (e.Direction == Direction.Forward)
            {
                if (e.PrevPage == wizardPageVorgabeStelle)
                {
                    // The old error is cleared first so a valid choice on a second attempt removes
                    // the mark.
                    xtraUserControlPersonal1.gridLookUpEdit1.ErrorText = null;
                    if (radioGroupDatensatzwahl.SelectedIndex == (int) VorgabeType.VorgabePerson &&
                        xtraUserControlPersonal1.GetValue() < 0)
                    {
                        xtraUserControlPersonal1.gridLookUpEdit1.ErrorText = Resources.Allgemein_BitteAuswählen;
                        e.Cancel = true;
                        return;
                    }
                }
                else if (e.PrevPage == wizardPageGrundDaten)
                {
                    // The basic-data checks do not return early. Every failing field sets Cancel
                    // and shows its error, so the user sees all problems at once.
                    int? ausgewStelle = xtraUserControlStelle1.Value;
                    if (ausgewStelle == null)
                    {
                        NotificationHandler.ShowError(this, Resources.StelleInfoForm_ValidateUI_Bitte_Stellebezeichnung_auswählen);
                        e.Cancel = true;
                    }

                    if (dateEditEintritt.DateTime == DateTime.MinValue)
                    {
                        dateEditEintritt.ErrorText = Resources.Allgemein_BitteAuswählen;
                        e.Cancel = true;
                    }

                    // A checked business unit is required only when the list has items. With an
                    // empty list the position is saved with no unit links.
                    if (checkedListBoxControlBUR.ItemCount > 0)
                    {
                        if (checkedListBoxControlBUR.CheckedItems.Count == 0)
                        {
                            NotificationHandler.ShowError(this, Resources.XtraFormWizardStelle_BitteBURNrauswhlen);
                            e.Cancel = true;
                        }
                    }

                    // A workload of zero is allowed only after the user confirms with Yes.
                    if (spinEditStellenPensum.Value == 0)
                    {
                        if (
                            XtraMessageBox.Show(Resources.XtraFormWizardStelle_HandleVerarbeitung_Kein_Stellenpensum_erfasst__Trotzdem_weiterfahren_, string.Empty,
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) != DialogResult.Yes)
                        {
                            e.Cancel = true;
                        }
                    }

                    // Both null and negative values count as no wage status selected.
                    if (xtraUserControlLohncodeLohnstatus.GetValue() == null || xtraUserControlLohncodeLohnstatus.GetValue() < 0)
                    {
                        xtraUserControlLohncodeLohnstatus.ErrorText = Resources.Allgemein_BitteAuswählen;
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Entering the basic-data page recalculates the hours from the checked unit and the
        /// current workload, using the same formula as checkedListBoxControlBUR_ItemCheck.
        /// </summary>
        private void wizardControl1_SelectedPageChanged(object sender, WizardPageChangedEventArgs e)
        {
            if (e.Page == wizardPageGrundDaten)
            {
                foreach (sal_bur i in checkedListBoxControlBUR.CheckedItems)
                {
                    spinEditStunden.EditValue = (i.Stunden / 100.0) * Convert.ToInt32(spinEditStellenPensum.EditValue);
                    spinEditAnzLektionen.EditValue = 0;
                }
            }
            else if (e.Page == completionWizardPage1)
            {
                // Back and Finish stay disabled while saving and Finish is turned on again in
                // FinallyProcess, so the page cannot be left mid-save.
                e.Page.AllowBack = false;
                e.Page.AllowFinish = false;

                new UIAction(FormUtils.MainForm, Resources.XtraFormWizardPerson_wizardControl1_SelectedPageChanged_Mitarbeiter_erzeugen, args =>
                    {
                        // The maximum of 3 matches the progress steps 1 and 3 sent by
                        // CreateStelle.
                        NotifyMaxCount(3);

                        int newKeyStelle = 0;
                        // CreateStelle runs in one transaction. A failure is rethrown as a
                        // ManagedException carrying the inner message, and ExceptionProcess then
                        // sets the failure text. newKeyStelle gets its value through the out
                        // parameter.
                        BizHelper.ExecuteInOneTransaction(() => CreateStelle(out newKeyStelle),
                            ex =>
                            {
                                throw new Commons.Exceptions.ManagedException(
                                    string.Format(Resources.XtraFormWizardStelle_wizardControl1_SelectedPageChanged_Fehler_bei_der_Stellen_erzeugung___0_, ex.Message));
                            });


                        // Runs after ExecuteInOneTransaction has returned, using the key that
                        // CreateStelle produced.
                        _mitarbeiterStelleHistoryDao.Add(newKeyStelle, Lohnlauf.AktuellerKey);
                        MitarbeiterStelle.SetSortingAndHaupStelle(PersKey);
                    })
                    .WaitForm(typeof(WaitFormWithProgBar))
                    .ExceptionProcess((args, ex) =>
                    {
                        completionWizardPage1.FinishText = Resources.XtraFormWizardStelle_wizardControl1_SelectedPageChanged_Ein_Fehler_ist_aufgetreten__die_Stelle_wurde_nicht_erstellt;
                    })
                    .PostProcess(args =>
                    {
                       completionWizardPage1.FinishText = Resources.XtraFormWizardStelle_Erfolgreichabgeschlossen;
                    })
                    .FinallyProcess(args =>
                    {
                        completionWizardPage1.AllowFinish = true;
                    })
                    .Execute();
            }
        }

        /// <summary>
        /// Saves the base records through NewStelle first. For VorgabePerson it then loads the
        /// template employee's current position and copies the parts whose checkboxes are ticked,
        /// passing the new entry date. For Leer nothing more happens.
        /// </summary>
        private void CreateStelle(out int id)
        {
            NotifyStep(Resources.XtraFormWizardStelle_CreateStelle_Stelle_Grunddaten_erfassen__, 1);

            sal_mitarbeiter mitarbeiter = _mitarbeiterDao.ByPK(PersKey);

            // Alloziere die Stelle
            sal_xxmitarbeiterstelle stelle = NewStelle(mitarbeiter);

            VorgabeType selectedVorgabeType = (VorgabeType) radioGroupDatensatzwahl.SelectedIndex;

            switch (selectedVorgabeType)
            {
                case VorgabeType.VorgabePerson:
                    sal_mitarbeiter vorlageMitarbeiter = _mitarbeiterDao.ByPK(xtraUserControlPersonal1.GetValue());

                    sal_xxmitarbeiterstelle aktuelleStelle =
                        _mitarbeiterStelleDao.GetAktuelleStelle(vorlageMitarbeiter.key_mitarbeiter);

                    StelleOptions so = new StelleOptions
                    {
                        ResFelder = checkEditStelleResFelder.Checked,
                        Lohncodes = checkEditStelleLohncodes.Checked,
                        RWVerteilung = checkEditRWVerteilung.Checked,
                        Salär = checkEditSalär.Checked,
                        StellenInfo = checkEditStelleInfo.Checked,
                        Statistik = checkEditStatistik.Checked,
                        Lohnausweis = checkEditLohnausweis.Checked,
                        Eintritt = dateEditEintritt.DateTime
                    };

                    NotifyStep(Resources.XtraFormWizardStelle_CreateStelle_Stelle_Daten_kopieren__, 3);
                    new StellePropertiesCopy(aktuelleStelle, stelle, so).Copy();

                    break;
            }

            id = stelle.Key_MaStelle;
        }

        /// <summary>
        /// Saves an entry record with a fresh key and the entry date (null when the editor is
        /// empty), then a position linked to it. The position is active, stamped with the current
        /// user, machine and time, and carries workload, lessons, hours, position and wage status
        /// from the form.
        /// </summary>
        private sal_xxmitarbeiterstelle NewStelle(sal_mitarbeiter mitarbeiter)
        {
            sal_mitarbeitereinaustritt mitarbeiterEinaustritt = new sal_mitarbeitereinaustritt
            {
                key_eintritt = _mitarbeiterEinAustrittDao.GetUniqueKey(),
                eintritt = dateEditEintritt.EditValue == null ? (DateTime?) null : dateEditEintritt.DateTime
            };
            XpoDefault.Session.Save(mitarbeiterEinaustritt);

            sal_xxmitarbeiterstelle stelle = new sal_xxmitarbeiterstelle
            {
                Key_MaStelle = _mitarbeiterStelleDao.GetUniqueKey(),
                fk_mitarbeiter = mitarbeiter,
                FK_EinAustritt = mitarbeiterEinaustritt,
                Stelle_Eintritt = dateEditEintritt.EditValue == null ? (DateTime?) null : dateEditEintritt.DateTime,
                Stelle_Pensum = Convert.ToDouble(spinEditStellenPensum.Value),
                Stelle_Aktiv = 1,
                AnzahlLektionen = Convert.ToDouble(spinEditAnzLektionen.Value),
                Wochenstunden = Convert.ToDouble(spinEditStunden.Value),
                insertdate = DateTime.Now,
                ErfasstAm = DateTime.Now,
                insertuser = SessionManager.Current.LoggedInUser.Loginname,
                insertmachine = Environment.MachineName,
                ErfasstVon = SessionManager.Current.LoggedInUser.Loginname,
                FK_Stelle = Stelle.Data(xtraUserControlStelle1.Value),
                FK_AnzLohnzahlungen = 11,
                FK_Lohnstatus = xtraUserControlLohncodeLohnstatus.GetValue()
            };
            XpoDefault.Session.Save(stelle);

            // Set only after Save, so StellenKey never points to an unsaved position.
            StellenKey = stelle.Key_MaStelle;

            List<sal_bur> burs = checkedListBoxControlBUR.CheckedItems.Cast<sal_bur>().ToList();
            CreateBurStellen(burs, stelle);

            return stelle;
        }

        /// <summary>
        /// Creates one link per checked unit, starting on the first day of the entry month. Without
        /// an entry date it starts on the first day of the month of Lohnlauf.Abrechnungsdatum. An
        /// entry on the 17th gives the 1st of that month.
        /// </summary>
        private void CreateBurStellen(List<sal_bur> burs, sal_xxmitarbeiterstelle stelle)
        {
            List<sal_burstelle> burs01 = new List<sal_burstelle>();
            burs.ForEach(x =>
            {
                DateTime vonDatum = stelle.Stelle_Eintritt?.FirstDayOfMonth() ?? Lohnlauf.Abrechnungsdatum.FirstDayOfMonth();
                burs01.Add(new sal_burstelle
                {
                    fk_bur = x,
                    fk_Stelle_Key = stelle,
                    Von = vonDatum,
                });
            });


            // All links are saved with one call. An empty list is passed when no unit is checked.
            XpoDefault.Session.Save(burs01);
        }

        /// <summary>
        /// Sends progress, then caption, to the WaitFormWithProgBar shown by the UIAction, so it
        /// must only be called while that wait form is open.
        /// </summary>
        private void NotifyStep(string text, int progress)
        {
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetProgress,
                progress);
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetCaption,
                text);
        }

        private void NotifyMaxCount(int maxCount)
        {
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetMaxCount,
                maxCount);
        }

        #endregion

        /// <summary>
        /// Rescales only the field that is currently non-zero, using the first checked unit as the
        /// base. Example: Stunden 42 and workload 80 give 33.6. With no unit checked, OrgBurValue
        /// returns 0, so the field is set to 0.
        /// </summary>
        private void spinEditStellenPensum_EditValueChanged(object sender, EventArgs e)
        {
            if (spinEditStunden.Value != 0)
            {
                spinEditStunden.Value = (OrgBurValue(0) / 100) * spinEditStellenPensum.Value;
            }

            if (spinEditAnzLektionen.Value != 0)
            {
                spinEditAnzLektionen.Value = (OrgBurValue(1) / 100) * spinEditStellenPensum.Value;
            }
        }

        /// <summary>
        /// Hours and lessons exclude each other. Setting one to a non-zero value clears the other,
        /// and the cleared field's handler then does nothing because its value is zero, so the two
        /// handlers do not loop.
        /// </summary>
        private void spinEditStunden_EditValueChanged(object sender, EventArgs e)
        {
            if (spinEditStunden.Value != 0)
            {
                spinEditAnzLektionen.Value = 0;
            }
        }

        private void spinEditAnzLektionen_EditValueChanged(object sender, EventArgs e)
        {
            if (spinEditAnzLektionen.Value != 0)
            {
                spinEditStunden.Value = 0;
            }
        }

        /// <summary>
        /// Ticks all seven copy options and never clears any.
        /// </summary>
        private void linkLabelAlleselektieren_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            checkEditStelleInfo.Checked = true;
            checkEditStatistik.Checked = true;
            checkEditSalär.Checked = true;
            checkEditStelleResFelder.Checked = true;
            checkEditStelleLohncodes.Checked = true;
            checkEditRWVerteilung.Checked = true;
            checkEditLohnausweis.Checked = true;
        }
    }
}
