/*
 * Validates the insurance entry's canton and loads the matching withholding-tax tariffs into a
 * read-only grid. The constructor builds the canton map once. ToUI then looks up the canton, keeps
 * its formatted abbreviation in _kanton, sets the title and calls LoadDataSource. LoadDataSource
 * depends on that order, because _kanton stays null until ToUI has resolved it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Commons.API.i18n;
using Commons.Exceptions;
using CommonsUI;
using Payroll.QstTarifService.API.Model;
using Payroll.QstTarifService.API.Service;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.Properties;
using SM2.UIModel;

namespace SM2.Forms.MandBasisTabelle
{
    internal partial class QstTarifenForm : ModelControlBase<MandBasisTabelleModel>
    {
        private readonly IQstTarifService _qstTarifService = Bootstrapper.GetInstance<IQstTarifService>();
        private readonly KantonDao _kantonDao = Bootstrapper.GetInstance<KantonDao>();
        /// <summary>
        /// Maps each canton id to its formatted abbreviation. A canton id missing from this map
        /// makes ToUI throw.
        /// </summary>
        private readonly Dictionary<int, string> _kantonMap;

        private string? _kanton = null;
        
        public QstTarifenForm()
        {
            InitializeComponent();

            _kantonMap = _kantonDao.GetFormattedKantonKuerzelMap();
        }

        public override void ClearFocus()
        {
            labelControlTitle.Focus();
        }

        public override void ToUI(MandBasisTabelleModel model)
        {
            // Without an insurance entry, the title and grid keep their previous content and no
            // error is raised.
            if (model.VersicherungModel == null)
                return;
            
            // An id of zero or below means no canton was recorded on the entry.
            if (model.VersicherungModel.fk_kanton <= 0)
                throw new ManagedException(string.Format(Resources.QstTarifenForm_ToUI_Kein_Kanton_erfasst_auf_Versicherung___0_, I18nUtils.GetBezeichnung(model.VersicherungModel)));
            
            if (!_kantonMap.TryGetValue(model.VersicherungModel.fk_kanton, out var kanton))
                throw new ManagedException(string.Format(Resources.QstTarifenForm_ToUI_Kein_Kanton_gefunden_mit_id__0__auf_Versicherung___1_, model.VersicherungModel.fk_kanton, I18nUtils.GetBezeichnung(model.VersicherungModel)));

            _kanton = kanton;

            labelControlTitle.Text = I18nUtils.GetBezeichnung(model.VersicherungModel);

            LoadDataSource();
        }
        
        private void FirmaDocumentsForm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;
        }
        
        private void LoadDataSource()
        {
            // The year comes from the payroll run's settlement date, so the table follows that
            // year rather than today's date.
            IEnumerable<IQstTarif> tarife = _qstTarifService.GetTarifeByKanton(Lohnlauf.GetAbrechnungsDatum().Year, _kanton!).OrderBy(x => x.Qstcode).ToList();
            var myBindingList = new BindingList<IQstTarif>(tarife.ToList());

            using (new WaitCursor())
            {
                // Wrapping the swap in BeginUpdate and EndUpdate makes the grid redraw once, after
                // the new list is bound.
                gridControlQstTarif.BeginUpdate();
                gridControlQstTarif.DataSource = myBindingList;
                gridControlQstTarif.EndUpdate();
            }
        }
    }
}
