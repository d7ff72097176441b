/*
 * Edits one BUR establishment of the company (number, name, address, weekly hours or lessons and the
 * person responsible for the wages) and saves it through the BUR DAO. The caller assigns Bur, which
 * fills the controls; Apply validates, copies the controls back into that same object, saves it
 * (a new one gets its BUR_ID) and closes with OK. Cancel leaves the object untouched.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI.Controllers;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Properties;
using SM2.UserControls;

namespace SM2.Dialogs
{
    /// <summary>
    /// The dialog edits the Burstruct instance it is given in place rather than a copy, so after OK
    /// the caller sees the changes through its own reference.
    /// </summary>
    public class BurEditDialog : XtraForm
    {
        private readonly BUR _burDao = Bootstrapper.GetInstance<BUR>();
        /// <summary>
        /// Maps each Anrede value to its display text. The combo box lists these texts, and ToUI
        /// and FromUI use this map to translate between the stored int and the text.
        /// </summary>
        private readonly Dictionary<Enum, string> _anreden = Utils.GetDisplayValues(typeof(Anrede));
        private readonly MouseScrollController _mouseController;
        private Burstruct _bur;

        private readonly TextEdit textEditNr = new TextEdit { Name = "textEditNr" };
        private readonly TextEdit textEditName = new TextEdit { Name = "textEditName" };
        private readonly TextEdit textEditStrasse = new TextEdit { Name = "textEditStrasse" };
        private readonly OrtschaftSelector ortschaftSelector = new OrtschaftSelector { Name = "ortschaftSelector" };
        private readonly SpinEdit spinEditStunden = new SpinEdit { Name = "spinEditStunden" };
        private readonly SpinEdit spinEditLektionen = new SpinEdit { Name = "spinEditLektionen" };
        private readonly ComboBoxEdit comboBoxEditAnrede = new ComboBoxEdit { Name = "comboBoxEditAnrede" };
        private readonly TextEdit textEditLvName = new TextEdit { Name = "textEditLvName" };
        private readonly TextEdit textEditLvVorname = new TextEdit { Name = "textEditLvVorname" };
        private readonly TextEdit textEditLvTelefon = new TextEdit { Name = "textEditLvTelefon" };
        private readonly TextEdit textEditLvEmail = new TextEdit { Name = "textEditLvEmail" };
        private readonly SimpleButton simpleButtonApply = new SimpleButton { Name = "simpleButtonApply" };
        private readonly SimpleButton simpleButtonCancel = new SimpleButton { Name = "simpleButtonCancel" };

        public BurEditDialog()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
        }

        /// <summary>The edited establishment; set before showing the dialog, filled back on Apply.</summary>
        public Burstruct Bur
        {
            get => _bur;
            // Assigning refills every control at once. Null clears them, and Apply then creates a
            // new Burstruct.
            set
            {
                _bur = value;
                ToUI(_bur);
            }
        }

        private void ToUI(Burstruct bur)
        {
            textEditNr.Text = bur?.Nr;
            textEditName.Text = bur?.Name;
            textEditStrasse.Text = bur?.Strasse;
            // Cleared first so that a place from an earlier establishment does not stay selected
            // when the new one has PLZOrt_ID 0 or is null.
            ortschaftSelector.Selected = null;
            if (bur != null && bur.PLZOrt_ID > 0)
            {
                ortschaftSelector.SetSelected(bur.PLZOrt_ID);
            }
            spinEditStunden.Value = (decimal)(bur?.Stunden ?? 0);
            spinEditLektionen.Value = (decimal)(bur?.Lektionen ?? 0);
            // The stored salutation is shown only when it is an int defined in Anrede. Null or an
            // undefined number, say 99, leaves the combo box empty.
            comboBoxEditAnrede.SelectedItem = bur?.fk_lohnverantanrede is int anrede && Enum.IsDefined(typeof(Anrede), anrede)
                ? _anreden[(Anrede)anrede]
                : null;
            textEditLvName.Text = bur?.lohnverantname;
            textEditLvVorname.Text = bur?.lohnverantvorname;
            textEditLvTelefon.Text = bur?.lohnveranttelefon;
            textEditLvEmail.Text = bur?.lohnverantemail;
        }

        private void FromUI(Burstruct bur)
        {
            bur.Nr = textEditNr.Text.Trim();
            bur.Name = textEditName.Text.Trim();
            bur.Strasse = textEditStrasse.Text.Trim();
            bur.PLZOrt_ID = ortschaftSelector.Selected?.key_plzortnr ?? 0;
            bur.Stunden = (double)spinEditStunden.Value;
            bur.Lektionen = (double)spinEditLektionen.Value;
            // When the selected text matches no display value, for example the empty first item,
            // FirstOrDefault yields a pair with a null key and the salutation is stored as null.
            // Otherwise the enum's underlying number is stored.
            var anrede = _anreden.FirstOrDefault(x => x.Value == comboBoxEditAnrede.SelectedItem as string);
            bur.fk_lohnverantanrede = anrede.Key == null ? (int?)null : Convert.ToInt32(anrede.Key);
            bur.lohnverantname = textEditLvName.Text.Trim();
            bur.lohnverantvorname = textEditLvVorname.Text.Trim();
            bur.lohnveranttelefon = textEditLvTelefon.Text.Trim();
            bur.lohnverantemail = textEditLvEmail.Text.Trim();
        }

        private bool ValidateUI()
        {
            // Earlier error markers are cleared first, and every check runs without stopping. All
            // invalid fields are therefore marked in one pass, and a corrected field loses its
            // marker.
            textEditNr.ErrorText = null;
            textEditName.ErrorText = null;
            ortschaftSelector.GetControl().ErrorText = null;
            spinEditStunden.ErrorText = null;
            spinEditLektionen.ErrorText = null;
            var valid = true;

            if (string.IsNullOrWhiteSpace(textEditNr.Text))
            {
                textEditNr.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                valid = false;
            }
            if (string.IsNullOrWhiteSpace(textEditName.Text))
            {
                textEditName.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                valid = false;
            }
            if (ortschaftSelector.Selected == null)
            {
                ortschaftSelector.GetControl().ErrorText = Resources.Allgemein_BitteAuswählen;
                valid = false;
            }
            if (spinEditStunden.Value < 0)
            {
                spinEditStunden.ErrorText = Resources.BurEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein;
                valid = false;
            }
            if (spinEditLektionen.Value < 0)
            {
                spinEditLektionen.ErrorText = Resources.BurEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein;
                valid = false;
            }
            // An establishment counts either hours or lessons (schools), at least one of them.
            if (spinEditStunden.Value == 0 && spinEditLektionen.Value == 0)
            {
                // When both values are 0, only the hours field gets the marker.
                spinEditStunden.ErrorText = Resources.BurEditDialog_ValidateUI_Bitte_Anzahl_Stunden_und_oder_Anzahl_Lektionen_erfassen;
                valid = false;
            }
            return valid;
        }

        private void simpleButtonApply_Click(object sender, EventArgs e)
        {
            if (!ValidateUI())
            {
                return;
            }
            // A dialog opened without Bur gets a new object here. FromUI writes into the object
            // before saving, so after a failed save the object already holds the edited values.
            _bur ??= new Burstruct();
            FromUI(_bur);
            try
            {
                _burDao.Save(_bur);
            }
            catch (Exception ex)
            {
                // On a failed save the message is shown and the dialog stays open without setting
                // DialogResult, so the user can correct and retry, or cancel.
                XtraMessageBox.Show(this, ex.Message, Resources.BurEditDialog_simpleButtonApply_Click_BUR_speichern,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Enter triggers Apply and Escape triggers Cancel through AcceptButton and CancelButton.
        /// The hours and lessons range admits negatives so that ValidateUI can reject them with a
        /// message. The salutation box accepts only its listed items, with the empty one first for
        /// no salutation. Cancel, added first to the right-to-left button flow, ends up rightmost.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            Text = Resources.BurEditDialog_Titel;
            Name = "BurEditDialog";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            AcceptButton = simpleButtonApply;
            CancelButton = simpleButtonCancel;

            foreach (var spin in new[] { spinEditStunden, spinEditLektionen })
            {
                spin.Properties.MinValue = -9999;
                spin.Properties.MaxValue = 9999;
                spin.Properties.Increment = 0.5m;
                spin.Properties.IsFloatValue = true;
                spin.Properties.Mask.EditMask = "n2";
            }
            textEditNr.Properties.MaxLength = 20;
            comboBoxEditAnrede.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            comboBoxEditAnrede.Properties.Items.Add(string.Empty);
            comboBoxEditAnrede.Properties.Items.AddRange(_anreden.Values.ToArray());

            var table = new TableLayoutPanel
            {
                Dock = DockStyle.Top,
                ColumnCount = 2,
                Padding = new Padding(12),
                AutoSize = true
            };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 190));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            AddRow(table, Resources.BurEditDialog_Nr, textEditNr);
            AddRow(table, Resources.BurEditDialog_Name, textEditName);
            AddRow(table, Resources.BurEditDialog_Strasse, textEditStrasse);
            AddRow(table, Resources.BurEditDialog_PlzOrt, ortschaftSelector);
            AddRow(table, Resources.BurEditDialog_Stunden, spinEditStunden);
            AddRow(table, Resources.BurEditDialog_Lektionen, spinEditLektionen);
            var header = new LabelControl { Text = Resources.BurEditDialog_Lohnverantwortlich, Margin = new Padding(3, 12, 3, 3) };
            header.Appearance.Font = new Font(header.Appearance.Font, FontStyle.Bold);
            table.Controls.Add(header, 0, table.RowCount);
            table.SetColumnSpan(header, 2);
            table.RowCount++;
            AddRow(table, Resources.BurEditDialog_Anrede, comboBoxEditAnrede);
            AddRow(table, Resources.BurEditDialog_Name, textEditLvName);
            AddRow(table, Resources.BurEditDialog_Vorname, textEditLvVorname);
            AddRow(table, Resources.BurEditDialog_Telefon, textEditLvTelefon);
            AddRow(table, Resources.BurEditDialog_Email, textEditLvEmail);

            simpleButtonApply.Text = Resources.Allgemein_OK;
            simpleButtonApply.Size = new Size(100, 26);
            simpleButtonApply.Click += simpleButtonApply_Click;
            simpleButtonCancel.Text = Resources.Allgemein_Abbrechen;
            simpleButtonCancel.Size = new Size(100, 26);
            simpleButtonCancel.Click += simpleButtonCancel_Click;
            var buttons = new FlowLayoutPanel
            {
                Dock = DockStyle.Bottom,
                FlowDirection = FlowDirection.RightToLeft,
                Height = 44,
                Padding = new Padding(8)
            };
            buttons.Controls.Add(simpleButtonCancel);
            buttons.Controls.Add(simpleButtonApply);

            Controls.Add(table);
            Controls.Add(buttons);
            ClientSize = new Size(520, 460);
            ResumeLayout(false);
        }

        /// <summary>
        /// Each call places its label and editor in the row at the current RowCount and then
        /// increments it, so rows appear top to bottom in call order. The bold header row is added
        /// the same way by hand.
        /// </summary>
        private static void AddRow(TableLayoutPanel table, string caption, Control editor)
        {
            var label = new LabelControl { Text = caption, Anchor = AnchorStyles.Left };
            editor.Dock = DockStyle.Fill;
            table.Controls.Add(label, 0, table.RowCount);
            table.Controls.Add(editor, 1, table.RowCount);
            table.RowCount++;
        }
    }
}
