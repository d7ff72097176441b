/*
 * Shows a read-only grid of tariff rows for the canton recorded on the model's insurance. ToUI
 * turns the insurance's fk_kanton into a canton short name through CantonService and stores it in
 * _kanton. It then sets the title and calls LoadDataSource. LoadDataSource asks IQstTarifService
 * for that canton's rows for the settlement year and binds them to the grid.
 */
using System.ComponentModel;
using System.Linq;
using CommonsUI;
using Commons;
using Commons.API.i18n;
using Commons.Exceptions;
using Commons.Service;
using DevExpress.XtraTreeList.Columns;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.UIModel;
using SM2.Properties;
using Payroll.QstTarifService.API.Model;
using Payroll.QstTarifService.API.Service;

namespace SM2.Forms.Versicherungen
{
    internal partial class QstTarifenForm : ModelControlBase<MandBasisTabelleModel>
    {
        /// <summary>
        /// LoadDataSource reads this with the null-forgiving operator, so it relies on ToUI having
        /// set it first.
        /// </summary>
        private string? _kanton;
        private readonly IQstTarifService _qstTarifService = Bootstrapper.GetInstance<IQstTarifService>();
        private readonly CantonService _cantonService = Bootstrapper.GetInstance<CantonService>();


        public QstTarifenForm()
        {
            InitializeComponent();

        }

        public override void ClearFocus()
        {
            labelControlTitle.Focus();
        }


        public override void ToUI(MandBasisTabelleModel model)
        {
            var versicherungsModel = model.VersicherungModel;
            if (versicherungsModel == null)
            {
                return;
            }

            // An id of zero or below means no canton is recorded, so loading stops with a message
            // naming the insurance.
            if (versicherungsModel.fk_kanton <= 0)
            {
                throw new ManagedException(string.Format(Resources.QstTarifenForm_ToUI_Kein_Kanton_erfasst_auf_Versicherung___0_, versicherungsModel.GetBezeichnung()));
            }

            var kanton = _cantonService.GetCantonShortName(versicherungsModel.fk_kanton);

            // A positive id that yields no short name gets a separate message that also shows the
            // id.
            if (kanton.IsNullOrEmpty())
            {
                throw new ManagedException(string.Format(Resources.QstTarifenForm_ToUI_Kein_Kanton_gefunden_mit_id__0__auf_Versicherung___1_, versicherungsModel.fk_kanton, versicherungsModel.GetBezeichnung()));
            }

            // Assigned only after both checks pass, so a throwing ToUI leaves the previous canton,
            // title and rows in place.
            _kanton = kanton;
            labelControlTitle.Text = versicherungsModel.GetBezeichnung();
            LoadDataSource();
        }

        private void FirmaDocumentsForm_Load(object sender, System.EventArgs e)
        {
            if (DesignMode) return;
        }

        private void LoadDataSource()
        {
            // The year comes from the settlement date, so a 2024 date loads that canton's 2024
            // rows; the grid view itself also sorts by Qstcode, then Einkommenab.
            var list = _qstTarifService.GetTarifeByKanton(Lohnlauf.GetAbrechnungsDatum().Year, _kanton!).OrderBy(x => x.Qstcode).ToList();
            using (new WaitCursor())
            {
                // A new BindingList replaces any earlier rows, and Begin/EndUpdate batch the
                // rebinding into one refresh.
                gridControlQstTarif.BeginUpdate();
                gridControlQstTarif.DataSource = new BindingList<IQstTarif>(list);
                gridControlQstTarif.EndUpdate();
            }
        }
    }
}
