/*
 * Shows reserved wage-code entries in a read-only grid. The constructor hands LoadData to a grid
 * controller that also drives search, row count, refresh and column customization. ToUI triggers a
 * refresh, which reloads rows through LoadData.
 */
using CommonsUI.Controllers.Grid;
using CommonsUI.Decorators;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Payroll.Model;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.UIModel;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonsUI;
using DevExpress.XtraEditors;

namespace SM2.Forms.Firma
{
    internal partial class ReserveLohncodesPersonVorkonfiguriertForm : ModelControlBase<FirmaStruct>
    {
        private readonly GridWithActionsController<FirmaReserveLcPerson> _gridWithActionsController;

        public ReserveLohncodesPersonVorkonfiguriertForm()
        {
            InitializeComponent();

            // The controller calls LoadData as its data source. Each chained option is set before
            // Initialize runs.
            _gridWithActionsController = (GridWithActionsController<FirmaReserveLcPerson>)new GridWithActionsController<FirmaReserveLcPerson>(myGridControlLCPerson, SessionManager.Current.LoggedInUser.Loginname)
                .DataSourceAction(LoadData)
                .SearchControl(searchControl1)
                .RowCountControl(gridRowCountControl1)
                .RefreshButton(simpleButtonRefresh)
                .CustomizeColumnsButton(simpleButtonCustomizeColums)
                .UseI18nViewDecorator(x => { x.UseI18nBezeichnung(); })
                .RowCellStyleFunction((FirmaReserveLcPerson item, RowCellStyleEventArgs e) =>
                {
                    // Every row gets the same skin-adjusted gray, whatever the item holds.
                    e.Appearance.BackColor = UIHelper.TranslateFromSkin(Color.LightGray);
                })
                .Initialize(true);
        }

        public override void ToUI(FirmaStruct model)
        {
            // The model is not read; a refresh reloads everything through LoadData.
            _gridWithActionsController.Refresh();
        }

        private List<FirmaReserveLcPerson> LoadData()
        {
            // ToList runs the query and builds every row, including one ByLohncode lookup per
            // entry, before the session is disposed.
            using (var session = new Session())
            {
                var result = _firmareslohncodepersDao.ReservedData(session).ToList()
                    .ConvertAll(x => new FirmaReserveLcPerson(x, _lohncodeDynBezDao.ByLohncode(x.key.lohncodenr)));
                return result;
            }
        }
    }
}
