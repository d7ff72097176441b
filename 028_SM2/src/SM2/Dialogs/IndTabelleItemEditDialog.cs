/*
 * Edits one row of an individual company table (sal_firmaindividualtabellen): the date range, the
 * value range, the value, two extra values and a comment. The caller assigns Model (IndTabelleId set;
 * Id 0 for a new row); Apply checks the ranges, saves the row (a new one gets the next row number of
 * its table) and closes with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommonsUI.Controllers;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.Properties;
using SM2.UIModel;

namespace SM2.Dialogs
{
    /// <summary>
    /// Model must be assigned before Apply, which reads and writes it directly. After OK, that same
    /// object holds the saved values and, for a new row, the row number it got.
    /// </summary>
    public class IndTabelleItemEditDialog : XtraForm
    {
        /// <summary>
        /// Used only to hand out the next row number (zeile) when Apply creates a row.
        /// </summary>
        private readonly FirmaIndividualTabelle _rowsDao = Bootstrapper.GetInstance<FirmaIndividualTabelle>();
        private readonly MouseScrollController _mouseController;
        private IndTabelleItem _model;

        private readonly DateEdit dateEditVonDatum = new DateEdit { Name = "dateEditVonDatum" };
        private readonly DateEdit dateEditBisDatum = new DateEdit { Name = "dateEditBisDatum" };
        private readonly TextEdit textEditVonWert = new TextEdit { Name = "textEditVonWert" };
        private readonly TextEdit textEditBisWert = new TextEdit { Name = "textEditBisWert" };
        private readonly TextEdit textEditWert = new TextEdit { Name = "textEditWert" };
        private readonly TextEdit textEditZusatzwert1 = new TextEdit { Name = "textEditZusatzwert1" };
        private readonly TextEdit textEditZusatzwert2 = new TextEdit { Name = "textEditZusatzwert2" };
        private readonly MemoEdit memoEditKommentar = new MemoEdit { Name = "memoEditKommentar" };
        private readonly SimpleButton simpleButtonApply = new SimpleButton { Name = "simpleButtonApply" };
        private readonly SimpleButton simpleButtonCancel = new SimpleButton { Name = "simpleButtonCancel" };

        public IndTabelleItemEditDialog()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
        }

        public IndTabelleItem Model
        {
            get => _model;
            // Setting Model fills the editors at once. Null clears every editor, because ToUI
            // reads each value through ?.
            set
            {
                _model = value;
                ToUI(_model);
            }
        }

        private void ToUI(IndTabelleItem model)
        {
            dateEditVonDatum.EditValue = model?.VonDatum;
            dateEditBisDatum.EditValue = model?.BisDatum;
            textEditVonWert.EditValue = model?.VonWert;
            textEditBisWert.EditValue = model?.BisWert;
            textEditWert.EditValue = model?.Wert;
            textEditZusatzwert1.Text = model?.Zusatzwert1;
            textEditZusatzwert2.Text = model?.Zusatzwert2;
            memoEditKommentar.Text = model?.Kommentar;
        }

        private static double? ToDouble(object value)
        {
            if (value == null || value is string s && string.IsNullOrWhiteSpace(s))
            {
                return null;
            }
            return Convert.ToDouble(value);
        }

        /// <summary>
        /// Keeps only the day part, so a time of day never affects the range check or the stored
        /// dates. A value that is not a DateTime, including null, gives null.
        /// </summary>
        private static DateTime? ToDate(object value) => value is DateTime date ? date.Date : (DateTime?)null;

        private void FromUI(IndTabelleItem model)
        {
            model.VonDatum = ToDate(dateEditVonDatum.EditValue);
            model.BisDatum = ToDate(dateEditBisDatum.EditValue);
            model.VonWert = ToDouble(textEditVonWert.EditValue);
            model.BisWert = ToDouble(textEditBisWert.EditValue);
            model.Wert = ToDouble(textEditWert.EditValue);
            model.Zusatzwert1 = textEditZusatzwert1.Text.Trim();
            model.Zusatzwert2 = textEditZusatzwert2.Text.Trim();
            model.Kommentar = memoEditKommentar.Text.Trim();
        }

        /// <summary>
        /// Error texts are cleared first, so a message from an earlier failed Apply goes away once
        /// its range is fixed. A range is checked only when both bounds are set, and equal bounds
        /// pass: VonWert 10 with BisWert 10 is valid, with BisWert 5 it is not. Both checks always
        /// run, so both fields can show an error together.
        /// </summary>
        private bool ValidateUI()
        {
            dateEditBisDatum.ErrorText = null;
            textEditBisWert.ErrorText = null;
            var valid = true;
            var von = ToDate(dateEditVonDatum.EditValue);
            var bis = ToDate(dateEditBisDatum.EditValue);
            if (von.HasValue && bis.HasValue && bis < von)
            {
                dateEditBisDatum.ErrorText = Resources.IndTabelleItemEditDialog_Bis_vor_Von;
                valid = false;
            }
            var vonWert = ToDouble(textEditVonWert.EditValue);
            var bisWert = ToDouble(textEditBisWert.EditValue);
            if (vonWert.HasValue && bisWert.HasValue && bisWert < vonWert)
            {
                textEditBisWert.ErrorText = Resources.IndTabelleItemEditDialog_Bis_vor_Von;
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
            FromUI(_model);
            using (var session = new Session())
            {
                // The parent table is loaded first because it is part of the row's composite key
                // and supplies fromdate and todate.
                var table = session.GetObjectByKey<sal_individualtabellen>(_model.IndTabelleId);
                sal_firmaindividualtabellen row = null;
                if (_model.Id > 0)
                {
                    row = session.GetObjectByKey<sal_firmaindividualtabellen>(new FirmaindividualtabellenKey { zeile = _model.Id, fk_individual = table });
                }
                // Reached for Id 0, and also when a positive Id finds no row; that case creates a
                // row under the same number. Example: Id 0 in a table where GetNextZeile returns 4
                // creates row 4 and sets Model.Id to 4.
                if (row == null)
                {
                    var zeile = _model.Id > 0 ? _model.Id : _rowsDao.GetNextZeile(session, _model.IndTabelleId);
                    row = new sal_firmaindividualtabellen(session)
                    {
                        key = new FirmaindividualtabellenKey { zeile = zeile, fk_individual = table }
                    };
                    _model.Id = zeile;
                }
                row.vondatum = _model.VonDatum;
                row.bisdatum = _model.BisDatum;
                row.vonwert = _model.VonWert;
                row.biswert = _model.BisWert;
                row.wert = _model.Wert;
                row.zusatzwert1 = _model.Zusatzwert1;
                row.zusatzwert2 = _model.Zusatzwert2;
                row.kommentar = _model.Kommentar;
                // Validity dates come from the table, not from the dialog. insertdate and
                // insertuser are set on every save, including edits.
                row.fromdate = table?.fromdate;
                row.todate = table?.todate;
                row.insertdate = DateTime.Now;
                row.insertuser = SessionManager.Current?.LoggedInUser?.Loginname;
                row.Save();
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
        /// Enter runs Apply and Escape runs Cancel through AcceptButton and CancelButton. The three
        /// numeric fields show four decimals (n4). The Fill table is added before the Bottom panel;
        /// Windows Forms docks the later-added control first, so the buttons take the bottom strip
        /// and the table fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            Text = Resources.IndTabelleItemEditDialog_Titel;
            Name = "IndTabelleItemEditDialog";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            AcceptButton = simpleButtonApply;
            CancelButton = simpleButtonCancel;

            foreach (var edit in new[] { textEditVonWert, textEditBisWert, textEditWert })
            {
                edit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                edit.Properties.Mask.EditMask = "n4";
                edit.Properties.Mask.UseMaskAsDisplayFormat = true;
            }
            memoEditKommentar.Height = 70;

            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(12) };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            AddRow(table, Resources.IndTabelleItemEditDialog_VonDatum, dateEditVonDatum);
            AddRow(table, Resources.IndTabelleItemEditDialog_BisDatum, dateEditBisDatum);
            AddRow(table, Resources.IndTabelleItemEditDialog_VonWert, textEditVonWert);
            AddRow(table, Resources.IndTabelleItemEditDialog_BisWert, textEditBisWert);
            AddRow(table, Resources.IndTabelleItemEditDialog_Wert, textEditWert);
            AddRow(table, Resources.IndTabelleItemEditDialog_Zusatzwert1, textEditZusatzwert1);
            AddRow(table, Resources.IndTabelleItemEditDialog_Zusatzwert2, textEditZusatzwert2);
            AddRow(table, Resources.IndTabelleItemEditDialog_Kommentar, memoEditKommentar);

            simpleButtonApply.Text = Resources.Allgemein_OK;
            simpleButtonApply.Size = new Size(100, 26);
            simpleButtonApply.Click += simpleButtonApply_Click;
            simpleButtonCancel.Text = Resources.Allgemein_Abbrechen;
            simpleButtonCancel.Size = new Size(100, 26);
            simpleButtonCancel.Click += simpleButtonCancel_Click;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 44, Padding = new Padding(8) };
            buttons.Controls.Add(simpleButtonCancel);
            buttons.Controls.Add(simpleButtonApply);

            Controls.Add(table);
            Controls.Add(buttons);
            ClientSize = new Size(460, 400);
            ResumeLayout(false);
        }

        /// <summary>
        /// The caption goes in column 0 and the editor in column 1 of the row at index RowCount,
        /// which is then raised. The first call fills row 0, so the order of the calls sets the row
        /// order.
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
