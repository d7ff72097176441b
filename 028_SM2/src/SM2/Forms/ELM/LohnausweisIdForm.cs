/*
 * Lists the correction records for one year as a pick dialog, each joined with its employee's
 * number and names. Assigning Year runs LoadData, which queries the records and all employees,
 * builds row models and binds them to the grid. The Apply button is enabled only while a valid row
 * has focus. After the dialog closes with OK, the caller reads GetSelectedItem. A context menu on
 * the DocId column copies the focused value to the clipboard.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonsUI.Controllers;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using Payroll.Model;
using Payroll.Model.Impl;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.Properties;

namespace SM2.Forms.ELM
{
    internal partial class LohnausweisIdForm : XtraForm
    {
        private readonly RectificateDao _rectificateDao = Bootstrapper.GetInstance<RectificateDao>();
        private readonly Mitarbeiter _mitarbeiterDao = Bootstrapper.GetInstance<Mitarbeiter>();
        private List<RectificatePersonModel> _datasource;
        private int _year;
        private readonly MouseScrollController _mouseController;

        public LohnausweisIdForm()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            // Apply stays disabled until FocusedRowChanged reports a valid focused row.
            simpleButtonApply.Enabled = false;
        }

        /// <summary>
        /// Yields null when the focused handle has no RectificatePersonModel row, because of the
        /// `as` cast.
        /// </summary>
        public RectificatePersonModel GetSelectedItem =>
            gridViewDocId.GetRow(gridViewDocId.FocusedRowHandle) as RectificatePersonModel;

        public int Year
        {
            get => _year;
            set
            {
                // Each assignment reloads the grid, even if the year is unchanged.
                _year = value;
                LoadData();
            }
        }

        private void LoadData()
        {
            // Employees are fetched once so that each record is matched in memory instead of by a
            // query per row.
            var persons = _mitarbeiterDao.AllePersonenData(false, null);
            // Sorting by employee id, then by Inserted descending, groups each employee's records
            // with the newest first.
            _datasource = _rectificateDao.ByYear(_year).OrderBy(x => x.FkEmployeeId)
                .ThenByDescending(x => x.Inserted).ToList()
                .ConvertAll(x =>
                {
                    var pers = persons.FirstOrDefault(y => y.key_mitarbeiter == x.FkEmployeeId);

                    var model = new RectificatePersonModel(x, pers);

                    return model;
                });
            // BeginUpdate and EndUpdate wrap the rebinding so the grid redraws once.
            gridControlDocId.BeginUpdate();
            gridControlDocId.DataSource = null;
            gridControlDocId.DataSource = _datasource;
            gridControlDocId.EndUpdate();
        }

        private void gridViewDocId_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            simpleButtonApply.Enabled = gridViewDocId.IsValidRowHandle(gridViewDocId.FocusedRowHandle);
        }

        private void gridViewDocId_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Adds the copy entry only for a row right-click whose hit column is DocId.
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row && e.HitInfo.Column == colDocId)
            {
                var item = new DXMenuItem(Resources.LohnausweisIdForm_gridViewDocId_PopupMenuShowing_Lohnausweis_ID_kopieren, OnCopyItemClick)
                {
                    SvgImage = Resources.copy,
                    ImageOptions = { SvgImageSize = new Size(20, 20) }
                };
                e.Menu.Items.Add(item);
            }
        }

        private void OnCopyItemClick(object sender, EventArgs e)
        {
            // Copies the focused cell's value as text and does nothing when that value is null.
            if (gridViewDocId.GetFocusedValue() != null)
            {
                Clipboard.SetText(gridViewDocId.GetFocusedValue().ToString());
            }
        }

        private void simpleButtonApply_Click(object sender, EventArgs e)
        {
            // DialogResult tells the ShowDialog caller whether to read GetSelectedItem.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Row model for the grid. Its property names match the FieldName values of the grid
        /// columns.
        /// </summary>
        public class RectificatePersonModel
        {
            public RectificatePersonModel(Rectificate rectificate, PersBrowserStruct pers)
            {
                DocId = rectificate.DocId;
                Year = rectificate.Year;
                Inserted = rectificate.Inserted;
                PersNr = pers.PersNr;
                Name = pers.Name;
                Vorname = pers.Vorname;
            }

            public string PersNr { get; set; }
            public string Name { get; set; }
            public string Vorname { get; set; }
            public Guid DocId { get; set; }
            public int Year { get; set; }
            public DateTime Inserted { get; set; }
        }
    }
}
