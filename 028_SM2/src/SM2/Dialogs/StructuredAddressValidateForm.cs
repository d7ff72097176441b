/*
 * Shows two read-only grids, one of employee addresses and one of employee payouts, each limited
 * to records that have a street or a house number, and tints every blank address cell so
 * incomplete addresses stand out. On load it opens one XPO session, keeps it in a field and fills
 * both grids from it. The grid events then supply the person columns from the linked employee
 * record and colour the empty cells. The apply button closes the dialog with an OK result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommonsUI.Controllers;
using Commons;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using SM2.BIZ;
using SM2.BIZ.Connection;
using SM2.BIZ.ioc;

namespace SM2.Dialogs
{
    public partial class StructuredAddressValidateForm : XtraForm
    {
        /// <summary>
        /// Set in the Load handler and passed to both loaders, so both grids read their rows
        /// through the same session.
        /// </summary>
        private DevExpress.Xpo.Session _session;

        private readonly MitarbeiterAdressen _mitarbeiterAdressen = Bootstrapper.GetInstance<MitarbeiterAdressen>();
        private readonly MitarbeiterAuszahlung _mitarbeiterAuszahlungen = Bootstrapper.GetInstance<MitarbeiterAuszahlung>();

        private readonly MouseScrollController _mouseController;

        public StructuredAddressValidateForm()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
        }
        private void LoadMitarbeiterAdressen(DevExpress.Xpo.Session session)
        {
            // BeginUpdate and EndUpdate hold back redrawing while the list is swapped, and
            // clearing DataSource first makes the grid drop the previous list before it binds the
            // new one.
            gridControlMitarbeiterAdressen.BeginUpdate();
            gridControlMitarbeiterAdressen.DataSource = null;
            gridControlMitarbeiterAdressen.DataSource = this.GetAdressen(session);
            gridControlMitarbeiterAdressen.EndUpdate();
        }
        private void LoadMitarbeiterAuszahlunegn(DevExpress.Xpo.Session session)
        {
            gridControlMitarbeiterAuszahlungen.BeginUpdate();
            gridControlMitarbeiterAuszahlungen.DataSource = null;
            gridControlMitarbeiterAuszahlungen.DataSource = this.GetAuszahlungen(session);
            gridControlMitarbeiterAuszahlungen.EndUpdate();
        }

        private List<sal_mitarbeiteradressen> GetAdressen(DevExpress.Xpo.Session session)
        {
            // Keeps a row if either its street or its house number passes IsNotNullOrEmpty. A row
            // with only a house number therefore stays listed, and its empty street cell is tinted
            // red.
            return _mitarbeiterAdressen.GetAllAddresses(session).Where(x => x.strasse.IsNotNullOrEmpty() || x.HouseNr.IsNotNullOrEmpty()).ToList();
        }
        private List<sal_mitarbeiterauszahlung> GetAuszahlungen(DevExpress.Xpo.Session session)
        {
            return _mitarbeiterAuszahlungen.GetAlleAuszahlungen(session).Where(x => x.Strasse.IsNotNullOrEmpty() || x.HouseNr.IsNotNullOrEmpty()).ToList();
        }

        private void StructuredAddressValidateForm_Load(object sender, EventArgs e)
        {
            // Without this guard the designer would try to open a database session when it renders
            // the form.
            if (DesignMode) return;
            _session = ConnectionFactory.GetSession();

            this.LoadMitarbeiterAdressen(_session);
            this.LoadMitarbeiterAuszahlunegn(_session);
        }

        private void simpleButtonApply_Click_1(object sender, EventArgs e)
        {
            // The OK result lets the caller tell a click on apply apart from closing the window
            // any other way.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void gridViewMitarbeiterAdressen_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // The person columns get their text from CustomColumnDisplayText rather than from a
            // cell value, so without this return they could be tinted as blank.
            if (e.Column == this.colPersNr || e.Column == this.colName || e.Column == this.colVorname) return;
            if (e.CellValue == null || e.CellValue.ToString().IsNullOrEmpty())
            {
                // An alpha of 30 out of 255 lays a light red wash over the cell's normal
                // background.
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(30, System.Drawing.Color.Red);
            }
        }

        private void gridViewMitarbeiterAuszahlungen_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Uses the same rule as the address grid, and only the three person columns are exempt
            // here.
            if (e.Column == this.colPersNr1 || e.Column == this.colName1 || e.Column == this.colVorname1) return;
            if (e.CellValue == null || e.CellValue.ToString().IsNullOrEmpty())
            {
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(30, System.Drawing.Color.Red);
            }
        }

        private void gridViewMitarbeiterAdressen_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // GetListSourceRow maps the event's list index to the bound record, and the person
            // columns read from the employee reached through key.fk_mitarbeiter. Any other column
            // keeps its default text.
            sal_mitarbeiteradressen row = (sal_mitarbeiteradressen)this.gridViewMitarbeiterAdressen.GetListSourceRow(e.ListSourceRowIndex);
            if (e.Column == this.colPersNr)
            {
                e.DisplayText = row.key.fk_mitarbeiter.PersNr.SecureTrim();
            }
            else if (e.Column == this.colName)
            {
                e.DisplayText = row.key.fk_mitarbeiter.Name.SecureTrim();
            }
            else if (e.Column == this.colVorname)
            {
                e.DisplayText = row.key.fk_mitarbeiter.Vorname.SecureTrim();
            }
        }

        private void gridViewMitarbeiterAuszahlungen_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Uses the same lookup for payouts, but the Beguenstigter column shows the payout
            // record's own Name, not the employee's.
            sal_mitarbeiterauszahlung row = (sal_mitarbeiterauszahlung)this.gridViewMitarbeiterAuszahlungen.GetListSourceRow(e.ListSourceRowIndex);
            if (e.Column == this.colPersNr1)
            {
                e.DisplayText = row.key.fk_mitarbeiter.PersNr.SecureTrim();
            }
            else if (e.Column == this.colName1)
            {
                e.DisplayText = row.key.fk_mitarbeiter.Name.SecureTrim();
            }
            else if (e.Column == this.colVorname1)
            {
                e.DisplayText = row.key.fk_mitarbeiter.Vorname.SecureTrim();
            }
            else if (e.Column == this.colBeguenstigter)
            {
                e.DisplayText = row.Name.SecureTrim();
            }
        }
    }
}
