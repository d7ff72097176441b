/*
 * Lists the free reserve pay codes for persons in a grid, with edit and reset actions. The grid
 * controller pulls rows from LoadData, which builds each row from a stored record plus its dynamic
 * descriptions. Edit opens a modal dialog on the selected row. Delete does not remove the record:
 * it rewrites the record's description, stamps it, and clears its dynamic descriptions. ToUI only
 * triggers a reload, so the firm model passed in plays no part in what is shown.
 */
using DevExpress.Xpo;
using CommonsUI.Controllers.Grid;
using CommonsUI.Decorators;
using CommonsUI.Extensions;
using Payroll.Model;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.Dialogs;
using SM2.Properties;
using SM2.UIModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Commons.API.i18n;
using Commons.Exceptions;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace SM2.Forms.Firma
{
    internal partial class ReserveLohncodesPersonFreieForm : ModelControlBase<FirmaStruct>
    {

        private readonly Firmareslohncodepers _firmareslohncodepersDao = Bootstrapper.GetInstance<Firmareslohncodepers>();
        private readonly ResLohncodeDynBezDao _lohncodeDynBezDao = Bootstrapper.GetInstance<ResLohncodeDynBezDao>();

        private readonly GridWithActionsController<FirmaReserveLcPerson> _gridWithActionsController;

        public ReserveLohncodesPersonFreieForm()
        {
            InitializeComponent();

            // Initialize comes last so that it runs after every action, control and decorator is
            // attached. The refresh button and Refresh both call LoadData.
            _gridWithActionsController = (GridWithActionsController<FirmaReserveLcPerson>)new GridWithActionsController<FirmaReserveLcPerson>(myGridControlLCPerson,
                SessionManager.Current.LoggedInUser.Loginname)
                .EditAction(barButtonItemEdit, DoEdit)
                .DeleteAction(barButtonItemDelete, DoDelete)
                .DataSourceAction(LoadData)
                .SearchControl(searchControl1)
                .RowCountControl(gridRowCountControl1)
                .RefreshButton(simpleButtonRefresh)
                .CustomizeColumnsButton(simpleButtonCustomizeColums)
                .UseI18nViewDecorator(x => x.UseI18nBezeichnung())
                .Initialize();
        }

        public override void ToUI(FirmaStruct model)
        {
            _gridWithActionsController.Refresh();
        }

        private List<FirmaReserveLcPerson> LoadData() 
        {
            using Session session = new();
            // ToList reads all records while the session is still open. The session is disposed
            // when the method returns.
            return _firmareslohncodepersDao.FreeData(session).ToList().ConvertAll(x =>
            {
                return new FirmaReserveLcPerson(x, _lohncodeDynBezDao.ByLohncode(x.key.lohncodenr));
            });
        }

        private void DoEdit(FirmaReserveLcPerson selected) 
        {
            if (selected == null)
            {
                return;
            }
            new FirmaReserveLcPersonEditDialog()
            {
                Model = selected
            }.ShowDialog(this);
        }

        private void DoDelete(FirmaReserveLcPerson toDelete) 
        {
            if (toDelete == null)
            {
                return;
            }
            // Any exception from the callback is rethrown wrapped in a ManagedException.
            BizHelper.ExecuteInOneSeparateTransaction(session =>
            {
                // The key pairs the row Id with the standard firm read in the same session.
                var model = session.GetObjectByKey<sal_firmareslohncodepers>(
                    new FirmareslohncodeKey
                    {
                        lohncodenr = toDelete.Id,
                        fk_firma = BIZ.Firma.StandardFirmaData(session)
                    });
                // The text gets Id minus 5500, so Id 5503 puts 3 into the formatted description.
                model.SetBezeichnung(string.Format(Resources.ResLcPersonForm_simpleButtonDelete_Click_Reserve_LC__0_, toDelete.Id - 5500));
                model.insertdate = DateTime.Now;
                model.insertuser = SessionManager.Current.LoggedInUser.Loginname;
                model.Save();

                // Runs in the same session as the save above.
                _lohncodeDynBezDao.ClearValues(session, toDelete.Id);
            }, ex =>
            {
                throw new ManagedException(ex);
            });
        }
    }
}
