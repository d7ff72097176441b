/*
 * Defines the dispatch-and-print step of the year-end wizard, which fills the shared model's
 * VersandsModel from the data layer. Loading keeps Fak reports in the current language, the
 * distinct employees with calculations in the model's pay run, and one payslip remark. DeleteModel
 * removes that pay run's remarks through the default XPO session. SaveModel persists nothing, and
 * ModelStored always reports true.
 */
using Commons.API.i18n;
using CommonsUI.Stepper;
using Commons;
using DevExpress.Xpo;
using SM2.BIZ.ioc;
using SM2.BIZ;
using SM2.Forms.Jahresabschluss.Controls;
using SM2.UIModel.Jahresabschluss;
using System.Collections.Generic;
using System.Linq;
using SM2.BIZ.Dao;
using SM2.Properties;

namespace SM2.Forms.Jahresabschluss.Pages
{
    /// <summary>
    /// Represents an VersandStepperPage.
    /// </summary>
    internal class VersandStepperPage : StepperItem<JahresAbschlussModel>
    {
        private readonly ReportDao _reportDao = Bootstrapper.GetInstance<ReportDao>();
        private readonly Jahr _jahrDao = Bootstrapper.GetInstance<Jahr>();
        private readonly LohnblattBemerkungen _lohnblattBemerkungDao = Bootstrapper.GetInstance<LohnblattBemerkungen>();

        /// <summary>
        ///  this Constructor.
        /// </summary>
        /// <param name="model">The current model.</param>
        internal VersandStepperPage(JahresAbschlussModel model)
        {
            Id = 4;
            Title = Properties.Resources.JahresAbschlussForm_JahresAbschlussForm_Versand_Druck;
            UserControls = new VersandControls();
            Model = model;
        }

        /// <summary>
        /// implementation to delete Model
        /// </summary>
        protected override void DeleteModel()
        {
            // Deletes the whole collection returned for the pay run, not only the remarks tied to
            // an employee, so the remark picked in LoadModel is removed as well.
            XpoDefault.Session.Delete(_lohnblattBemerkungDao.ByLohnlauf(Model.Lohnlauf.key_Lohnlauf));
        }

        /// <summary>
        /// implementation to load Model
        /// </summary>
        protected override void LoadModel()
        {
            var reportsType = new List<ReportDataType> { ReportDataType.Brirelio_FAK };
            // FkSprache is compared with the current culture's language cast to int, so reports in
            // any other language are dropped.
            var reports = _reportDao.GetReports(reportsType).Where(rep => rep.FkSprache == (int)CultureInfoProvider.GetCurrent().Language).ToList();
            // An employee with several calculation rows in the run appears once, because
            // duplicates are filtered by key_mitarbeiter.
            var persons = _jahrDao.GetLLBerechnungen(Model.Lohnlauf.key_Lohnlauf).Select(x => x.FK_Pers).FilterDuplicates(x => x.key_mitarbeiter).ToList();
            // Only the first remark that has an employee set is used; if there is none, null is
            // passed to GetBemerkung.
            var bemerkung = _lohnblattBemerkungDao.ByLohnlauf(Model.Lohnlauf.key_Lohnlauf).FirstOrDefault(x => x.fk_mitarbeiter != null);
            Model.VersandsModel = new VersandsModel
            {
                Reports = reports,
                PersonenList = persons,
                Lohnblattbemerkung = I18nUtils.GetBemerkung(bemerkung)
            };
        }

        public override void PersistentDataChanged(System.Collections.Generic.List<IStepperItem<JahresAbschlussModel>> items)
        {
        }

        /// <summary>
        /// implementation to save Model
        /// </summary>
        protected override void SaveModel()
        {
        }

        /// <summary>
        /// implementation to check if Model is stored
        /// </summary>
        protected override bool ModelStored()
        {
            // This is always true because SaveModel has nothing to store.
            return true;
        }
    }
}
