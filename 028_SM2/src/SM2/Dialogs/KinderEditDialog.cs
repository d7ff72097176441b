/*
 * A DevExpress dialog that edits one MitKinderModel record. Assigning Kind copies the model into
 * the editors through ToUI. The Accept button runs ValidateUI and, only if it passes, writes the
 * editor values back into that same model instance through FromUI and closes with OK. Check boxes
 * switch whole panels on or off. The birth date proposes an end date for the Kizu editor: birth
 * plus 16 years, or plus 20 when the Erwerbsunfähig box is checked, each passed through
 * LastDayOfMonth. Kind must be assigned before Accept is pressed, because FromUI writes into
 * _kind.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Commons;
using CommonsUI.Controllers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SM2.BIZ.Model;
using SM2.Properties;

namespace SM2.Dialogs
{
    public class KinderEditDialog : XtraForm
    {
        private readonly MouseScrollController _mouseController;
        /// <summary>
        /// The model being edited. FromUI changes this instance in place, so a caller holding the
        /// same reference sees the edits after OK.
        /// </summary>
        private MitKinderModel _kind;

        private IContainer components;
        private CheckEdit checkEditKeineKinderZulagen;
        private LabelControl labelControlName;
        private TextEdit textEditName;
        private TextEdit textEditVorname;
        private LabelControl labelControlVorame;
        private RadioGroup radioGroupGender;
        private TextEdit textEditSozVersNr;
        private LabelControl labelControlAhvNr;
        private LabelControl labelControlGebDatum;
        private DateEdit dateEditGebDatum;
        private DateEdit dateEditKizuBis;
        private LabelControl labelControlKizuBis;
        private CheckEdit checkEditAuzu;
        private DateEdit dateEditAuzuBis;
        private LabelControl labelControlAuZuBis;
        private DateEdit dateEditAuzuVon;
        private LabelControl labelControlAuzuVon;
        private CheckEdit checkEditErwerbsunfähig;
        private DateEdit dateEditQstBis;
        private LabelControl labelControlQstBis;
        private DateEdit dateEditQstVon;
        private LabelControl labelControlQstVon;
        private CheckEdit checkEditQstRelevant;
        private SimpleButton simpleButtonCancel;
        private SimpleButton simpleButtonAccept;
        private PanelControl panelControlAuzu;
        private PanelControl panelControlQST;
        private PanelControl panelControlAktiv;
        private PanelControl panelControlKizu;
        private SpinEdit spinEditDiffZulageAuZu;
        private LabelControl labelControlDiffZulageAuzu;
        private SpinEdit spinEditDiffZulageKiZu;
        private LabelControl labelControlDiffZulageKizu;

        public KinderEditDialog()
        {
            InitializeComponent();

            _mouseController = new MouseScrollController(this);
        }

        /// <summary>
        /// The setter fills the editors at once, and ToUI reads kind.kz straight away, so a null
        /// value throws. The getter returns the same instance, which is updated only after a
        /// successful accept.
        /// </summary>
        public MitKinderModel Kind
        {
            get { return _kind; }
            set
            {
                _kind = value;
                ToUI(_kind);
            }
        }

        private void ToUI(MitKinderModel kind)
        {
            // A null or non-positive kz counts as "no Kinderzulagen": kz = 0 checks the box and kz
            // = 2 clears it. FromUI writes back only 0 or 1, so a stored 2 comes back as 1.
            checkEditKeineKinderZulagen.Checked = !kind.kz.HasValue || kind.kz.Value <= 0;
            // Maennlich true maps to item 0, false to item 1, and null to -1 (no selection).
            // ValidateUI rejects -1.
            if (kind.Maennlich.HasValue)
                radioGroupGender.SelectedIndex = (!Convert.ToBoolean(kind.Maennlich)) ? 1 : 0;
            else 
                radioGroupGender.SelectedIndex = -1;
            textEditName.Text = kind.name.SecureTrim();
            textEditVorname.Text = kind.vorname.SecureTrim();
            textEditSozVersNr.Text = kind.SozVersNr.SecureTrim();
            // DateTime.MinValue is treated as unset so the editor stays empty. The birth-date
            // change handler may fill the Kizu date here, and assigning kz_bis on the next line
            // keeps the stored value in that case.
            dateEditGebDatum.EditValue = kind.gebdatum == DateTime.MinValue ? null : (DateTime?)kind.gebdatum;
            dateEditKizuBis.EditValue = kind.kz_bis;
            // az is numeric (FromUI writes 1 or 0), so any nonzero value checks the box.
            checkEditAuzu.Checked = Convert.ToBoolean(kind.az);
            dateEditAuzuVon.EditValue = kind.az_von;
            dateEditAuzuBis.EditValue = kind.az_bis;
            checkEditQstRelevant.Checked = Convert.ToBoolean(kind.qst);
            dateEditQstVon.EditValue = kind.qst_von;
            dateEditQstBis.EditValue = kind.qst_bis;
            checkEditErwerbsunfähig.Checked = kind.Erwerbsunfaehig;
            
            // The handlers are called directly so that panel enabling and read-only state match
            // the loaded values even when Checked did not change and no event fired. Each handler
            // ignores its sender and arguments.
            checkEditAktiv_CheckedChanged(null,null);
            checkEditAuzu_CheckedChanged(null,null);
            checkEditQstRelevant_CheckedChanged(null,null);
            // Besides setting read-only, this call may fill an empty Kizu end date from the birth
            // date.
            checkEditErwerbsunfähig_CheckedChanged(null,null);

            // Null amounts are shown as 0.
            spinEditDiffZulageKiZu.Value = kind.differenzBetragKiZu.HasValue ? Convert.ToDecimal(kind.differenzBetragKiZu.Value) : 0;
            spinEditDiffZulageAuZu.Value = kind.differenzBetragAuZu.HasValue ? Convert.ToDecimal(kind.differenzBetragAuZu.Value) : 0;
        }

        private MitKinderModel FromUI()
        {
            _kind.kz = checkEditKeineKinderZulagen.Checked ? 0: 1;
            // Index -1 would give false here, but ValidateUI blocks saving in that case.
            _kind.Maennlich = radioGroupGender.SelectedIndex == 0;
            _kind.name = textEditName.Text;
            _kind.vorname = textEditVorname.Text;
            _kind.SozVersNr = textEditSozVersNr.Text;
            // The birth date is read through DateTime; ValidateUI has already required a value.
            _kind.gebdatum = dateEditGebDatum.DateTime;
            _kind.kz_bis = (DateTime?)dateEditKizuBis.EditValue;
            _kind.az = checkEditAuzu.Checked ? 1 : 0;
            _kind.az_von = (DateTime?) dateEditAuzuVon.EditValue;
            _kind.az_bis = (DateTime?)dateEditAuzuBis.EditValue;
            _kind.qst = checkEditQstRelevant.Checked ? 1 : 0;
            _kind.qst_von = (DateTime?)dateEditQstVon.EditValue;
            _kind.qst_bis = (DateTime?)dateEditQstBis.EditValue;
            _kind.Erwerbsunfaehig = checkEditErwerbsunfähig.Checked;
            // Only positive amounts are stored: 12.5 stays 12.5 and 0 becomes null, which ToUI
            // shows as 0 again.
            _kind.differenzBetragKiZu = spinEditDiffZulageKiZu.Value > 0 ? Convert.ToDouble(Math.Abs(spinEditDiffZulageKiZu.Value)) : (double?) null;
            _kind.differenzBetragAuZu = spinEditDiffZulageAuZu.Value > 0 ? Convert.ToDouble(Math.Abs(spinEditDiffZulageAuZu.Value)) : (double?)null;

            return _kind;
        }

        /// <summary>
        /// Returns true only when no blocking check fails. All error texts are cleared first so
        /// that messages from an earlier attempt disappear. A missing social insurance number only
        /// shows a warning and leaves result true.
        /// </summary>
        private bool ValidateUI()
        {
            var result = true;
            // Copies the birth date editor's icon to the social insurance editor, restoring an
            // icon that an earlier failed check may have set to null.
            textEditSozVersNr.ErrorIcon = dateEditGebDatum.ErrorIcon;

            dateEditGebDatum.ErrorText = null;
            textEditSozVersNr.ErrorText = null;
            dateEditKizuBis.ErrorText = null;
            radioGroupGender.ErrorText = null;
            dateEditAuzuVon.ErrorText = null;
            dateEditAuzuBis.ErrorText = null;
            dateEditQstVon.ErrorText = null;
            dateEditQstBis.ErrorText = null;

            if (radioGroupGender.SelectedIndex == -1)
            {
                radioGroupGender.ErrorText = Resources.Allgemein_BitteAuswählen;
                result = false;
            }

            if (dateEditGebDatum.EditValue == null)
            {
                dateEditGebDatum.ErrorText = Resources.GeburtsDatum_Leer;
                result = false;
            }

            if (dateEditGebDatum.DateTime > DateTime.Today)
            {
                dateEditGebDatum.ErrorText = Resources.GeburtsDatum_Zukunft;
                result = false;
            }

            var trimSvn = textEditSozVersNr.Text.SecureTrim();
            // Mask placeholder characters become spaces and the dots are then removed. If only
            // blanks remain, the field counts as empty.
            trimSvn = trimSvn.Replace(textEditSozVersNr.Properties.Mask.PlaceHolder, ' ');
            if (string.IsNullOrWhiteSpace(trimSvn.Replace(".", string.Empty)))
            {
                // The empty case sets a warning image and text but leaves result unchanged, so the
                // dialog can still close.
                textEditSozVersNr.ErrorImageOptions.SvgImage = Resources.Warning;
                textEditSozVersNr.ErrorImageOptions.SvgImageSize = new System.Drawing.Size(20,20);
                textEditSozVersNr.ErrorText = Resources.KinderEditDialog_ValidateUI_Keine_Sozialversicherungsnummer_erfasst;
            }else if (!Helper.PruefeSozVersNr(trimSvn.SecureTrim()))
            {
                // A failing check clears the icon, shows its own text, and blocks saving.
                textEditSozVersNr.ErrorIcon = null;
                textEditSozVersNr.ErrorText = Resources.XtraFormPersonal_BitteSozialversicherungsNrprfen;
                result = false;
            }

            // The Kizu end date is required only while Kinderzulagen are active.
            if (!checkEditKeineKinderZulagen.Checked && dateEditKizuBis.EditValue == null)
            {
                dateEditKizuBis.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                result = false;
            }

            if (checkEditAuzu.Checked)
            {
                if (dateEditAuzuVon.EditValue == null)
                {
                    dateEditAuzuVon.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                    result = false;
                }

                if (dateEditAuzuBis.EditValue == null)
                {
                    dateEditAuzuBis.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                    result = false;
                }

                // The Auzu start must not lie before the Kizu end date. For example, Kizu bis
                // 31.05.2030 with Auzu von 01.05.2030 fails. The message is attached to the Bis
                // editor.
                if (dateEditAuzuVon.DateTime < dateEditKizuBis.DateTime)
                {
                    dateEditAuzuBis.ErrorText = string.Format(Resources.KinderEditDialog_ValidateUI_Ausbildungszulagen_müssen_nach_dem_Kinderzulagen__0__dd_MM_yyyy__gesetzt_werden, dateEditKizuBis.DateTime);
                    result = false;
                }
            }

            if (checkEditQstRelevant.Checked)
            {
                if (dateEditQstVon.EditValue == null)
                {
                    dateEditQstVon.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                    result = false;
                }

                if (dateEditQstBis.EditValue == null)
                {
                    dateEditQstBis.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                    result = false;
                }
            }

            return result;
        }
        
        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            // The model is left untouched, since only FromUI writes to it.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Validation runs first. DialogResult is set before FromUI, but the modal form closes only
        /// after this handler returns, so _kind is updated before the caller reads it.
        /// </summary>
        private void simpleButtonAccept_Click(object sender, EventArgs e)
        {
            if (!ValidateUI()) return;
            DialogResult = DialogResult.OK;
            _kind = FromUI();
        }

        private void checkEditQstRelevant_CheckedChanged(object sender, EventArgs e)
        {
            panelControlQST.Enabled = checkEditQstRelevant.Checked;
        }

        private void checkEditAuzu_CheckedChanged(object sender, EventArgs e)
        {
            panelControlAuzu.Enabled = checkEditAuzu.Checked;
        }

        /// <summary>
        /// Wired to checkEditKeineKinderZulagen: a checked box disables the Kizu panel. That panel
        /// contains the Auzu panel, so the Auzu fields are disabled too, whatever checkEditAuzu
        /// shows.
        /// </summary>
        private void checkEditAktiv_CheckedChanged(object sender, EventArgs e)
        {
            panelControlKizu.Enabled = !checkEditKeineKinderZulagen.Checked;
        }

        private void KinderEditDialog_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Every birth-date change overwrites the Kizu end date with birth plus 16 years, whatever
        /// the Erwerbsunfähig box says. For example, 14.03.2010 gives 14.03.2026 before
        /// LastDayOfMonth is applied.
        /// </summary>
        private void dateEditGebDatum_EditValueChanged(object sender, EventArgs e)
        {
            if (dateEditGebDatum.EditValue == null) return;

            dateEditKizuBis.DateTime = dateEditGebDatum.DateTime.AddYears(16).LastDayOfMonth();
        }

        private void checkEditErwerbsunfähig_CheckedChanged(object sender, EventArgs e)
        {
            // The end date becomes read-only while the box is checked. It is filled only when it
            // is empty and a birth date exists, using 20 years if checked and 16 if not.
            dateEditKizuBis.ReadOnly = checkEditErwerbsunfähig.Checked;
            if (dateEditKizuBis.EditValue == null && dateEditGebDatum.EditValue != null)
            {
                if (checkEditErwerbsunfähig.Checked)
                {
                    dateEditKizuBis.DateTime = dateEditGebDatum.DateTime.AddYears(20).LastDayOfMonth();
                }
                else
                {
                    dateEditKizuBis.DateTime = dateEditGebDatum.DateTime.AddYears(16).LastDayOfMonth();
                }
            }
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
        /// Builds the controls from resources and wires their events. The nesting is Auzu inside
        /// Kizu inside Aktiv, and QST inside Aktiv. Enter triggers Accept, and Escape triggers
        /// Cancel, whose button also carries DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(KinderEditDialog));
            checkEditKeineKinderZulagen = new CheckEdit();
            labelControlName = new LabelControl();
            textEditName = new TextEdit();
            textEditVorname = new TextEdit();
            labelControlVorame = new LabelControl();
            radioGroupGender = new RadioGroup();
            textEditSozVersNr = new TextEdit();
            labelControlAhvNr = new LabelControl();
            labelControlGebDatum = new LabelControl();
            dateEditGebDatum = new DateEdit();
            dateEditKizuBis = new DateEdit();
            labelControlKizuBis = new LabelControl();
            dateEditAuzuBis = new DateEdit();
            labelControlAuZuBis = new LabelControl();
            dateEditAuzuVon = new DateEdit();
            labelControlAuzuVon = new LabelControl();
            checkEditAuzu = new CheckEdit();
            checkEditErwerbsunfähig = new CheckEdit();
            dateEditQstBis = new DateEdit();
            labelControlQstBis = new LabelControl();
            dateEditQstVon = new DateEdit();
            labelControlQstVon = new LabelControl();
            checkEditQstRelevant = new CheckEdit();
            simpleButtonCancel = new SimpleButton();
            simpleButtonAccept = new SimpleButton();
            panelControlAuzu = new PanelControl();
            spinEditDiffZulageAuZu = new SpinEdit();
            labelControlDiffZulageAuzu = new LabelControl();
            panelControlQST = new PanelControl();
            panelControlAktiv = new PanelControl();
            panelControlKizu = new PanelControl();
            spinEditDiffZulageKiZu = new SpinEdit();
            labelControlDiffZulageKizu = new LabelControl();
            ((ISupportInitialize)checkEditKeineKinderZulagen.Properties).BeginInit();
            ((ISupportInitialize)textEditName.Properties).BeginInit();
            ((ISupportInitialize)textEditVorname.Properties).BeginInit();
            ((ISupportInitialize)radioGroupGender.Properties).BeginInit();
            ((ISupportInitialize)textEditSozVersNr.Properties).BeginInit();
            ((ISupportInitialize)dateEditGebDatum.Properties).BeginInit();
            ((ISupportInitialize)dateEditGebDatum.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)dateEditKizuBis.Properties).BeginInit();
            ((ISupportInitialize)dateEditKizuBis.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)dateEditAuzuBis.Properties).BeginInit();
            ((ISupportInitialize)dateEditAuzuBis.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)dateEditAuzuVon.Properties).BeginInit();
            ((ISupportInitialize)dateEditAuzuVon.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)checkEditAuzu.Properties).BeginInit();
            ((ISupportInitialize)checkEditErwerbsunfähig.Properties).BeginInit();
            ((ISupportInitialize)dateEditQstBis.Properties).BeginInit();
            ((ISupportInitialize)dateEditQstBis.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)dateEditQstVon.Properties).BeginInit();
            ((ISupportInitialize)dateEditQstVon.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)checkEditQstRelevant.Properties).BeginInit();
            ((ISupportInitialize)panelControlAuzu).BeginInit();
            panelControlAuzu.SuspendLayout();
            ((ISupportInitialize)spinEditDiffZulageAuZu.Properties).BeginInit();
            ((ISupportInitialize)panelControlQST).BeginInit();
            panelControlQST.SuspendLayout();
            ((ISupportInitialize)panelControlAktiv).BeginInit();
            panelControlAktiv.SuspendLayout();
            ((ISupportInitialize)panelControlKizu).BeginInit();
            panelControlKizu.SuspendLayout();
            ((ISupportInitialize)spinEditDiffZulageKiZu.Properties).BeginInit();
            SuspendLayout();
            // 
            // checkEditKeineKinderZulagen
            // 
            resources.ApplyResources(checkEditKeineKinderZulagen, "checkEditKeineKinderZulagen");
            checkEditKeineKinderZulagen.Name = "checkEditKeineKinderZulagen";
            checkEditKeineKinderZulagen.Properties.Caption = resources.GetString("checkEditKeineKinderZulagen.Properties.Caption");
            checkEditKeineKinderZulagen.CheckedChanged += checkEditAktiv_CheckedChanged;
            // 
            // labelControlName
            // 
            resources.ApplyResources(labelControlName, "labelControlName");
            labelControlName.Name = "labelControlName";
            // 
            // textEditName
            // 
            resources.ApplyResources(textEditName, "textEditName");
            textEditName.Name = "textEditName";
            // 
            // textEditVorname
            // 
            resources.ApplyResources(textEditVorname, "textEditVorname");
            textEditVorname.Name = "textEditVorname";
            // 
            // labelControlVorame
            // 
            resources.ApplyResources(labelControlVorame, "labelControlVorame");
            labelControlVorame.Name = "labelControlVorame";
            // 
            // radioGroupGender
            // 
            resources.ApplyResources(radioGroupGender, "radioGroupGender");
            radioGroupGender.Name = "radioGroupGender";
            radioGroupGender.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            radioGroupGender.Properties.Appearance.Options.UseBackColor = true;
            radioGroupGender.Properties.BorderStyle = BorderStyles.NoBorder;
            radioGroupGender.Properties.ColumnIndent = 0;
            radioGroupGender.Properties.Columns = 2;
            radioGroupGender.Properties.Items.AddRange(new[]
            {
                new RadioGroupItem(resources.GetObject("radioGroupGender.Properties.Items"), resources.GetString("radioGroupGender.Properties.Items1")),
                new RadioGroupItem(resources.GetObject("radioGroupGender.Properties.Items2"), resources.GetString("radioGroupGender.Properties.Items3"))
            });
            // 
            // textEditSozVersNr
            // 
            resources.ApplyResources(textEditSozVersNr, "textEditSozVersNr");
            textEditSozVersNr.Name = "textEditSozVersNr";
            textEditSozVersNr.Properties.Mask.EditMask = resources.GetString("textEditSozVersNr.Properties.Mask.EditMask");
            textEditSozVersNr.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("textEditSozVersNr.Properties.Mask.MaskType");
            // 
            // labelControlAhvNr
            // 
            resources.ApplyResources(labelControlAhvNr, "labelControlAhvNr");
            labelControlAhvNr.Name = "labelControlAhvNr";
            // 
            // labelControlGebDatum
            // 
            resources.ApplyResources(labelControlGebDatum, "labelControlGebDatum");
            labelControlGebDatum.Name = "labelControlGebDatum";
            // 
            // dateEditGebDatum
            // 
            resources.ApplyResources(dateEditGebDatum, "dateEditGebDatum");
            dateEditGebDatum.Name = "dateEditGebDatum";
            dateEditGebDatum.Properties.Buttons.AddRange(new[] { new EditorButton((ButtonPredefines)resources.GetObject("dateEditGebDatum.Properties.Buttons")) });
            dateEditGebDatum.Properties.CalendarTimeProperties.Buttons.AddRange(new[] { new EditorButton((ButtonPredefines)resources.GetObject("dateEditGebDatum.Properties.CalendarTimeProperties.Buttons")) });
            dateEditGebDatum.EditValueChanged += dateEditGebDatum_EditValueChanged;
            // 
            // dateEditKizuBis
            // 
            resources.ApplyResources(dateEditKizuBis, "dateEditKizuBis");
            dateEditKizuBis.Name = "dateEditKizuBis";
            dateEditKizuBis.Properties.Buttons.AddRange(new[] { new EditorButton((ButtonPredefines)resources.GetObject("dateEditKizuBis.Properties.Buttons")) });
            dateEditKizuBis.Properties.CalendarTimeProperties.Buttons.AddRange(new[] { new EditorButton((ButtonPredefines)resources.GetObject("dateEditKizuBis.Properties.CalendarTimeProperties.Buttons")) });
            // 
            // labelControlKizuBis
            // 
            resources.ApplyResources(labelControlKizuBis, "labelControlKizuBis");
            labelControlKizuBis.Name = "labelControlKizuBis";
            // 
            // dateEditAuzuBis
            // 
            resources.ApplyResources(dateEditAuzuBis, "dateEditAuzuBis");
            dateEditAuzuBis.Name = "dateEditAuzuBis";
            dateEditAuzuBis.Properties.Buttons.AddRange(new[] { new EditorButton((ButtonPredefines)resources.GetObject("dateEditAuzuBis.Properties.Buttons")) });
            dateEditAuzuBis.Properties.CalendarTimeProperties.Buttons.AddRange(new[] { new EditorButton((ButtonPredefines)resources.GetObject("dateEditAuzuBis.Properties.CalendarTimeProperties.Buttons")) });
            // 
            // labelControlAuZuBis
            // 
            resources.ApplyResources(labelControlAuZuBis, "labelControlAuZuBis");
            labelControlAuZuBis.Name = "labelControlAuZuBis";
            // 
            // dateEditAuzuVon
            // 
            resources.ApplyResources(dateEditAuzuVon, "dateEditAuzuVon");
            dateEditAuzuVon.Name = "dateEditAuzuVon";
            dateEditAuzuVon.Properties.Buttons.AddRange(new[] { new EditorButton((ButtonPredefines)resources.GetObject("dateEditAuzuVon.Properties.Buttons")) });
            dateEditAuzuVon.Properties.CalendarTimeProperties.Buttons.AddRange(new[] { new EditorButton((ButtonPredefines)resources.GetObject("dateEditAuzuVon.Properties.CalendarTimeProperties.Buttons")) });
            // 
            // labelControlAuzuVon
            // 
            resources.ApplyResources(labelControlAuzuVon, "labelControlAuzuVon");
            labelControlAuzuVon.Name = "labelControlAuzuVon";
            // 
            // checkEditAuzu
            // 
            resources.ApplyResources(checkEditAuzu, "checkEditAuzu");
            checkEditAuzu.Name = "checkEditAuzu";
            checkEditAuzu.Properties.Caption = resources.GetString("checkEditAuzu.Properties.Caption");
            checkEditAuzu.CheckedChanged += checkEditAuzu_CheckedChanged;
            // 
            // checkEditErwerbsunfähig
            // 
            resources.ApplyResources(checkEditErwerbsunfähig, "checkEditErwerbsunfähig");
            checkEditErwerbsunfähig.Name = "checkEditErwerbsunfähig";
            checkEditErwerbsunfähig.Properties.Caption = resources.GetString("checkEditErwerbsunfähig.Properties.Caption");
            checkEditErwerbsunfähig.CheckedChanged += checkEditErwerbsunfähig_CheckedChanged;
            // 
            // dateEditQstBis
            // 
            resources.ApplyResources(dateEditQstBis, "dateEditQstBis");
            dateEditQstBis.Name = "dateEditQstBis";
            dateEditQstBis.Properties.Buttons.AddRange(new[] { new EditorButton((ButtonPredefines)resources.GetObject("dateEditQstBis.Properties.Buttons")) });
            dateEditQstBis.Properties.CalendarTimeProperties.Buttons.AddRange(new[] { new EditorButton((ButtonPredefines)resources.GetObject("dateEditQstBis.Properties.CalendarTimeProperties.Buttons")) });
            // 
            // labelControlQstBis
            // 
            resources.ApplyResources(labelControlQstBis, "labelControlQstBis");
            labelControlQstBis.Name = "labelControlQstBis";
            // 
            // dateEditQstVon
            // 
            resources.ApplyResources(dateEditQstVon, "dateEditQstVon");
            dateEditQstVon.Name = "dateEditQstVon";
            dateEditQstVon.Properties.Buttons.AddRange(new[] { new EditorButton((ButtonPredefines)resources.GetObject("dateEditQstVon.Properties.Buttons")) });
            dateEditQstVon.Properties.CalendarTimeProperties.Buttons.AddRange(new[] { new EditorButton((ButtonPredefines)resources.GetObject("dateEditQstVon.Properties.CalendarTimeProperties.Buttons")) });
            // 
            // labelControlQstVon
            // 
            resources.ApplyResources(labelControlQstVon, "labelControlQstVon");
            labelControlQstVon.Name = "labelControlQstVon";
            // 
            // checkEditQstRelevant
            // 
            resources.ApplyResources(checkEditQstRelevant, "checkEditQstRelevant");
            checkEditQstRelevant.Name = "checkEditQstRelevant";
            checkEditQstRelevant.Properties.Caption = resources.GetString("checkEditQstRelevant.Properties.Caption");
            checkEditQstRelevant.CheckedChanged += checkEditQstRelevant_CheckedChanged;
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(simpleButtonCancel, "simpleButtonCancel");
            simpleButtonCancel.DialogResult = DialogResult.Cancel;
            simpleButtonCancel.Name = "simpleButtonCancel";
            simpleButtonCancel.Click += simpleButtonCancel_Click;
            // 
            // simpleButtonAccept
            // 
            resources.ApplyResources(simpleButtonAccept, "simpleButtonAccept");
            simpleButtonAccept.Name = "simpleButtonAccept";
            simpleButtonAccept.Click += simpleButtonAccept_Click;
            // 
            // panelControlAuzu
            // 
            panelControlAuzu.BorderStyle = BorderStyles.NoBorder;
            panelControlAuzu.Controls.Add(spinEditDiffZulageAuZu);
            panelControlAuzu.Controls.Add(labelControlDiffZulageAuzu);
            panelControlAuzu.Controls.Add(dateEditAuzuBis);
            panelControlAuzu.Controls.Add(labelControlAuzuVon);
            panelControlAuzu.Controls.Add(dateEditAuzuVon);
            panelControlAuzu.Controls.Add(labelControlAuZuBis);
            resources.ApplyResources(panelControlAuzu, "panelControlAuzu");
            panelControlAuzu.Name = "panelControlAuzu";
            // 
            // spinEditDiffZulageAuZu
            // 
            resources.ApplyResources(spinEditDiffZulageAuZu, "spinEditDiffZulageAuZu");
            spinEditDiffZulageAuZu.Name = "spinEditDiffZulageAuZu";
            spinEditDiffZulageAuZu.Properties.Buttons.AddRange(new[] { new EditorButton((ButtonPredefines)resources.GetObject("spinEditDiffZulageAuZu.Properties.Buttons")) });
            // 
            // labelControlDiffZulageAuzu
            // 
            resources.ApplyResources(labelControlDiffZulageAuzu, "labelControlDiffZulageAuzu");
            labelControlDiffZulageAuzu.Name = "labelControlDiffZulageAuzu";
            // 
            // panelControlQST
            // 
            panelControlQST.BorderStyle = BorderStyles.NoBorder;
            panelControlQST.Controls.Add(dateEditQstBis);
            panelControlQST.Controls.Add(labelControlQstVon);
            panelControlQST.Controls.Add(dateEditQstVon);
            panelControlQST.Controls.Add(labelControlQstBis);
            resources.ApplyResources(panelControlQST, "panelControlQST");
            panelControlQST.Name = "panelControlQST";
            // 
            // panelControlAktiv
            // 
            panelControlAktiv.BorderStyle = BorderStyles.NoBorder;
            panelControlAktiv.Controls.Add(panelControlKizu);
            panelControlAktiv.Controls.Add(radioGroupGender);
            panelControlAktiv.Controls.Add(panelControlQST);
            panelControlAktiv.Controls.Add(labelControlName);
            panelControlAktiv.Controls.Add(checkEditKeineKinderZulagen);
            panelControlAktiv.Controls.Add(textEditName);
            panelControlAktiv.Controls.Add(labelControlVorame);
            panelControlAktiv.Controls.Add(textEditVorname);
            panelControlAktiv.Controls.Add(checkEditQstRelevant);
            panelControlAktiv.Controls.Add(labelControlAhvNr);
            panelControlAktiv.Controls.Add(textEditSozVersNr);
            panelControlAktiv.Controls.Add(labelControlGebDatum);
            panelControlAktiv.Controls.Add(dateEditGebDatum);
            panelControlAktiv.Controls.Add(checkEditErwerbsunfähig);
            resources.ApplyResources(panelControlAktiv, "panelControlAktiv");
            panelControlAktiv.Name = "panelControlAktiv";
            // 
            // panelControlKizu
            // 
            panelControlKizu.BorderStyle = BorderStyles.NoBorder;
            panelControlKizu.Controls.Add(spinEditDiffZulageKiZu);
            panelControlKizu.Controls.Add(labelControlDiffZulageKizu);
            panelControlKizu.Controls.Add(dateEditKizuBis);
            panelControlKizu.Controls.Add(panelControlAuzu);
            panelControlKizu.Controls.Add(labelControlKizuBis);
            panelControlKizu.Controls.Add(checkEditAuzu);
            resources.ApplyResources(panelControlKizu, "panelControlKizu");
            panelControlKizu.Name = "panelControlKizu";
            // 
            // spinEditDiffZulageKiZu
            // 
            resources.ApplyResources(spinEditDiffZulageKiZu, "spinEditDiffZulageKiZu");
            spinEditDiffZulageKiZu.Name = "spinEditDiffZulageKiZu";
            spinEditDiffZulageKiZu.Properties.Buttons.AddRange(new[] { new EditorButton((ButtonPredefines)resources.GetObject("spinEditDiffZulageKiZu.Properties.Buttons")) });
            // 
            // labelControlDiffZulageKizu
            // 
            resources.ApplyResources(labelControlDiffZulageKizu, "labelControlDiffZulageKizu");
            labelControlDiffZulageKizu.Name = "labelControlDiffZulageKizu";
            // 
            // KinderEditDialog
            // 
            AcceptButton = simpleButtonAccept;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = simpleButtonCancel;
            Controls.Add(panelControlAktiv);
            Controls.Add(simpleButtonAccept);
            Controls.Add(simpleButtonCancel);
            FormBorderEffect = FormBorderEffect.Default;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            IconOptions.ShowIcon = false;
            Name = "KinderEditDialog";
            Load += KinderEditDialog_Load;
            ((ISupportInitialize)checkEditKeineKinderZulagen.Properties).EndInit();
            ((ISupportInitialize)textEditName.Properties).EndInit();
            ((ISupportInitialize)textEditVorname.Properties).EndInit();
            ((ISupportInitialize)radioGroupGender.Properties).EndInit();
            ((ISupportInitialize)textEditSozVersNr.Properties).EndInit();
            ((ISupportInitialize)dateEditGebDatum.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dateEditGebDatum.Properties).EndInit();
            ((ISupportInitialize)dateEditKizuBis.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dateEditKizuBis.Properties).EndInit();
            ((ISupportInitialize)dateEditAuzuBis.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dateEditAuzuBis.Properties).EndInit();
            ((ISupportInitialize)dateEditAuzuVon.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dateEditAuzuVon.Properties).EndInit();
            ((ISupportInitialize)checkEditAuzu.Properties).EndInit();
            ((ISupportInitialize)checkEditErwerbsunfähig.Properties).EndInit();
            ((ISupportInitialize)dateEditQstBis.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dateEditQstBis.Properties).EndInit();
            ((ISupportInitialize)dateEditQstVon.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dateEditQstVon.Properties).EndInit();
            ((ISupportInitialize)checkEditQstRelevant.Properties).EndInit();
            ((ISupportInitialize)panelControlAuzu).EndInit();
            panelControlAuzu.ResumeLayout(false);
            panelControlAuzu.PerformLayout();
            ((ISupportInitialize)spinEditDiffZulageAuZu.Properties).EndInit();
            ((ISupportInitialize)panelControlQST).EndInit();
            panelControlQST.ResumeLayout(false);
            panelControlQST.PerformLayout();
            ((ISupportInitialize)panelControlAktiv).EndInit();
            panelControlAktiv.ResumeLayout(false);
            panelControlAktiv.PerformLayout();
            ((ISupportInitialize)panelControlKizu).EndInit();
            panelControlKizu.ResumeLayout(false);
            panelControlKizu.PerformLayout();
            ((ISupportInitialize)spinEditDiffZulageKiZu.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
