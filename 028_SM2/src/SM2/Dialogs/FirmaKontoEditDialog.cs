/*
 * Lets the user edit one company account used for payouts and saves it through the FirmaKonto DAO.
 * The caller assigns Konto, which pushes the record into the controls through ToUI. On Load the
 * dialog fetches every stored account and drops the edited one, so the rest become the base for
 * the duplicate check. Leaving the account number field normalises the text and may fill in the
 * clearing from it. Apply runs ValidateUI, which reads Konto and so copies the controls back into
 * _konto through FromUI, then saves and closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.Decorators;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Decorators;
using SM2.Forms;
using SM2.Properties;
using SM2.UserControls;

namespace SM2.Dialogs
{
    public class FirmaKontoEditDialog : XtraForm
    {
        /// <summary>
        ///     Instanz des DAO der Firmakonto.
        /// </summary>
        private readonly FirmaKonto _firmaKontoDao = Bootstrapper.GetInstance<FirmaKonto>();

        /// <summary>
        /// Every stored account except the one being edited. It is null until Load runs, so
        /// ValidateUI only works after the form has loaded.
        /// </summary>
        private List<FirmakontoStruct> _allOtherKontos;
        private FirmakontoStruct _konto;
        private readonly KontoUndClearingValidator _kontoUndClearingValidator;
        /// <summary>
        /// Set while ToUI fills the controls, so the Leave handler does not normalise the number or
        /// derive a clearing in the middle of loading.
        /// </summary>
        private bool _isLoading;
        private readonly MouseScrollController _mouseController;

        private IContainer components;
        private XtraUserControlClearing2 xtraUserControlClearing1;
        private XtraUserControlFibuKonto xtraUserControlFibuKonto1;
        private XtraUserControlWaehrung xtraUserControlWaehrung1;
        private TextEdit textEditKontoNr;
        private LabelControl labelControl3;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private LabelControl labelControl1;
        private SimpleButton simpleButtonApply;
        private SimpleButton simpleButtonCancel;

        public FirmaKontoEditDialog()
        {
            InitializeComponent();

            _mouseController = new MouseScrollController(this);
            xtraUserControlClearing1.ShowClearButton(false);
            // One validator, bound to the clearing control and the account number field, is shared
            // by ValidateUI and the Leave handler.
            _kontoUndClearingValidator = new KontoUndClearingValidator(xtraUserControlClearing1, textEditKontoNr);
            IbanDecorator.Decorate(textEditKontoNr);
        }

        /// <summary>
        /// Reading this property has a side effect: the getter first copies the current control
        /// values into _konto. Setting it refreshes the controls, and it must happen before Load so
        /// the edited record can be removed from the duplicate list.
        /// </summary>
        public FirmakontoStruct Konto
        {
            get
            {
                FromUI();
                return _konto;
            }
            set
            {
                _konto = value;
                ToUI(_konto);
            }
        }

        /// <summary>
        /// Runs every check without stopping at the first failure, so all error texts show at once.
        /// The error texts are cleared first so that corrected fields lose their old messages.
        /// </summary>
        private bool ValidateUI()
        {
            var valid = true;

            xtraUserControlClearing1.ErrorText = null;
            xtraUserControlWaehrung1.ErrorText = null;
            textEditKontoNr.ErrorText = null;

            if (!_kontoUndClearingValidator.Validate(KontoArt.NurFibu))
            {
                valid = false;
            }

            if (!xtraUserControlWaehrung1.Selected.HasValue)
            {
                xtraUserControlWaehrung1.ErrorText = Resources.Allgemein_BitteAuswählen;
                valid = false;
            }

            if (!xtraUserControlClearing1.Value.HasValue)
            {
                xtraUserControlClearing1.ErrorText = Resources.Allgemein_BitteAuswählen;
                valid = false;
            }
            else
            {
                // A selected clearing is still rejected when its bank data has no SWIFT code.
                var clearing = Clearing.Data(xtraUserControlClearing1.Value.Value);
                if (string.IsNullOrWhiteSpace(clearing.Swift))
                {
                    xtraUserControlClearing1.ErrorText = Resources.XtraUserControlFirmaKonto_No_SWIFT_Der_ausgewählte_Datensatz_entählt_kein_SWIFT;
                    valid = false;
                }
            }

            // Reading Konto here pulls the latest control values into _konto before the
            // comparison.
            var duplicateKontos = GetDuplicates(_allOtherKontos, Konto);
            if (duplicateKontos.Any())
            {
                textEditKontoNr.ErrorText = string.Format(Resources.XtraFormFirma_ValidateKontos_Folgende_Konto_s__ist_sind_mehrfach_vorhanden__0__1_, Environment.NewLine, GetKontoDescriptions(duplicateKontos));
                valid = false;
            }

            return valid;
        }

        private class KontoDescription
        {
            public KontoDescription(string ktoNr, string swift)
            {
                KtoNr = ktoNr;
                Swift = swift;
            }
            private string KtoNr { get; }
            private string Swift { get; }

            /// <summary>
            /// string.Join in GetKontoDescriptions uses this, producing "SWIFT, number"; a null
            /// SWIFT yields ", number".
            /// </summary>
            public override string ToString()
            {
                return Swift + ", " + KtoNr;
            }
        }

        private FirmakontoStruct FromUI()
        {
            // The payout type is fixed here and is not taken from any control.
            _konto.auszahlungstyp = 5;
            _konto.fk_clearing = xtraUserControlClearing1.Bankenstamm?.key_bank;
            _konto.fk_fibu = xtraUserControlFibuKonto1.GetValue();
            _konto.fk_waehrung = xtraUserControlWaehrung1.Selected;
            _konto.kontonr = textEditKontoNr.Text;

            return _konto;
        }

        private void ToUI(FirmakontoStruct konto)
        {
            _isLoading = true;
            xtraUserControlClearing1.Value = konto?.fk_clearing;
            // Stored numbers are trimmed and upper-cased for display; a null or empty number gives
            // an empty field.
            textEditKontoNr.Text = string.IsNullOrEmpty(konto?.kontonr) ? string.Empty : konto.kontonr.SecureTrim().ToUpperInvariant();
            xtraUserControlWaehrung1.Selected = konto?.fk_waehrung;
            xtraUserControlFibuKonto1.SetValue(konto?.fk_fibu);
            _isLoading = false;
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void simpleButtonApply_Click(object sender, EventArgs e)
        {
            new UIAction(
                    FormUtils.MainForm,
                    Resources.FirmaKontoEditDialog_simpleButtonApply_Click_Firmakonto_speichern,
                    args =>
                    {
                        DialogResult = DialogResult.OK;
                        // Assigning Konto runs ToUI again, so the field shows the upper-cased
                        // number. Save's read of Konto then runs FromUI once more.
                        this.Konto = FromUI();
                        _firmaKontoDao.Save(Konto);
                        Close();
                    })
                .NoWaitForm()
                .Validate(args => ValidateUI())
                .Execute();
        }

        private void FirmaKontoEditDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            // Renders _konto and then builds the comparison list. Remove drops the edited record
            // if the list holds it, so it is not reported as its own duplicate.
            ToUI(_konto);
            _allOtherKontos = _firmaKontoDao.DataList();
            _allOtherKontos.Remove(_konto);
        }

        private void textEditKontoNr_Leave(object sender, EventArgs e)
        {
            if (_isLoading)
            {
                return;
            }

            // Spaces are stripped and letters upper-cased, e.g. "ch93 0076 2011" becomes
            // "CH9300762011".
            textEditKontoNr.Text = textEditKontoNr.Text.Replace(" ", string.Empty).ToUpperInvariant();

            var clearing = _kontoUndClearingValidator.ValidateAndGetClearing(KontoArt.NurFibu);

            // The clearing is only overwritten when one could be derived, so a manual choice
            // survives a number that yields no clearing.
            if (clearing.HasValue)
            {
                this.xtraUserControlClearing1.Value = clearing;
            }
        }

        private static IList<FirmakontoStruct> GetDuplicates(List<FirmakontoStruct> otherKontos, FirmakontoStruct konto)
        {
            // The edited account is appended so that a clash between it and any stored account is
            // found; entries are keyed by clearing and number together.
            var duplicates = new List<FirmakontoStruct>(otherKontos) { konto }.Duplicates(x => new { x.fk_clearing, x.kontonr }).ToList();
            // Entries without a number or a clearing are dropped, and one entry per number is
            // kept. For example, two stored rows plus the edited one, all with number X and
            // clearing 12, yield a single result.
            return duplicates.Where(x => !string.IsNullOrEmpty(x.kontonr) && x.fk_clearing != null).GroupBy(o => o.kontonr).Select(o => o.FirstOrDefault()).ToList();
        }

        private static string GetKontoDescriptions(IEnumerable<FirmakontoStruct> kontos)
        {
            var kontoDescriptions = kontos.Select(i =>
            {
                var ktoNr = i.kontonr.SecureTrim();
                var swift = Clearing.Data(i.fk_clearing)?.Swift.SecureTrim();
                return new KontoDescription(ktoNr, swift);
            }).ToList();
            return string.Join(Environment.NewLine, kontoDescriptions);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. Apply is the AcceptButton and Cancel the CancelButton, so Enter and
        /// Escape reach the same click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FirmaKontoEditDialog));
            this.xtraUserControlClearing1 = new XtraUserControlClearing2();
            this.xtraUserControlFibuKonto1 = new XtraUserControlFibuKonto();
            this.xtraUserControlWaehrung1 = new XtraUserControlWaehrung();
            this.textEditKontoNr = new TextEdit();
            this.labelControl3 = new LabelControl();
            this.labelControl5 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.simpleButtonApply = new SimpleButton();
            this.simpleButtonCancel = new SimpleButton();
            ((ISupportInitialize)this.textEditKontoNr.Properties).BeginInit();
            this.SuspendLayout();
            // 
            // xtraUserControlClearing1
            // 
            this.xtraUserControlClearing1.Bankenstamm = null;
            this.xtraUserControlClearing1.ErrorText = "";
            resources.ApplyResources(this.xtraUserControlClearing1, "xtraUserControlClearing1");
            this.xtraUserControlClearing1.Name = "xtraUserControlClearing1";
            this.xtraUserControlClearing1.NotifyEnabled = true;
            this.xtraUserControlClearing1.Value = null;
            this.xtraUserControlClearing1.WarnText = "";
            // 
            // xtraUserControlFibuKonto1
            // 
            this.xtraUserControlFibuKonto1.ErrorText = "";
            resources.ApplyResources(this.xtraUserControlFibuKonto1, "xtraUserControlFibuKonto1");
            this.xtraUserControlFibuKonto1.Name = "xtraUserControlFibuKonto1";
            this.xtraUserControlFibuKonto1.NotifyEnabled = true;
            // 
            // xtraUserControlWaehrung1
            // 
            this.xtraUserControlWaehrung1.ErrorText = "";
            resources.ApplyResources(this.xtraUserControlWaehrung1, "xtraUserControlWaehrung1");
            this.xtraUserControlWaehrung1.Name = "xtraUserControlWaehrung1";
            this.xtraUserControlWaehrung1.NotifyEnabled = true;
            this.xtraUserControlWaehrung1.Selected = null;
            this.xtraUserControlWaehrung1.Währung = null;
            // 
            // textEditKontoNr
            // 
            resources.ApplyResources(this.textEditKontoNr, "textEditKontoNr");
            this.textEditKontoNr.Name = "textEditKontoNr";
            this.textEditKontoNr.Leave += new EventHandler(this.textEditKontoNr_Leave);
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // simpleButtonApply
            // 
            resources.ApplyResources(this.simpleButtonApply, "simpleButtonApply");
            this.simpleButtonApply.Name = "simpleButtonApply";
            this.simpleButtonApply.Click += new EventHandler(this.simpleButtonApply_Click);
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = DialogResult.Cancel;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new EventHandler(this.simpleButtonCancel_Click);
            // 
            // FirmaKontoEditDialog
            // 
            this.AcceptButton = this.simpleButtonApply;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.simpleButtonApply);
            this.Controls.Add(this.xtraUserControlClearing1);
            this.Controls.Add(this.xtraUserControlFibuKonto1);
            this.Controls.Add(this.xtraUserControlWaehrung1);
            this.Controls.Add(this.textEditKontoNr);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "FirmaKontoEditDialog";
            this.Load += new EventHandler(this.FirmaKontoEditDialog_Load);
            ((ISupportInitialize)this.textEditKontoNr.Properties).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
