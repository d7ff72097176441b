/*
 * Copies account assignment settings and master data from the configuration picked in the source
 * lookup into the configuration key passed to the constructor. On load both lookups get one shared
 * data source and the target lookup is preset to the current key. EnableDisableControls then works
 * out which copy options are allowed. Each data area except the settings option shows a red delete
 * button when the target already holds rows for it, and its checkbox is locked. Every checkbox
 * change, delete click and source change goes back through EnableDisableControls, and OK copies
 * each checked area in a fixed order and then closes the dialog.
 */
using System;
using System.Windows.Forms;
using Commons;
using CommonsUI;
using CommonsUI.Controllers;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.Properties;

namespace SM2.Forms
{
    public partial class XtraFormRWKopieren : XtraForm
    {
        /// <summary>
        /// Data objects resolved from the container when the form is built; each one checks or
        /// deletes one data area for the target configuration.
        /// </summary>
        private readonly FibuConfigStelle _fibuConfigStelleDao = Bootstrapper.GetInstance<FibuConfigStelle>();
        private readonly FibuConfigBasis _fibuConfigBasisDao = Bootstrapper.GetInstance<FibuConfigBasis>();
        private readonly RWManager _rwManager = Bootstrapper.GetInstance<RWManager>();
        private readonly JahrFibu _jahrFibuDao = Bootstrapper.GetInstance<JahrFibu>();
        private readonly FibuConfigLoa _fibuConfigLoa = Bootstrapper.GetInstance<FibuConfigLoa>();
        private readonly FibuConfigOrganisation _fibuConfigOrganisation = Bootstrapper.GetInstance<FibuConfigOrganisation>();
        /// <summary>
        /// Target configuration key and its LL key, fixed for the dialog's lifetime; every check,
        /// delete and copy in this form is aimed at these two values.
        /// </summary>
        private readonly int ConfigKeyAkt;
        private readonly int LLKeyAkt;
        private readonly MouseScrollController _mouseController;

        public XtraFormRWKopieren(int configKey, int LLKey)
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            this.ConfigKeyAkt = configKey;
            this.LLKeyAkt = LLKey;
        }

        private void XtraFormRWKopieren_Load(object sender, EventArgs e)
        {
            // Both lookups share this one source, with FCBez shown and key_config as value, so
            // source and target pick from the same list.
            var datasource = _fibuConfigBasisDao.DataGrid();
            gridLookUpEditVon.Properties.DataSource = datasource;
            gridLookUpEditNach.Properties.DataSource = datasource;
            // Only the source lookup has an EditValueChanged handler, so presetting the target
            // does not trigger an evaluation; the explicit call below does it.
            gridLookUpEditNach.EditValue = ConfigKeyAkt;
            EnableDisableControls();
        }

        /// <summary>
        /// Recomputes every enabled and visible state from the database and the current checkboxes,
        /// so it can be called after any change. The target's Fibu data blocks everything;
        /// otherwise each area is checked separately and OK ends up enabled only when at least one
        /// copy is possible and a source is chosen.
        /// </summary>
        private void EnableDisableControls()
        {
            using (new WaitCursor())
            {
                try
                {
                    labelControlError.Visible = false;
                    groupControlKontenPlan.Enabled = groupControlStammdaten.Enabled = true;
                    simpleButtonOK.Enabled = _rwManager.IsKontierungKopierenPossible(ConfigKeyAkt, LLKeyAkt);

                    // When the target already has Fibu data, the error label is shown and the
                    // source, OK and both groups are locked; none of the per-area checks below
                    // run.
                    if (_jahrFibuDao.HatFibuDaten(ConfigKeyAkt, null))
                    {
                        labelControlError.Visible = true;
                        gridLookUpEditVon.Enabled = simpleButtonOK.Enabled = groupControlKontenPlan.Enabled = groupControlStammdaten.Enabled = false;
                    }
                    else
                    {
                        // Konten Plan
                        checkEditLohnart.Enabled = !(simpleButtonKLoa.Visible = _fibuConfigLoa.HatDaten(ConfigKeyAkt));
                        // Each assignment sets the delete button's visibility to "area has data"
                        // and disables the checkbox with the negated value, so a visible button
                        // always means a locked checkbox.
                        checkEditIndiBuchKreis.Enabled = !(simpleButtonKIndiv.Visible = _fibuConfigOrganisation.HatDaten(ConfigKeyAkt));
                        checkEditStelle.Enabled = !(simpleButtonKStelle.Visible = _fibuConfigStelleDao.HatDaten(ConfigKeyAkt));

                        // Stammdaten
                        checkEditS1.Enabled = !(simpleButtonSS1.Visible = _rwManager.HatDaten(ConfigKeyAkt, LLKeyAkt, RWKontierungsArten.KA));
                        checkEditS2.Enabled = !(simpleButtonSS2.Visible = _rwManager.HatDaten(ConfigKeyAkt, LLKeyAkt, RWKontierungsArten.KIP));
                        checkEditS3.Enabled = !(simpleButtonSS3.Visible = _rwManager.HatDaten(ConfigKeyAkt, LLKeyAkt, RWKontierungsArten.KIPKonto));
                        checkEditS5.Enabled = !(simpleButtonSIndiv.Visible = _rwManager.HatDaten(ConfigKeyAkt, LLKeyAkt, RWKontierungsArten.KIPIndiv));
                        checkEditS6.Enabled = !(simpleButtonSKst.Visible = _rwManager.HatDaten(ConfigKeyAkt, LLKeyAkt, RWKontierungsArten.KIPKst));
                        checkEditS7.Enabled = !(simpleButtonSBuchungskreis.Visible = _rwManager.HatDaten(ConfigKeyAkt, LLKeyAkt, RWKontierungsArten.KIPBuchKreis));

                        // Stammdaten boxes are cleared when their area has data. Clearing a box
                        // that was checked raises CheckedChanged, which re-enters this method
                        // before the current call finishes.
                        if (simpleButtonSS1.Visible) checkEditS1.Checked = false;
                        if (simpleButtonSS2.Visible) checkEditS2.Checked = false;
                        if (simpleButtonSS3.Visible) checkEditS3.Checked = false;
                        if (simpleButtonSIndiv.Visible) checkEditS5.Checked = false;
                        if (simpleButtonSKst.Visible) checkEditS6.Checked = false;
                        if (simpleButtonSBuchungskreis.Visible) checkEditS7.Checked = false;

                        // The error label was hidden at the start and is only shown in the other
                        // branch, so OK starts out enabled here.
                        simpleButtonOK.Enabled = !(labelControlError.Visible);
                        if (simpleButtonOK.Enabled)
                        {
                            // OK stays enabled if settings are to be copied or any
                            // chart-of-accounts box is both enabled and checked. For example,
                            // Lohnart checked but locked by existing data does not count.
                            simpleButtonOK.Enabled = checkEditEinstellungen.Checked || (checkEditLohnart.Enabled && checkEditLohnart.Checked) || (checkEditIndiBuchKreis.Enabled && checkEditIndiBuchKreis.Checked) || (checkEditStelle.Enabled && checkEditStelle.Checked);
                        }

                        if (!simpleButtonOK.Enabled)
                        {
                            // If none of those count, any checked Stammdaten box whose area has no
                            // data in the target enables OK. For example, S2 checked with its
                            // delete button hidden is enough.
                            simpleButtonOK.Enabled = (checkEditS1.Checked && !simpleButtonSS1.Visible) || (checkEditS2.Checked && !simpleButtonSS2.Visible) || (checkEditS3.Checked && !simpleButtonSS3.Visible)
                                                        || (checkEditS5.Checked && !simpleButtonSIndiv.Visible) || (checkEditS6.Checked && !simpleButtonSKst.Visible) || (checkEditS7.Checked && !simpleButtonSBuchungskreis.Visible);
                        }

                        // Whatever the checkboxes allow, OK needs a chosen source configuration.
                        if (simpleButtonOK.Enabled && gridLookUpEditVon.EditValue == null)
                        {
                            simpleButtonOK.Enabled = false;
                        }
                    }
                }
                finally
                {
                    // Processes pending window messages so the new states are painted while the
                    // wait cursor is still shown, even if a check above throws.
                    System.Windows.Forms.Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Shared handler for the four chart-of-accounts checkboxes; any toggle re-evaluates the
        /// whole form.
        /// </summary>
        private void checkEditEinstellungen_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableControls();
        }

        /// <summary>
        /// After the delete, the re-evaluation finds no data, hides this button and unlocks the
        /// Lohnart checkbox.
        /// </summary>
        private void simpleButtonKLoa_Click(object sender, EventArgs e)
        {
            _fibuConfigLoa.Delete(ConfigKeyAkt);
            EnableDisableControls();
        }

        private void simpleButtonKIndiv_Click(object sender, EventArgs e)
        {
            _fibuConfigOrganisation.Delete(ConfigKeyAkt);
            EnableDisableControls();
        }

        private void simpleButtonKStelle_Click(object sender, EventArgs e)
        {
            _fibuConfigStelleDao.Delete(ConfigKeyAkt);
            EnableDisableControls();
        }

        private void simpleButtonSS1_Click(object sender, EventArgs e)
        {
            // Removes the target's KA rows, after which the S1 checkbox becomes available again.
            _rwManager.DeleteKontierungsDaten(ConfigKeyAkt, LLKeyAkt, RWKontierungsArten.KA, null);
            EnableDisableControls();
        }

        private void simpleButtonSS2_Click(object sender, EventArgs e)
        {
            _rwManager.DeleteKontierungsDaten(ConfigKeyAkt, LLKeyAkt, RWKontierungsArten.KIP, null);
            EnableDisableControls();
        }

        private void simpleButtonSS3_Click(object sender, EventArgs e)
        {
            _rwManager.DeleteKontierungsDaten(ConfigKeyAkt, LLKeyAkt, RWKontierungsArten.KIPKonto, null);
            EnableDisableControls();
        }

        private void simpleButtonSIndiv_Click(object sender, EventArgs e)
        {
            _rwManager.DeleteKontierungsDaten(ConfigKeyAkt, LLKeyAkt, RWKontierungsArten.KIPIndiv, null);
            EnableDisableControls();
        }

        private void simpleButtonSKst_Click(object sender, EventArgs e)
        {
            _rwManager.DeleteKontierungsDaten(ConfigKeyAkt, LLKeyAkt, RWKontierungsArten.KIPKst, null);
            EnableDisableControls();
        }

        private void simpleButtonSBuchungskreis_Click(object sender, EventArgs e)
        {
            _rwManager.DeleteKontierungsDaten(ConfigKeyAkt, LLKeyAkt, RWKontierungsArten.KIPBuchKreis, null);
            EnableDisableControls();
        }

        /// <summary>
        /// Shared handler for all six Stammdaten checkboxes.
        /// </summary>
        private void checkEditS1_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableControls();
        }

        /// <summary>
        /// Choosing or clearing a source can enable or disable OK through the source check at the
        /// end of EnableDisableControls.
        /// </summary>
        private void gridLookUpEditVon_EditValueChanged(object sender, EventArgs e)
        {
            EnableDisableControls();
        }

        /// <summary>
        /// Validates the target lookup first, then the source. Either missing value shows a
        /// message, focuses that lookup and returns with the dialog still open. The copy itself
        /// always writes into ConfigKeyAkt and LLKeyAkt.
        /// </summary>
        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            if (gridLookUpEditNach.EditValue == null)
            {
                XtraMessageBox.Show(Resources.XtraFormRWKopieren_simpleButtonOK_Click_Bitte_Config__nach__auswählen);
                gridLookUpEditNach.Focus();
                return;
            }
            if (gridLookUpEditVon.EditValue == null)
            {
                XtraMessageBox.Show(Resources.XtraFormRWKopieren_simpleButtonOK_Click_Bitte_Config__von__auswählen);
                gridLookUpEditVon.Focus();
                return;
            }
            using (new WaitCursor())
            {
                try
                {
                    // The source LL key is derived from the source configuration instead of being
                    // chosen separately.
                    int configKeyVon = Convert.ToInt32(gridLookUpEditVon.EditValue);
                    int LLKeyVon = FibuConfigBasis.GetLLfromConfig(configKeyVon);

                    // Only the settings copy passes true together with KONTENPLAN; every other
                    // area passes false.
                    if (checkEditEinstellungen.Checked)
                    {
                        // kopieren Einstellungen
                        _rwManager.KopiereKontierungsDaten(configKeyVon, ConfigKeyAkt, LLKeyVon, LLKeyAkt, true, RWKontierungsArten.KONTENPLAN, null);
                    }
                    if (checkEditLohnart.Checked)
                    {
                        _rwManager.KopiereKontierungsDaten(configKeyVon, ConfigKeyAkt, LLKeyVon, LLKeyAkt, false, RWKontierungsArten.KIPKtoLoa, null);
                    }
                    if (checkEditIndiBuchKreis.Checked)
                    {
                        _rwManager.KopiereKontierungsDaten(configKeyVon, ConfigKeyAkt, LLKeyVon, LLKeyAkt, false, RWKontierungsArten.KIPKtoIndiv, null);
                    }
                    if (checkEditStelle.Checked)
                    {
                        _rwManager.KopiereKontierungsDaten(configKeyVon, ConfigKeyAkt, LLKeyVon, LLKeyAkt, false, RWKontierungsArten.KIPKostenstelle, null);
                    }
                    // Copies run one after another in this order. An exception stops the rest, and
                    // copies already made are not undone here.
                    if (checkEditS1.Checked)
                    {
                        // kopieren Stammdaten
                        _rwManager.KopiereKontierungsDaten(configKeyVon, ConfigKeyAkt, LLKeyVon, LLKeyAkt, false, RWKontierungsArten.KA, null);
                    }
                    if (checkEditS2.Checked)
                    {
                        _rwManager.KopiereKontierungsDaten(configKeyVon, ConfigKeyAkt, LLKeyVon, LLKeyAkt, false, RWKontierungsArten.KIP, null);
                    }
                    if (checkEditS3.Checked)
                    {
                        _rwManager.KopiereKontierungsDaten(configKeyVon, ConfigKeyAkt, LLKeyVon, LLKeyAkt, false, RWKontierungsArten.KIPKonto, null);
                    }
                    if (checkEditS5.Checked)
                    {
                        _rwManager.KopiereKontierungsDaten(configKeyVon, ConfigKeyAkt, LLKeyVon, LLKeyAkt, false, RWKontierungsArten.KIPIndiv, null);
                    }
                    if (checkEditS6.Checked)
                    {
                        _rwManager.KopiereKontierungsDaten(configKeyVon, ConfigKeyAkt, LLKeyVon, LLKeyAkt, false, RWKontierungsArten.KIPKst, null);
                    }
                    if (checkEditS7.Checked)
                    {
                        _rwManager.KopiereKontierungsDaten(configKeyVon, ConfigKeyAkt, LLKeyVon, LLKeyAkt, false, RWKontierungsArten.KIPBuchKreis, null);
                    }
                    // Reached only when every selected copy has finished without an exception.
                    XtraMessageBox.Show(Resources.XtraFormRWKopieren_Datenerfolgreichbertragen, @"Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex1)
                {
                    // The exception's message is put into the error text. The dialog still closes
                    // below, so the user has to reopen it to retry.
                    NotificationHandler.ShowError(this, string.Format(Resources.XtraFormRWKopieren_simpleButtonOK_Click_Fehler_beim_übertragen__0_, ex1.Message));
                }
            }
            // Runs after both success and failure; only the two validation returns above keep the
            // dialog open.
            Close();
        }
    }
}
