/*
 * Maps child-allowance and contribution table rows between stored AdmDynFak records and IDynFak
 * models, and looks up the monthly rate for one child. Reads go through
 * ConnectionProvider.GetSession, while Save and Delete use GetCurrentSession. Both then hand off
 * to the inherited BaseModelService helpers, which call New, MdoToModel and ModelToMdo.
 * GetFakTarif chooses one of two SQL texts by age and runs it as a scalar query on adm_dyn_fak,
 * reading the monatsansatz column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ADM.DAL.Mdo;
using Commons.API.DAL;
using Commons.API.Service;
using Commons.Service;
using NLog;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;

namespace PayrollAdminBIZ.BIZ.Service
{
    internal class DynFakService : BaseModelService<AdmDynFak, IDynFak>, IDynFakService
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public DynFakService(IConnectionProvider provider, IDao<AdmDynFak> dao)
            : base (provider, dao)
        {
        }

        public IDynFak Get(int key)
        {
            Logger.Debug($"Get {typeof(IDynFak)} by Id:{key}");
            return GetModel(ConnectionProvider.GetSession(), key);
        }
        public List<IDynFak> GetAll()
        {
            Logger.Debug($"Get all  {typeof(IDynFak)}");
            return GetModels(ConnectionProvider.GetSession());
        }
        public Task<IDynFak> GetAsync(int key, CancellationToken cancellationToken)
        {
            return GetModelAsync(ConnectionProvider.GetSession(), key, cancellationToken);
        }
        public Task<List<IDynFak>> GetAllAsync(CancellationToken cancellationToken)
        {
            return GetModelsAsync(ConnectionProvider.GetSession(), cancellationToken);
        }
        public void Save(IDynFak t)
        {
            Logger.Debug($"Saving  {typeof(IDynFak)} {t}");
            Save(ConnectionProvider.GetCurrentSession(), t);
        }
        public void Delete(IDynFak t)
        {
            Logger.Debug($"Deleting  {typeof(IDynFak)} {t}");
            Delete(ConnectionProvider.GetCurrentSession(), t);
        }
        public override IDynFak New()
        {
            return new BIZ.Model.DynFak();
        }

        /// <summary>
        /// Copies every table column onto the model after the base mapping runs. A null record
        /// returns early and leaves the model untouched.
        /// </summary>
        public override void MdoToModel(AdmDynFak mdo, IDynFak model)
        {
            if (mdo == null) { return; }
            base.MdoToModel(mdo, model);
            model.Zeile            = mdo.Zeile;
            model.BisAlter         = mdo.Bisalter;
            model.BisKinder        = mdo.Biskinder;
            model.MonatsAnsatz     = mdo.Monatsansatz;
            model.OperatorBis      = mdo.Operatorbis;
            model.OperatorVon      = mdo.Operatorvon;
            model.StundenAnsatz    = mdo.Stundenansatz;
            model.TagesAnsatz      = mdo.Tagesansatz;
            model.VonAlter         = mdo.Vonalter;
            model.VonKinder        = mdo.Vonkinder;
            model.VersicherungHistory = mdo.FkVersichhist;
            model.ZulagenArt       = mdo.Zulagenart;
        }

        /// <summary>
        /// Works like MdoToModel in reverse: a null model leaves the record unchanged, and
        /// otherwise every column, including the history foreign key, is overwritten from the
        /// model.
        /// </summary>
        public override void ModelToMdo(IDynFak model, AdmDynFak mdo)
        {
            if (model == null) { return; }
            base.ModelToMdo(model, mdo);
            mdo.Zeile = model.Zeile;
            mdo.Bisalter = model.BisAlter;
            mdo.Biskinder = model.BisKinder;
            mdo.Monatsansatz = model.MonatsAnsatz;
            mdo.Operatorbis = model.OperatorBis;
            mdo.Operatorvon = model.OperatorVon;
            mdo.Stundenansatz = model.StundenAnsatz;
            mdo.Tagesansatz = model.TagesAnsatz;
            mdo.Vonalter = model.VonAlter;
            mdo.Vonkinder = model.VonKinder;
            mdo.FkVersichhist = model.VersicherungHistory;
            mdo.Zulagenart = model.ZulagenArt;
        }

        /// <summary>
        /// Loads every row with GetAll and filters in memory, so the cost grows with the whole
        /// table. Rows come back in Zeile order, and a history with no rows gives an empty list.
        /// </summary>
        public List<IDynFak> GetByHistory(IVersicherungHistory history)
        {
            return GetAll()
                            .Where(x => x.VersicherungHistory == history.Id)
                            .OrderBy(x => x.Zeile)
                            .ToList();
        }

        public double? GetFakTarif(IVersicherungHistory history, int zulagenArt, int kinderNr, int age)
        {
            var query = age == 15
                ? GetFakBeitragQuery15(history, kinderNr, zulagenArt)
                : GetFakBeitragQuery(history, kinderNr, zulagenArt, age);
            using var session = ConnectionProvider.GetCurrentSession();
            return Convert.ToDouble(session.Session.ExecuteScalar(query));
        }     
        
        /// <summary>
        /// Matches rows of the given history and allowance type whose child-number range contains
        /// kinderNummer and whose bisalter is at least 15. Vonalter is not tested, so a row for
        /// ages 0 to 16 matches just as a row for 6 to 99 does. kinderNummer is converted back to
        /// an int before it is written into the text.
        /// </summary>
        private string GetFakBeitragQuery15(IVersicherungHistory hist, double kinderNummer, int art)
        {
            //Limitierung für AHV18 ist mind 15 Jahre alt.
            //War der Coder "PatchMutter" im ELM, dann darf es auch Versicherte (Mütter) geben die 16-17 sind.
            //Da aber in adm_dyn_fak keine Beträge für 16/17-Jährige gibt, z.B. AHV18,
            //werden die Datensätze mit vonalter <= 15 && bisalter == 99 herausgesucht.
            //Erfasst und zurückgeliefert wird immer der Wert von monatsansatz.
            //Das ist Staat OW so.
            return "select monatsansatz from adm_dyn_fak "
                    + $"where fk_versichhist = {hist.Id}"   // Versicherungshistorie
                    + " and "
                    + $"Zulagenart = {art}"                              // Art z.B. AHV/FAK
                    + $" and {Convert.ToInt32(kinderNummer)} between vonkinder and biskinder"  // Kind
                    + " and 15 between 15 and bisalter";  // fiktive Altersprüfung
        }
        
        /// <summary>
        /// The upper age bound is exclusive. With vonalter 6 and bisalter 16, age 10 matches
        /// because it lies between 6 and 15, but age 16 does not, so a following row that starts at
        /// 16 takes over without overlap.
        /// </summary>
        private string GetFakBeitragQuery(IVersicherungHistory hist, double kinderNummer, int art, int age)
        {
            return "select monatsansatz from adm_dyn_fak "
                    + $"where fk_versichhist = {hist.Id}"
                    + " and "
                    + $"Zulagenart = {art}"               
                    + $" and {Convert.ToInt32(kinderNummer)} between vonkinder and biskinder"
                    + $" and {age} between vonalter and (bisalter - 1)"; // Alter: bis exklusive Altergrenze bzw. inklusive angegebener Referenzalter-1 
        }

    }
}
