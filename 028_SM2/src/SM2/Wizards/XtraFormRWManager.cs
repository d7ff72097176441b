/*
 * Runs a wizard that applies one chosen action to one payroll-run configuration. On the selection
 * page the user picks one of the mutually exclusive radio options. The next page lists only the
 * runs that fit that action, and ConfigKey reads the chosen run live from the focused grid row.
 * The check page appears only for the create-postings action, and its Next stays disabled until
 * the first three checks pass. The processing page then calls RWManager for the chosen action,
 * while progress callbacks and DoEvents keep the form responsive.
 */
using CommonsUI;
using CommonsUI.Decorators;
using Commons;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraWizard;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using Pruefungen = SM2.Forms.SalaryCycleFix.Model.CheckItem;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SM2.Wizards {
    public partial class XtraFormRWManager : XtraForm {
        /// <summary>
        /// Wage-type number of the net payout, resolved once in the constructor; it is only
        /// formatted into the text of the fourth check.
        /// </summary>
        private readonly int AUSZAHLUNGSLOHNART;
        /// <summary>
        /// These services are resolved by field initializers, which run before the constructor body
        /// and therefore before InitializeComponent.
        /// </summary>
        private readonly Optionen _optionenDao = Bootstrapper.GetInstance<Optionen>();
        private readonly FibuConfigBasis _fibuConfigBasisDao = Bootstrapper.GetInstance<FibuConfigBasis>();
        private readonly IFibuGateway _fibuGateway = Bootstrapper.GetInstance<IFibuGateway>();

        /// <summary>
        /// Stays false until the check button is first clicked, so the Status column shows no icons
        /// before that; nothing resets it.
        /// </summary>
        private bool _pruefungStarted;
        /// <summary>
        /// Options snapshot taken once in the constructor, so option changes made while the form is
        /// open are not seen here, except where the processing page reads Optionen.Data(-1) afresh.
        /// </summary>
        private readonly Optionen.OptionenStru _optionen;
        /// <summary>
        /// Base window title; the focused configuration's name is appended to it in parentheses.
        /// </summary>
        private readonly String FensterTitel = Properties.Resources.XtraFormRWManager_FensterTitel_Assistent_RW_Kontierung;

        /// <summary>
        /// InitializeComponent must run first, because the decorator and everything after it use
        /// the designer-created controls.
        /// </summary>
        public XtraFormRWManager() {
            InitializeComponent();
            new FocusButtonWizardDecorator().Decorate(wizardControlRW);
            _optionen = _optionenDao.DataStru();
            AUSZAHLUNGSLOHNART = BrirelioDef.GetLohnart(LohnartenDef.NettoAuszahlung, BrirelioDef.LohnartTyp.Kontierungspflichtig);
        }


        #region events 

        /// <summary>
        /// Restores the "also lock" checkbox from the machine setting by exact comparison with
        /// "True", so a missing or unexpected value leaves it unchecked, then loads the four fixed
        /// check rows.
        /// </summary>
        private void XtraFormRWManager_Load(object sender, EventArgs e) {
            string str = Helper.GetMachineSetting("FibuFixieren", "False");
            checkEditAuchFixieren.Checked = str == bool.TrueString;

            gridControlPruefung.DataSource = DataPruef();

            // The export-flag reset option and its label are hidden on every load.
            labelControlTextExportiertZurueck.Visible = checkEditExportFlagZuruecksetzen.Visible = false;

            if (_optionen.ObbenixAktiv) {
                checkEditAuchFixieren.Text = Properties.Resources.XtraFormRWManager_Verbuchen;
                labelControlFixierText.Text = Properties.Resources.XtraFormRWManager_XtraFormRWManager_Load_Kontierungen_nach_Abschluss_in_die_Obbenix_Finanzbuchhaltung_verbuchen_;
                checkEditFixieren.Text = Properties.Resources.XtraFormRWManager_XtraFormRWManager_Load_Kontierungslauf_verbuchen;
                labelControlNachFix.Text = Properties.Resources.XtraFormRWManager_XtraFormRWManager_Load_Nachträgliches_verbuchen_eines_bereits_verarbeiteten_Kontierungslaufes;
                checkEditFixierungZuruecksetzen.Text = Properties.Resources.XtraFormRWManager_XtraFormRWManager_Load_Bereits_verbuchter_Kontierungslauf__Verbuchung_löschen;
                labelControlBereitsFixZuruecksetzten.Text = Properties.Resources.XtraFormRWManager_VerbuchunginderFibulschen;
            }

        }

        #region public 

        /// <summary>
        /// A non-empty textbox value wins and is returned untrimmed; otherwise the configured
        /// document group is returned after Helper.SecureTrim.
        /// </summary>
        public string GetBelegText() {
            string s = Helper.SecureTrim(_optionen.ObbenixBelegGrp);
            if (String.IsNullOrEmpty(textEditBeleggruppe.Text))
                return s;
            else
                return textEditBeleggruppe.Text;
        }

        /// <summary>
        /// The designer fills the combo with plain resource strings, which are not INumRange, so
        /// the configured ID (or -1 when none is set) is returned until the processing page
        /// replaces the items with real number ranges.
        /// </summary>
        public int GetNummernKreisID() {
            int? numKreisID = _optionen.ObbenixNumKreisID;

            if (comboBoxEditNummernKreis.Properties.Items.Count > 0 && comboBoxEditNummernKreis.SelectedItem is INumRange item) {
                return item.ID;
            } else {
                return numKreisID ?? -1;
            }
        }

        #endregion

        /// <summary>
        /// Fires before the switch, with e.Page as the target page; assigning e.Page here redirects
        /// the wizard to a different page.
        /// </summary>
        private void wizardControlRW_SelectedPageChanging(object sender, WizardPageChangingEventArgs e) {
            simpleButtonVerarbeiten.Enabled = true;
            // Clears the run grid when moving forward into the selection, so rows from an earlier
            // action never show; SelectedPageChanged reloads it.
            if (e.Page == wizardPageAuswahlConfig && e.Direction == Direction.Forward) {
                gridControl1.DataSource = null;
                gridControl1.Refresh();
            }
            // ConfigKey is -1 when no data row is focused, for example on a group row, and Next is
            // then blocked.
            if (e.Page == wizardPageAuswahlConfig && (ConfigKey == -1))
                wizardPageAuswahlConfig.AllowNext = false;

            // Each forward entry into the check page starts with Next disabled, so the checks must
            // be run again for the current choice.
            if (e.Page == wizardPagePruefung && wizardPagePruefung.AllowNext && e.Direction == DevExpress.XtraWizard.Direction.Forward)
                wizardPagePruefung.AllowNext = false;

            // Skips the check page for every action except creating postings. With page order 0
            // welcome, 1 action, 2 run, 3 check, 4 processing, 5 done, a forward move to 3 becomes
            // 4 and a backward move to 3 becomes 2.
            if (e.Page == wizardPagePruefung && !checkEditLohnlaufKontieren.Checked) {
                int i;

                if (e.Direction == DevExpress.XtraWizard.Direction.Forward)
                    i = 1;
                else
                    i = -1;

                i += wizardControlRW.Pages.IndexOf(e.Page);
                e.Page = wizardControlRW.Pages[i];
            }

            if (e.Page == wizardPageVerarbeiten) {
                try {
                    // Number-range and document-group inputs are shown only when the ledger link
                    // is active.
                    labelControlBelegGruppe.Visible = labelControlNrKreis.Visible = comboBoxEditNummernKreis.Visible = textEditBeleggruppe.Visible = _optionen.ObbenixAktiv;

                    wizardPageVerarbeiten.AllowNext = false;
                    labelControlProgressText.Visible = progressBarControl1.Visible = false;

                    simpleButtonVerarbeiten.Enabled = true;

                    if (checkEditLohnlaufKontieren.Checked) {
                        groupControlExport.Visible = false;
                        groupControlKontierung.Dock = DockStyle.Fill;

                        groupControlKontierung.Visible = gridControlRWError.Visible = true;
                        splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                    }

                    // Number ranges are loaded only for the actions that post to the ledger, and
                    // this check reads the options afresh instead of the snapshot.
                    if (checkEditLohnlaufKontieren.Checked || checkEditFixieren.Checked) {
                        if (SM2.BIZ.Optionen.Data(-1).ObbenixAktiv) {

                            // The callback receives the fiscal year and reports that it does not
                            // exist in the ledger.
                            List<INumRange> nrclist = _fibuGateway.GetNumRangesInFiscalYear(jahr => {
                                XtraMessageBox.Show(string.Format(Properties.Resources.XtraFormRWManager_wizardControlRW_SelectedPageChanging_Das_Geschäftsjahr__0__in_der_Fibu_exisiert_nicht_, jahr), Properties.Resources.XtraFormRWManager_wizardControlRW_SelectedPageChanging_Verbuchung, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            });

                            // Removes the designer placeholder items, then preselects the range
                            // whose ID equals the configured one; if none matches, nothing is
                            // selected and GetNummernKreisID falls back to the option.
                            comboBoxEditNummernKreis.Properties.Items.Clear();
                            foreach (INumRange i in nrclist) {
                                comboBoxEditNummernKreis.Properties.Items.Add(i);
                                if (i.ID == _optionen.ObbenixNumKreisID)
                                    comboBoxEditNummernKreis.SelectedItem = i;
                            }

                            textEditBeleggruppe.Text = _optionen.ObbenixBelegGrp;
                        }
                    }
                } catch(Exception ex) {
                    // A connection error is reported, but the page still opens and the selected
                    // action can still run.
                    NotificationHandler.ShowError(this, string.Format(Properties.Resources.XtraFormRWManager_wizardControlRW_SelectedPageChanging_Fehler_beim_Verbinden_zu_Obbenix___0_, ex.Message));
                }

                if (checkEditLohnlaufKontieren.Checked) {
                    if (checkEditLohnlaufKontieren.Checked) {
                        groupControlExport.Visible = false;
                        groupControlKontierung.Dock = DockStyle.Fill;

                        groupControlKontierung.Visible = gridControlRWError.Visible = true;
                        splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;

                        // GetLLfromConfig returns -1 when the configuration has no run; in that
                        // case the date fields keep their previous values.
                        int lllauf = FibuConfigBasis.GetLLfromConfig(ConfigKey);
                        if (lllauf != -1) {
                            LohnLaufStruct lstruct = Lohnlauf.Data(lllauf);
                            if (lstruct != null) {
                                // The run's ledger date fills both the read-only ledger date and
                                // the editable free date, and the free date is what StartLaufUI
                                // receives.
                                dateEditFreidatum.DateTime = dateEditFibudatum.DateTime = lstruct.fibudatum;
                                dateEditAbrechnungsdatum.DateTime = lstruct.abrechnungsdatum;
                            }
                        }
                    }

                    Application.DoEvents();
                } else {
                    // For all other actions the posting settings in panel 1 are collapsed and the
                    // error grid in panel 2 is hidden.
                    splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
                    gridControlRWError.Visible = false;
                }
            }
        }

        private void comboBoxEditPluginDLL_SelectedIndexChanged(object sender, EventArgs e) {
        }

        private void simpleButtonPluginSpeichern_Click(object sender, EventArgs e) {
            // Stores the selected plugin combo item as the machine setting "RWPlugin".
            Helper.SaveMachineSetting("RWPlugin", comboBoxEditPluginDLL.SelectedItem);
        }

        /// <summary>
        /// Fires after the switch. A forward arrival on the run page loads the runs for the chosen
        /// action using a different argument triple per action; the grid groups by Art.
        /// </summary>
        private void wizardControlRW_SelectedPageChanged(object sender, WizardPageChangedEventArgs e) {
            if (e.Page == wizardPageAuswahlConfig && e.Direction == Direction.Forward) {
                using (new WaitCursor()) {
                    try {
                        if (checkEditLohnlaufKontieren.Checked) {
                            gridControl1.DataSource = _fibuConfigBasisDao.GetFibuRelevanteLohnlaeufe(2, 0, 0);
                        } else if (checkEditFixieren.Checked) {
                            gridControl1.DataSource = _fibuConfigBasisDao.GetFibuRelevanteLohnlaeufe(0, 2, 0);
                        } else if (checkEditLoeschen.Checked) {
                            gridControl1.DataSource = _fibuConfigBasisDao.GetFibuRelevanteLohnlaeufe(1, 0, 0);
                        } else if (checkEditFixierungZuruecksetzen.Checked) {
                            gridControl1.DataSource = _fibuConfigBasisDao.GetFibuRelevanteLohnlaeufe(0, 1, 0);
                        } else if (checkEditExportFlagZuruecksetzen.Checked) {
                            gridControl1.DataSource = _fibuConfigBasisDao.GetFibuRelevanteLohnlaeufe(0, 0, 1);
                        }
                    } finally {
                        // Groups are expanded even when loading throws, so any rows that are
                        // present can still be focused.
                        gridView1.ExpandAllGroups();
                    }
                }
            }

            if (e.Page == wizardPageAuswahlConfig) {
                // Every arrival at the run page, in either direction, clears the check marks, so
                // choosing another run means checking again.
                for (int i = 0; i < gridViewPruefung.RowCount; i++) {
                    gridViewPruefung.SetRowCellValue(i, gridColumnChecked, false);
                }
            }
        }

        private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e) {
            // Shows the padlock image (index 9) when the configuration already has ledger data.
            // Otherwise Art 0, 1, 2 or 9 picks the image at that index, so Art 1 shows image 1,
            // and any other Art leaves the cell empty.
            if (new SM2.BIZ.JahrFibu().HatFibuDaten(((LLConfigStruct) e.Row).key_config)) {
                e.Value = imageList1.Images[9];
            } else
                if ((((LLConfigStruct) e.Row).Art < 3) || (((LLConfigStruct) e.Row).Art == 9))
                e.Value = imageList1.Images[((LLConfigStruct) e.Row).Art];
        }

        /// <summary>
        /// simpleButtonPruefung writes results by row position 0 to 3, so this list order must
        /// match those positions.
        /// </summary>
        public List<Pruefungen> DataPruef() {
            List<Pruefungen> ldLst = new List<Pruefungen>();

            ldLst.Add(new Pruefungen((int)RWWizardPruefung.SalaryCalculated, Properties.Resources.XtraFormRWManager_DataPruef_Sind_berechnete_Personen_Stellen_vorhanden_));
            ldLst.Add(new Pruefungen((int)RWWizardPruefung.LohnartVorhanden, Properties.Resources.XtraFormRWManager_DataPruef_Sind_für_den_gewählten_Lohnlauf_Lohnarten_in_der_Kontierungstabelle_vorhanden_));
            ldLst.Add(new Pruefungen((int)RWWizardPruefung.GueltigerZahlungslaufVorhanden, Properties.Resources.XtraFormRWManager_DataPruef_Sind_die_Voraussetzungen_gemäss_Extras_Optionen_Lohnläufe____Zahlungslauf__Zahlungslauf_wird_ignoriert__erfüllt_));
            ldLst.Add(new Pruefungen((int)RWWizardPruefung.AuszahlungsLohnartVorhanden, string.Format(Properties.Resources.XtraFormRWManager_DataPruef_Ist_die_Auszahlungslohnart___0___im_Haben_kontiert_, AUSZAHLUNGSLOHNART)));

            return ldLst;
        }

        /// <summary>
        /// All four checks run for the focused configuration, but only the first three are counted.
        /// If checks 1 to 3 pass and 4 fails, found is 3, and both Next and the processing button
        /// are enabled while row 4 shows the error icon.
        /// </summary>
        private void simpleButtonPruefung_Click(object sender, EventArgs e) {
            SM2.BIZ.RWManager rw = SM2.BIZ.ioc.Bootstrapper.GetInstance<SM2.BIZ.RWManager>();
            _pruefungStarted = true;

            int found = 0;

            // The run is derived from the configuration, and -1 is passed through unchanged when
            // none exists.
            int lllauf = FibuConfigBasis.GetLLfromConfig(ConfigKey);

            if (rw.IsKontierungPossible(ConfigKey, lllauf, RWWizardPruefung.SalaryCalculated)) {
                gridViewPruefung.SetRowCellValue(0, gridColumnChecked, true);
                found++;
            } else {
                gridViewPruefung.SetRowCellValue(0, gridColumnChecked, false);
            }

            if (rw.IsKontierungPossible(ConfigKey, lllauf, RWWizardPruefung.LohnartVorhanden)) {
                gridViewPruefung.SetRowCellValue(1, gridColumnChecked, true);
                found++;
            } else {
                gridViewPruefung.SetRowCellValue(1, gridColumnChecked, false);
            }

            if (rw.IsKontierungPossible(ConfigKey, lllauf, RWWizardPruefung.GueltigerZahlungslaufVorhanden)) {
                gridViewPruefung.SetRowCellValue(2, gridColumnChecked, true);
                found++;
            } else {
                gridViewPruefung.SetRowCellValue(2, gridColumnChecked, false);
            }

            gridViewPruefung.SetRowCellValue(3, gridColumnChecked, rw.IsKontierungPossible(ConfigKey, lllauf, RWWizardPruefung.AuszahlungsLohnartVorhanden));

            simpleButtonVerarbeiten.Enabled = wizardPagePruefung.AllowNext = (found == 3);
        }

        /// <summary>
        /// Read live on every access, so moving the focus in the run grid changes which
        /// configuration later steps act on. Returns -1 for a group row, a null value or any value
        /// that is not a boxed int.
        /// </summary>
        public int ConfigKey {
            get {
                if (!gridView1.IsGroupRow(gridView1.FocusedRowHandle)) {

                    var val = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridColumnkey_config);
                    if (val == null || val.GetType() != typeof(int))
                        return -1;
                    else
                        return Convert.ToInt32(val);
                } else {
                    return -1;
                }
            }
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) {
            // Next is allowed on any data row, and the title shows the focused row's configuration
            // name.
            wizardPageAuswahlConfig.AllowNext = !gridView1.IsGroupRow(gridView1.FocusedRowHandle);
            this.Text = $"{FensterTitel} ({gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridColumnFCBez)})";
        }

        /// <summary>
        /// Hides navigation and shows the progress controls, runs the chosen action synchronously
        /// on the UI thread, then reports the result.
        /// </summary>
        private void simpleButtonVerarbeiten_Click(object sender, EventArgs e) {
            labelControlProgressText.Text = String.Empty;
            progressBarControl1.Position = 0;
            wizardPageVerarbeiten.AllowNext = simpleButtonVerarbeiten.Enabled = wizardPageVerarbeiten.AllowBack = false;
            simpleButtonStop.Visible = progressBarControl1.Visible = labelControlProgressText.Visible = true;

            int lllauf = FibuConfigBasis.GetLLfromConfig(ConfigKey);

            // The "also lock" choice is saved before the work starts, so it persists even if the
            // action later fails.
            Helper.SaveMachineSetting("FibuFixieren", checkEditAuchFixieren.Checked ? bool.TrueString : bool.FalseString);

            BIZ.RWManager rw = SM2.BIZ.ioc.Bootstrapper.GetInstance<SM2.BIZ.RWManager>();
            // A handler is attached to the instance resolved on each click.
            rw.ProgressChanged += r_ProgressChanged;

            // Number range and document text are read once, before any branch runs, so posting
            // uses the values chosen on the page.
            int nkid = GetNummernKreisID();
            string belegtext = GetBelegText();

            try {
                if (checkEditLohnlaufKontieren.Checked) {
                    using (new WaitCursor()) {
                        // Creates the postings first; posting to the ledger and locking follow
                        // only when requested. If posting throws, control jumps to the catch, so
                        // the lock is skipped.
                        rw.StartLaufUI(ConfigKey, dateEditFreidatum.DateTime, textEditBuchungstext.Text, BIZ.Lohnlauf.LohnlaufTyp.Kontierungslauf);
                        if (checkEditAuchFixieren.Checked) {
                            if (_optionen.ObbenixAktiv)
                                rw.VerbucheInObbenix(lllauf, nkid, belegtext);

                            rw.FixiereKontierungslauf(ConfigKey, -1, 1);
                        }
                    }
                } else if (checkEditFixieren.Checked) {

                    if (_optionen.ObbenixAktiv)
                        rw.VerbucheInObbenix(lllauf, nkid, belegtext);

                    rw.FixiereKontierungslauf(ConfigKey, -1, 1);
                } else if (checkEditLoeschen.Checked) {
                    // Deleting removes the postings, and if an uncalculated run exists in the year
                    // of Lohnlauf.Abrechnungsdatum, accounts, cost centres and views are carried
                    // over to it. The ledger document is removed last.
                    rw.DeleteKontierungslauf(ConfigKey, -1);

                    int firstOpen = FibuConfigBasis.ErsterNichtKontierterLL(Lohnlauf.Abrechnungsdatum.Year, lllauf);
                    if (firstOpen != -1) {
                        FibuKonto.AufAlleUebertragen(firstOpen);
                        Kostenstelle.AufAlleUebertragen(firstOpen);
                        KstSichten.AufAlleUebertragen(firstOpen);
                    }

                    rw.DeleteBelegObbenix(lllauf);

                } else if (checkEditFixierungZuruecksetzen.Checked) {
                    // A flag value of 0 undoes the lock, and the document already posted to the
                    // ledger is then deleted.
                    rw.FixiereKontierungslauf(ConfigKey, -1, 0);

                    rw.DeleteBelegObbenix(lllauf);
                } else if (checkEditExportFlagZuruecksetzen.Checked) {
                    rw.ExportiereKontierungslauf(ConfigKey, -1, 0);
                } 

                simpleButtonVerarbeiten.Enabled = false;
                wizardPageVerarbeiten.AllowNext = true;

                // After creating postings, the clearing account's residual is compared against
                // 0.1. For example, -0.25 has an absolute value of 0.25, so a warning shows 0.25
                // and the account ID and the success message is skipped; 0.05 counts as balanced.
                // The early return still runs the finally block.
                if (checkEditLohnlaufKontieren.Checked) {
                    int key_cfg_durchlauf = FibuConfigBasis.GetDurchlaufsKontoKey(lllauf);
                    if (key_cfg_durchlauf != -1) {
                        double gee = RWManager.IstDurchlaufKontoAusgelichen(lllauf, key_cfg_durchlauf);
                        if (Math.Abs(gee) > 0.1) {
                            string durchlaufKontoID = FibuConfigBasis.GetDurchlaufsKonto(lllauf);
                            string warnstr = string.Format(Properties.Resources.XtraFormRWManager_simpleButtonVerarbeiten_Click_, Math.Abs(gee), durchlaufKontoID);
                            NotificationHandler.ShowWarning(this, warnstr);
                            return;
                        }
                    }
                }

                NotificationHandler.ShowInfo(this, Properties.Resources.XtraFormRWManager_simpleButtonVerarbeiten_Click_Erfolgreich_abgeschlossen_);
            } catch (Exception exc) {
                NotificationHandler.ShowError(this, String.Format(Properties.Resources.XtraFormRWManager_simpleButtonVerarbeiten_Click_Fehler_beim_Kontieren___0_, exc.Message));
            } finally {
                simpleButtonStop.Visible = labelControlProgressText.Visible = progressBarControl1.Visible = false;
                wizardPageVerarbeiten.AllowNext = true;
            }
        }

        /// <summary>
        /// While postings are being created, each tick reloads the error grid for the current
        /// ConfigKey. Maximum is set before Position so the new position fits its range.
        /// </summary>
        private void r_ProgressChanged(int max, int pos, string progressText) {
            if (checkEditLohnlaufKontieren.Checked) {
                RwError rwErrors = new RwError();
                gridControlRWError.DataSource = rwErrors.Data(-1, ConfigKey);
            }

            progressBarControl1.Properties.Maximum = max;
            progressBarControl1.Position = pos;

            labelControlProgressText.Text = progressText;
            // The work runs inside the click handler, so DoEvents is what repaints the form and
            // lets a click on Stop be handled.
            Application.DoEvents();
        }

        private void simpleButtonStop_Click(object sender, EventArgs e) {
            // Calls the static RWManager.Stop, with no instance involved.
            RWManager.Stop();
        }

        private void wizardControlRW_Click(object sender, EventArgs e) {
        }

        private void gridViewRWError_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e) {
            // Null cells keep their default text, so the lookups below never convert a null value.
            if (e.Value == null)
                return;

            // The person-position key is shown as personnel number and name, and the wage-type key
            // as its description.
            if (e.Column == gridColumnFK_PersStelle) {
                e.DisplayText = BIZ.Mitarbeiter.PersNrNameVorname(BIZ.MitarbeiterStelle.StellenKeyToPersKey(Convert.ToInt32(e.Value)));
            } else if (e.Column == colFK_Loa)
                e.DisplayText = BIZ.Lohnart.Bezeichnung(Convert.ToInt32(e.Value), true);
        }

        private void gridViewPruefung_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e) {
            // Turns the boolean status into an OK or error image, but only after the checks have
            // run once; before that the raw value is left unchanged.
            if (e.Column == gridColumnStatus && e.IsGetData) {
                if (e.Value == null || !_pruefungStarted)
                    return;

                e.Value = (((bool) e.Value) == true ? Properties.Resources.OK : Properties.Resources.error_16x16);
            }
        }

        #endregion
    }
}
