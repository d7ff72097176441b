/*
 * The control page of a wage type: number (editable only while the wage type is new), display number,
 * designation in four languages, status (inactive, active when called, always active), the switches
 * that steer the calculation (given values only, several entries, cumulative, net wage, year-end,
 * booking in the personnel master) and the wage type its amount accumulates into; the wage-code
 * conditions (up to four "code group, comparison, code" rows with their links and an individual
 * formula) and the booking formula. Saving writes the wage type like its sibling pages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI.UIModel;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Parser;
using SM2.Properties;
using SM2.UserControls;

namespace SM2.Forms.Lohnarten
{
    /// <summary>
    /// Works as one page of the wage-type editor. ToUI fills the controls from the model and FromUI
    /// writes them back. ValidateUI gates saving, and SaveModel writes the wage type through the
    /// wage-type DAO.
    /// </summary>
    internal class LoaSteuerungForm : ModelControlBase<LohnartModel>
    {
        /// <summary>An entry of a choice box: the stored number and its text.</summary>
        private class Eintrag
        {
            public Eintrag(int? wert, string text)
            {
                Wert = wert;
                Text = text;
            }

            public int? Wert { get; }
            public string Text { get; }
            public override string ToString() => Text;
        }

        private readonly Lohnart _lohnartDao = Bootstrapper.GetInstance<Lohnart>();
        private readonly LohncodesDao _lohncodesDao = Bootstrapper.GetInstance<LohncodesDao>();
        private readonly IParser _parser = Bootstrapper.GetInstance<IParser>();
        /// <summary>
        /// Index i in _felder, _operatoren and _sollwerte belongs to the same condition row, which
        /// lets the constructor and ToUI handle all four rows in one loop.
        /// </summary>
        private ComboBoxEdit[] _felder;
        private ComboBoxEdit[] _operatoren;
        private ComboBoxEdit[] _sollwerte;

        public LoaSteuerungForm()
        {
            // This must run before the arrays are built, because they read the combo boxes it
            // creates.
            InitializeComponent();
            multiLanguageInputControlBezeichnung.Type(MultiLanguageInputControl.InputType.TEXT);
            _felder = new[] { comboBoxEditFeld1, comboBoxEditFeld2, comboBoxEditFeld3, comboBoxEditFeld4 };
            _operatoren = new[] { comboBoxEditOperator1, comboBoxEditOperator2, comboBoxEditOperator3, comboBoxEditOperator4 };
            _sollwerte = new[] { comboBoxEditSollwert1, comboBoxEditSollwert2, comboBoxEditSollwert3, comboBoxEditSollwert4 };
            // The leading empty entry has a null value, so a condition row can be left unused and
            // Wert then returns null for its group.
            var gruppen = new List<Eintrag> { new Eintrag(null, string.Empty) };
            // Each group is shown as its number followed by its description, for example "12 "
            // plus the description text of group 12.
            gruppen.AddRange(XpoDefaultGruppen().Select(g => new Eintrag((int)g, $"{(int)g} {g.GetDescription()}")));
            for (var i = 0; i < 4; i++)
            {
                _felder[i].Properties.Items.AddRange(gruppen.ToArray());
                // Operator entries come from LohncodeBedingungen.OperatorTexte, with the key cast
                // to int as the stored value and the text as the display.
                _operatoren[i].Properties.Items.AddRange(LohncodeBedingungen.OperatorTexte.Select(x => new Eintrag((int)x.Key, x.Value)).ToArray());
                // The box is copied into a local inside the loop so that each handler captures its
                // own row's code box and not a shared loop variable.
                var sollwert = _sollwerte[i];
                // Choosing a group refills that row's code list with the codes of the group.
                _felder[i].SelectedIndexChanged += (s, e) => FillSollwerte((ComboBoxEdit)s, sollwert);
            }
            // Each of the four link boxes offers the same two choices, Und and Oder, stored as
            // their enum values.
            foreach (var verknuepfung in new[] { comboBoxEdit1u2, comboBoxEdit3u4, comboBoxEditStelle, comboBoxEditIndividuell })
                verknuepfung.Properties.Items.AddRange(new object[] { new Eintrag((int)LohncodeVerknuepfung.Und, "UND"), new Eintrag((int)LohncodeVerknuepfung.Oder, "ODER") });
            // The radio values 0, 1 and 2 are the stored loastatus values: inactive, active when
            // called and always active.
            radioGroupStatus.Properties.Items.AddRange(new[]
            {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(0, Resources.Inaktiv),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(1, Resources.AktivBeiAufruf),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(2, Resources.ImmerAktiv)
            });
        }

        /// <summary>The code groups that have codes in the wage-code table, person groups first.</summary>
        private static IEnumerable<LohncodePerson> XpoDefaultGruppen()
        {
            // All wage-code rows are loaded and their distinct group numbers taken. Numbers not
            // defined in LohncodePerson are dropped, and the rest are sorted ascending by number.
            return DevExpress.Xpo.XpoDefault.Session.Query<sal_lohncodes>().ToList().Select(x => x.key.fk_lohncode).Distinct()
                .Where(x => Enum.IsDefined(typeof(LohncodePerson), x)).OrderBy(x => x).Select(x => (LohncodePerson)x);
        }

        private void FillSollwerte(ComboBoxEdit feld, ComboBoxEdit sollwert)
        {
            // The current code is remembered before the list is cleared, so it can be chosen again
            // if the new group still contains it.
            var gruppe = (feld.SelectedItem as Eintrag)?.Wert;
            var alt = (sollwert.SelectedItem as Eintrag)?.Wert;
            sollwert.Properties.Items.Clear();
            if (gruppe != null)
                sollwert.Properties.Items.AddRange(_lohncodesDao.Data((LohncodePerson)gruppe.Value)
                    .Select(x => new Eintrag(x.lohncodenr, $"{x.lohncodenr} {x.GetBezeichnung()}")).ToArray());
            // If the old code is not in the refilled list, Waehle finds no match and the selection
            // is cleared. A row with no group ends up with an empty code list.
            Waehle(sollwert, alt);
        }

        private static void Waehle(ComboBoxEdit box, int? wert)
        {
            // A null value matches the empty entry in the group boxes. In boxes without a null
            // entry, a value with no match leaves nothing selected.
            box.SelectedItem = box.Properties.Items.OfType<Eintrag>().FirstOrDefault(x => x.Wert == wert);
        }

        /// <summary>
        /// Returns null when nothing is selected or the item is not an Eintrag.
        /// </summary>
        private static int? Wert(ComboBoxEdit box) => (box.SelectedItem as Eintrag)?.Wert;

        private static int Flag(bool value) => value ? 1 : 0;

        public override void ClearFocus()
        {
            textEditLoaNr.Focus();
        }

        public override bool ValidateUI()
        {
            spinEditKey.ErrorText = null;
            var key = Convert.ToInt32(spinEditKey.Value);
            // The number is checked only for a new wage type, where OriginalKey is -1; an existing
            // number cannot be edited.
            if (Current != null && Current.OriginalKey == -1)
            {
                // The number must be positive and must not belong to a stored wage type, that is
                // DataClass returns null for it.
                if (key <= 0 || Lohnart.DataClass(key) != null)
                {
                    spinEditKey.ErrorText = string.Format(Resources.XtraFormLohnart_MainForm_SaveClicked_Die_Lohnart_Nr___0__exisiert_bereits, key);
                    return false;
                }
                // For example, 1230 is rejected and 1231 is accepted.
                if (key % 10 == 0)
                {
                    spinEditKey.ErrorText = Resources.XtraFormLohnart_MainForm_SaveClicked_Die_Lohnarten_Nr__darf_nicht_mit_0_enden;
                    return false;
                }
            }
            if (!multiLanguageInputControlBezeichnung.ValidateUI())
                return false;
            // A formula with a syntax error does not block saving by itself. The user is asked,
            // and only the answer No stops it.
            if (!_parser.CheckSyntax(xtraUserControlSyntaxHighlightIndividuell.Text, out _)
                && XtraMessageBox.Show(Resources.XtraFormLohnart_MainForm_SaveClicked_Die_Lohncodesteuerung__Indivuell__Formel_hat_Fehler__wollen_Sie_trotzdem_speichern_,
                    Resources.General_Error, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return false;
            if (!_parser.CheckSyntax(xtraUserControlSyntaxHighlightVerbuchung.Text, out _)
                && XtraMessageBox.Show(Resources.XtraFormLohnart_MainForm_SaveClicked_Die_Formel__Verbuchung_im_Personal____Stellenstamm__hat_Fehler__wollen_Sie_trotzdem_speichern_,
                    Resources.General_Error, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return false;
            return true;
        }

        public override void ToUI(LohnartModel model)
        {
            if (model == null)
                return;
            spinEditKey.Value = model.Key_Lohnart;
            // The number can be edited only while the wage type is new; SaveModel disables it
            // again after the first write.
            spinEditKey.Enabled = model.OriginalKey == -1;
            textEditLoaNr.Text = model.Loa_Nr;
            multiLanguageInputControlBezeichnung.MultiLanguageItem = new MultiLanguageItem("Bezeichnung")
                .Add(Language.De, model.Bezeichnung0).Add(Language.Fr, model.Bezeichnung1)
                .Add(Language.It, model.Bezeichnung2).Add(Language.En, model.Bezeichnung3);
            // A missing status is shown as 2, always active.
            radioGroupStatus.EditValue = model.loastatus ?? 2;
            checkEditVorgabe.Checked = model.b_vorgabe == 1;
            checkEditMehrfacheingabe.Checked = model.b_mehrfacheingabe == 1;
            checkEditKumulativ.Checked = model.b_kumulativ == 1;
            checkEditNetto.Checked = model.b_netto == 1;
            checkEditJahresabschluss.Checked = model.Jahresabschluss;
            checkEditVerbuchenPers.Checked = model.lc_verbuchen_pers == 1;
            lohnartSelectorAufrechnung.SelectedAsInt = model.fk_aufrechloa;
            var felder = new[] { model.lc_feld1, model.lc_feld2, model.lc_feld3, model.lc_feld4 };
            var operatoren = new[] { model.lc_operator1, model.lc_operator2, model.lc_operator3, model.lc_operator4 };
            var sollwerte = new[] { model.lc_sollwert1, model.lc_sollwert2, model.lc_sollwert3, model.lc_sollwert4 };
            for (var i = 0; i < 4; i++)
            {
                // The order matters. The group is selected first, then its codes are loaded, then
                // the code is selected; selecting the code before the list holds it would find no
                // match. The explicit fill also covers the case where the group selection does not
                // change and the event is not raised.
                Waehle(_felder[i], felder[i]);
                FillSollwerte(_felder[i], _sollwerte[i]);
                // A missing operator or link value is shown as the entry with value 0.
                Waehle(_operatoren[i], operatoren[i] ?? 0);
                Waehle(_sollwerte[i], sollwerte[i]);
            }
            Waehle(comboBoxEdit1u2, model.lcverknuepfung1u2 ?? 0);
            Waehle(comboBoxEdit3u4, model.lcverknuepfung3u4 ?? 0);
            Waehle(comboBoxEditStelle, model.lcverknuepfungstelle ?? 0);
            Waehle(comboBoxEditIndividuell, model.lcverknuepfungindividuell ?? 0);
            xtraUserControlSyntaxHighlightIndividuell.Text = model.lc_individuell ?? string.Empty;
            xtraUserControlSyntaxHighlightVerbuchung.Text = model.verbuchungsformel ?? string.Empty;
        }

        public override void FromUI(LohnartModel model)
        {
            if (model == null)
                return;
            // The number and LoaKey are taken from the spin box only for a new wage type; an
            // existing one keeps its number.
            if (model.OriginalKey == -1)
                model.Key_Lohnart = model.LoaKey = Convert.ToInt32(spinEditKey.Value);
            model.Loa_Nr = textEditLoaNr.Text.SecureTrim();
            var item = multiLanguageInputControlBezeichnung.MultiLanguageItem;
            model.Bezeichnung0 = item.Get(Language.De);
            model.Bezeichnung1 = item.Get(Language.Fr);
            model.Bezeichnung2 = item.Get(Language.It);
            model.Bezeichnung3 = item.Get(Language.En);
            // A cleared radio group writes null rather than a default status.
            model.loastatus = radioGroupStatus.EditValue == null ? (int?)null : Convert.ToInt32(radioGroupStatus.EditValue);
            model.b_vorgabe = Flag(checkEditVorgabe.Checked);
            model.b_mehrfacheingabe = Flag(checkEditMehrfacheingabe.Checked);
            model.b_kumulativ = Flag(checkEditKumulativ.Checked);
            model.b_netto = Flag(checkEditNetto.Checked);
            model.Jahresabschluss = checkEditJahresabschluss.Checked;
            model.lc_verbuchen_pers = Flag(checkEditVerbuchenPers.Checked);
            model.fk_aufrechloa = lohnartSelectorAufrechnung.SelectedAsInt;
            // A condition box with nothing selected writes null, so unused rows are stored empty.
            model.lc_feld1 = Wert(comboBoxEditFeld1); model.lc_operator1 = Wert(comboBoxEditOperator1); model.lc_sollwert1 = Wert(comboBoxEditSollwert1);
            model.lc_feld2 = Wert(comboBoxEditFeld2); model.lc_operator2 = Wert(comboBoxEditOperator2); model.lc_sollwert2 = Wert(comboBoxEditSollwert2);
            model.lc_feld3 = Wert(comboBoxEditFeld3); model.lc_operator3 = Wert(comboBoxEditOperator3); model.lc_sollwert3 = Wert(comboBoxEditSollwert3);
            model.lc_feld4 = Wert(comboBoxEditFeld4); model.lc_operator4 = Wert(comboBoxEditOperator4); model.lc_sollwert4 = Wert(comboBoxEditSollwert4);
            model.lcverknuepfung1u2 = Wert(comboBoxEdit1u2);
            model.lcverknuepfung3u4 = Wert(comboBoxEdit3u4);
            model.lcverknuepfungstelle = Wert(comboBoxEditStelle);
            model.lcverknuepfungindividuell = Wert(comboBoxEditIndividuell);
            // Both formulas are stored trimmed.
            model.lc_individuell = xtraUserControlSyntaxHighlightIndividuell.Text.SecureTrim();
            model.verbuchungsformel = xtraUserControlSyntaxHighlightVerbuchung.Text.SecureTrim();
        }

        public override void SaveModel(LohnartModel model)
        {
            // a new wage type is written once, then it is an existing one (OriginalKey = its number)
            if (model.OriginalKey == -1)
            {
                // The second argument is true for the first write of a new wage type and false on
                // the update branch.
                _lohnartDao.Save(model.GetLohnartStruct(), true);
                // Once OriginalKey equals the number, the next save takes the update branch. When
                // OriginalKey differs from Key_Lohnart, neither branch writes anything.
                Current.OriginalKey = model.Key_Lohnart;
                spinEditKey.Enabled = false;
            }
            else if (model.OriginalKey == model.Key_Lohnart)
            {
                _lohnartDao.Save(model.GetLohnartStruct(), false);
            }
        }

        private void simpleButtonCheckIndividuell_Click(object sender, EventArgs e) => Pruefe(xtraUserControlSyntaxHighlightIndividuell, simpleButtonCheckIndividuell);

        private void simpleButtonCheckVerbuchung_Click(object sender, EventArgs e) => Pruefe(xtraUserControlSyntaxHighlightVerbuchung, simpleButtonCheckVerbuchung);

        /// <summary>Checks a formula: the button shows whether it is right, else its tooltip says why and the editor marks the place.</summary>
        private void Pruefe(XtraUserControlSyntaxHighlight editor, SimpleButton button)
        {
            // If the check passes, the button shows the completed image and its tooltip is
            // cleared. If it fails, the parser's message becomes the tooltip and the editor
            // selects the reported position.
            if (_parser.CheckSyntax(editor.Text, out FormulaError error))
            {
                button.ImageOptions.SvgImage = Resources.Completed;
                button.ToolTip = string.Empty;
            }
            else
            {
                button.ImageOptions.SvgImage = Resources.ErrorBadge;
                button.ToolTip = error.Message;
                editor.SelectText = error.Position;
            }
        }

        #region designer

        private System.ComponentModel.IContainer components;
        private GroupControl groupControlLohnart;
        private LabelControl labelControlKey;
        private SpinEdit spinEditKey;
        private LabelControl labelControlLoaNr;
        private TextEdit textEditLoaNr;
        private LabelControl labelControlBezeichnung;
        private MultiLanguageInputControl multiLanguageInputControlBezeichnung;
        private LabelControl labelControlStatus;
        private RadioGroup radioGroupStatus;
        private CheckEdit checkEditVorgabe;
        private CheckEdit checkEditMehrfacheingabe;
        private CheckEdit checkEditKumulativ;
        private CheckEdit checkEditNetto;
        private CheckEdit checkEditJahresabschluss;
        private CheckEdit checkEditVerbuchenPers;
        private LabelControl labelControlAufrechnung;
        private LohnartSelector lohnartSelectorAufrechnung;
        private GroupControl groupControlLohncodes;
        private ComboBoxEdit comboBoxEditFeld1, comboBoxEditFeld2, comboBoxEditFeld3, comboBoxEditFeld4;
        private ComboBoxEdit comboBoxEditOperator1, comboBoxEditOperator2, comboBoxEditOperator3, comboBoxEditOperator4;
        private ComboBoxEdit comboBoxEditSollwert1, comboBoxEditSollwert2, comboBoxEditSollwert3, comboBoxEditSollwert4;
        private ComboBoxEdit comboBoxEdit1u2, comboBoxEdit3u4, comboBoxEditStelle, comboBoxEditIndividuell;
        private LabelControl labelControlIndividuell;
        private XtraUserControlSyntaxHighlight xtraUserControlSyntaxHighlightIndividuell;
        private SimpleButton simpleButtonCheckIndividuell;
        private GroupControl groupControlVerbuchung;
        private XtraUserControlSyntaxHighlight xtraUserControlSyntaxHighlightVerbuchung;
        private SimpleButton simpleButtonCheckVerbuchung;

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when disposing and when it exists; the
            // base class disposes the rest.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets position and size, adds the control to its parent and returns it with its own type,
        /// so a field can be created and placed in one assignment. The height defaults to 22.
        /// </summary>
        private static T Place<T>(Control parent, T control, int x, int y, int width, int height = 22) where T : Control
        {
            control.Location = new System.Drawing.Point(x, y);
            control.Size = new System.Drawing.Size(width, height);
            parent.Controls.Add(control);
            return control;
        }

        /// <summary>
        /// Labels are always 150 by 20.
        /// </summary>
        private static LabelControl Label(Control parent, string text, int x, int y) => Place(parent, new LabelControl { Text = text }, x, y, 150, 20);

        private static CheckEdit Check(Control parent, string name, string caption, int x, int y)
        {
            // Check boxes are 260 by 20, and their caption is set through Properties.
            var check = Place(parent, new CheckEdit { Name = name }, x, y, 260, 20);
            check.Properties.Caption = caption;
            return check;
        }

        /// <summary>
        /// Builds the three group boxes with fixed coordinates. The local Box helper disables
        /// typing in every condition and link box, so only list entries can be chosen, which keeps
        /// SelectedItem an Eintrag for Wert and Waehle.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();
            // 
            // groupControlLohnart
            // 
            this.groupControlLohnart = Place(this, new GroupControl { Name = "groupControlLohnart", Text = "Lohnart" }, 8, 8, 760, 300);
            this.labelControlKey = Label(groupControlLohnart, "Lohnart-Nr.", 12, 32);
            this.spinEditKey = Place(groupControlLohnart, new SpinEdit { Name = "spinEditKey" }, 170, 30, 120);
            this.spinEditKey.Properties.IsFloatValue = false;
            this.spinEditKey.Properties.MaxValue = 99999;
            this.labelControlLoaNr = Label(groupControlLohnart, "Anzeige-Nr.", 320, 32);
            this.textEditLoaNr = Place(groupControlLohnart, new TextEdit { Name = "textEditLoaNr" }, 480, 30, 120);
            this.labelControlBezeichnung = Label(groupControlLohnart, "Bezeichnung", 12, 62);
            this.multiLanguageInputControlBezeichnung = Place(groupControlLohnart, new MultiLanguageInputControl { Name = "multiLanguageInputControlBezeichnung" }, 170, 60, 570, 24);
            this.labelControlStatus = Label(groupControlLohnart, "Status", 12, 96);
            this.radioGroupStatus = Place(groupControlLohnart, new RadioGroup { Name = "radioGroupStatus" }, 170, 92, 570, 28);
            this.checkEditVorgabe = Check(groupControlLohnart, "checkEditVorgabe", "Nur vorgegebene Werte (Vorerfassung)", 12, 130);
            this.checkEditMehrfacheingabe = Check(groupControlLohnart, "checkEditMehrfacheingabe", "Mehrfacheingabe", 12, 156);
            this.checkEditKumulativ = Check(groupControlLohnart, "checkEditKumulativ", "Kumulativ", 12, 182);
            this.checkEditNetto = Check(groupControlLohnart, "checkEditNetto", "Nettolohn (Auszahlung)", 380, 130);
            this.checkEditJahresabschluss = Check(groupControlLohnart, "checkEditJahresabschluss", "Jahresabschluss", 380, 156);
            this.checkEditVerbuchenPers = Check(groupControlLohnart, "checkEditVerbuchenPers", "Verbuchung im Personal-/Stellenstamm", 380, 182);
            this.labelControlAufrechnung = Label(groupControlLohnart, "Aufrechnen in Lohnart", 12, 216);
            this.lohnartSelectorAufrechnung = Place(groupControlLohnart, new LohnartSelector { Name = "lohnartSelectorAufrechnung" }, 170, 212, 370, 24);
            // 
            // groupControlLohncodes
            // 
            this.groupControlLohncodes = Place(this, new GroupControl { Name = "groupControlLohncodes", Text = "Lohncode-Steuerung" }, 8, 316, 760, 290);
            ComboBoxEdit Box(string name, int x, int y, int width)
            {
                var box = Place(groupControlLohncodes, new ComboBoxEdit { Name = name }, x, y, width);
                box.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                return box;
            }
            this.comboBoxEditFeld1 = Box("comboBoxEditFeld1", 12, 32, 260); this.comboBoxEditOperator1 = Box("comboBoxEditOperator1", 280, 32, 60); this.comboBoxEditSollwert1 = Box("comboBoxEditSollwert1", 348, 32, 280);
            this.comboBoxEdit1u2 = Box("comboBoxEdit1u2", 636, 46, 80);
            this.comboBoxEditFeld2 = Box("comboBoxEditFeld2", 12, 60, 260); this.comboBoxEditOperator2 = Box("comboBoxEditOperator2", 280, 60, 60); this.comboBoxEditSollwert2 = Box("comboBoxEditSollwert2", 348, 60, 280);
            this.comboBoxEditStelle = Box("comboBoxEditStelle", 636, 90, 80);
            this.comboBoxEditFeld3 = Box("comboBoxEditFeld3", 12, 120, 260); this.comboBoxEditOperator3 = Box("comboBoxEditOperator3", 280, 120, 60); this.comboBoxEditSollwert3 = Box("comboBoxEditSollwert3", 348, 120, 280);
            this.comboBoxEdit3u4 = Box("comboBoxEdit3u4", 636, 134, 80);
            this.comboBoxEditFeld4 = Box("comboBoxEditFeld4", 12, 148, 260); this.comboBoxEditOperator4 = Box("comboBoxEditOperator4", 280, 148, 60); this.comboBoxEditSollwert4 = Box("comboBoxEditSollwert4", 348, 148, 280);
            this.comboBoxEditIndividuell = Box("comboBoxEditIndividuell", 636, 186, 80);
            this.labelControlIndividuell = Place(groupControlLohncodes, new LabelControl { Text = "Individuell (Formel)" }, 12, 188, 150, 20);
            this.xtraUserControlSyntaxHighlightIndividuell = Place(groupControlLohncodes, new XtraUserControlSyntaxHighlight { Name = "xtraUserControlSyntaxHighlightIndividuell" }, 12, 212, 580, 64);
            this.simpleButtonCheckIndividuell = Place(groupControlLohncodes, new SimpleButton { Name = "simpleButtonCheckIndividuell", Text = "Prüfen" }, 600, 212, 80, 24);
            this.simpleButtonCheckIndividuell.Click += new EventHandler(this.simpleButtonCheckIndividuell_Click);
            // 
            // groupControlVerbuchung
            // 
            this.groupControlVerbuchung = Place(this, new GroupControl { Name = "groupControlVerbuchung", Text = "Verbuchung im Personal-/Stellenstamm (Formel)" }, 8, 614, 760, 100);
            this.xtraUserControlSyntaxHighlightVerbuchung = Place(groupControlVerbuchung, new XtraUserControlSyntaxHighlight { Name = "xtraUserControlSyntaxHighlightVerbuchung" }, 12, 30, 580, 60);
            this.simpleButtonCheckVerbuchung = Place(groupControlVerbuchung, new SimpleButton { Name = "simpleButtonCheckVerbuchung", Text = "Prüfen" }, 600, 30, 80, 24);
            this.simpleButtonCheckVerbuchung.Click += new EventHandler(this.simpleButtonCheckVerbuchung_Click);
            // 
            // LoaSteuerungForm
            // 
            this.AutoScroll = true;
            this.MinimumSize = new System.Drawing.Size(780, 720);
            this.Name = "LoaSteuerungForm";
            this.Size = new System.Drawing.Size(780, 720);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
