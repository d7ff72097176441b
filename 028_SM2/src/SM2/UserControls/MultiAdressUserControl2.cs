/*
 * The further addresses of an employee (sal_mitarbeiteradressen) on the personal page: a list with add, edit
 * and delete through AdressEditForm (at most one salary-sheet address). LoadAdressen reads them, SaveAdressen
 * writes the edited list back, ValidateUI requires a place on each address.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Properties;

namespace SM2.UserControls
{
    public class MultiAdressUserControl2 : UserControlBase
    {
        private readonly MitarbeiterAdressen _adressenDao = Bootstrapper.GetInstance<MitarbeiterAdressen>();
        private readonly GridControl _grid = new GridControl { Dock = DockStyle.Fill, Name = "gridControlAdressen" };
        private readonly GridView _view = new GridView();
        private readonly GridColumn _colStrasse = new GridColumn { Name = "_colStrasse", FieldName = nameof(MitarbeiterAdressenStruct.strasse), Caption = "Strasse", Visible = true, VisibleIndex = 0 };
        private readonly GridColumn _colHausNr = new GridColumn { Name = "_colHausNr", FieldName = nameof(MitarbeiterAdressenStruct.houseNr), Caption = "Nr.", Visible = true, VisibleIndex = 1 };
        /// <summary>
        /// Holds the PLZ/place key, which CustomColumnDisplayText turns into text.
        /// </summary>
        private readonly GridColumn _colOrt = new GridColumn { Name = "_colOrt", FieldName = nameof(MitarbeiterAdressenStruct.fk_plzort), Caption = "PLZ / Ort", Visible = true, VisibleIndex = 2 };
        private readonly GridColumn _colLohnblatt = new GridColumn { Name = "_colLohnblatt", FieldName = nameof(MitarbeiterAdressenStruct.IsLohnblattAdresse), Caption = "Lohnblatt", Visible = true, VisibleIndex = 3 };
        private readonly SimpleButton _add = new SimpleButton { Text = "+", Name = "simpleButtonAdd", Width = 28 };
        private readonly SimpleButton _edit = new SimpleButton { Text = "...", Name = "simpleButtonEdit", Width = 28 };
        private readonly SimpleButton _delete = new SimpleButton { Text = "-", Name = "simpleButtonDelete", Width = 28 };
        /// <summary>
        /// The working list bound to the grid. Edits stay here until SaveAdressen.
        /// </summary>
        private List<MitarbeiterAdressenStruct> _adressen = new List<MitarbeiterAdressenStruct>();
        /// <summary>
        /// This is 0 for a new person. Add stamps it on new addresses, and SaveAdressen requires it
        /// to be above 0.
        /// </summary>
        private int _keyMitarbeiter;
        /// <summary>
        /// Used only when opening AdressEditForm.
        /// </summary>
        private bool _showEditButtons = true;

        public MultiAdressUserControl2()
        {
            _grid.MainView = _view;
            _grid.ViewCollection.Add(_view);
            _view.GridControl = _grid;
            _view.Columns.AddRange(new[] { _colStrasse, _colHausNr, _colOrt, _colLohnblatt });
            _view.OptionsBehavior.Editable = false;
            _view.OptionsView.ShowGroupPanel = false;
            _view.CustomColumnDisplayText += (s, e) =>
            {
                // Resolves the stored key to "plz place", so the key of 8000 Zürich shows "8000
                // Zürich". An unknown key shows nothing, and a null value keeps the default text.
                if (e.Column == _colOrt && e.Value is int ort)
                {
                    var o = PLZOrt.Data(ort);
                    e.DisplayText = o == null ? string.Empty : $"{o.plz.SecureTrim()} {o.ort.SecureTrim()}";
                }
            };
            _view.DoubleClick += (s, e) => Edit();
            _add.Click += (s, e) => Add();
            _edit.Click += (s, e) => Edit();
            _delete.Click += (s, e) => Delete();
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30, FlowDirection = FlowDirection.LeftToRight };
            buttons.Controls.AddRange(new Control[] { _add, _edit, _delete });
            // The grid is added first and the button strip last, so the top-docked strip takes its
            // 30 pixels and the grid fills the rest.
            Controls.Add(_grid);
            Controls.Add(buttons);
        }

        /// <summary>The addresses as edited (not yet saved).</summary>
        public List<MitarbeiterAdressenStruct> Adressen => _adressen;

        public void LoadAdressen(int keyMitarbeiter)
        {
            _keyMitarbeiter = keyMitarbeiter;
            // Replaces the list object, so a list obtained earlier from Adressen no longer
            // reflects the control. A key of 0 or less gives an empty list without a database
            // call.
            _adressen = keyMitarbeiter > 0 ? _adressenDao.Data(keyMitarbeiter) : new List<MitarbeiterAdressenStruct>();
            RefreshGrid();
        }

        /// <summary>Shows the addresses of the person (a new person has none yet).</summary>
        public void UseEmployee(PersStruct person) => LoadAdressen(person?.Key_mitarbeiter ?? 0);

        /// <summary>Writes the list back as the employee's addresses.</summary>
        public void SaveAdressen()
        {
            // Without an employee key nothing is written, so addresses added for an unsaved person
            // stay only in memory.
            if (_keyMitarbeiter <= 0)
                return;
            // Stamps the owner on each address and uses the list position as sortorder, so the
            // third row gets 2. The grid order is what gets stored.
            for (var i = 0; i < _adressen.Count; i++)
            {
                _adressen[i].fk_mitarbeiter = _keyMitarbeiter;
                _adressen[i].sortorder = i;
            }
            // The whole list is passed with the key. A deleted address is simply absent from this
            // list.
            _adressenDao.Save(_adressen, _keyMitarbeiter);
        }

        /// <summary>Each address needs a place.</summary>
        public bool ValidateUI()
        {
            // A null or non-positive place key counts as missing, and only the first such address
            // is reported.
            var ohneOrt = _adressen.FirstOrDefault(x => x.fk_plzort == null || x.fk_plzort <= 0);
            if (ohneOrt == null)
                return true;
            // The address is named by its trimmed street and house number, so one with neither
            // gives an empty name in the message.
            XtraMessageBox.Show(FindForm(), string.Format(Resources.MultiAdressUserControl2_ValidateUI_Adresse__0__hat_kein_Ort_definiert, $"{ohneOrt.strasse.SecureTrim()} {ohneOrt.houseNr.SecureTrim()}".Trim()));
            return false;
        }

        /// <summary>Shows the caption edit buttons of the address editor (the list's own buttons stay).</summary>
        public void ShowEditButton(bool show)
        {
            // Only stored here, so it takes effect the next time the editor opens.
            _showEditButtons = show;
        }

        /// <summary>
        /// Null when no row is focused.
        /// </summary>
        private MitarbeiterAdressenStruct Focused => _view.GetFocusedRow() as MitarbeiterAdressenStruct;

        private void Add()
        {
            var adresse = new MitarbeiterAdressenStruct
            {
                fk_mitarbeiter = _keyMitarbeiter,
                adressnr = _adressen.Count == 0 ? 1 : _adressen.Max(x => x.adressnr) + 1,
                fk_adresstyp = (int)AdressTyp.Heimadresse,
                insertdate = DateTime.Now,
                insertuser = SessionManager.Current?.LoggedInUser?.Loginname
            };
            // A cancelled dialog adds nothing and raises no Modified.
            if (!ShowEditor(adresse))
                return;
            _adressen.Add(adresse);
            RefreshGrid();
            OnModified(this, EventArgs.Empty);
        }

        private void Edit()
        {
            var adresse = Focused;
            // The focused object is passed to the editor itself, and the grid is rebound and
            // Modified raised only after OK.
            if (adresse == null || !ShowEditor(adresse))
                return;
            RefreshGrid();
            OnModified(this, EventArgs.Empty);
        }

        private void Delete()
        {
            var adresse = Focused;
            if (adresse == null)
                return;
            // Removes the address without confirmation. The removal reaches the database only
            // through SaveAdressen.
            _adressen.Remove(adresse);
            RefreshGrid();
            OnModified(this, EventArgs.Empty);
        }

        private bool ShowEditor(MitarbeiterAdressenStruct adresse)
        {
            // The editor receives the whole list as well as the address, together with the caption
            // edit-button setting.
            using (var form = new AdressEditForm { Adressen = _adressen, Adresse = adresse, ShowEditButtons = _showEditButtons })
                return form.ShowDialog(FindForm()) == DialogResult.OK;
        }

        private void RefreshGrid()
        {
            // Clearing the data source first makes the grid rebind, since the same list object is
            // assigned again after it changed.
            _grid.DataSource = null;
            _grid.DataSource = _adressen;
        }
    }
}
