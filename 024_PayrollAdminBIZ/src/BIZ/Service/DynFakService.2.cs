/*
 * Handles AdmDynFak records of the company database with the same get, save, delete and
 * field-mapping pattern as the other base model services. GetFakTarif additionally builds a SQL
 * text from a history, an allowance type, a child number and an age, then reads the matching
 * monatsansatz as a scalar. Age 15 goes through its own query, whose age test differs from the one
 * used for every other age. Reads obtain a session with GetSession, while writes and the tariff
 * lookup use GetCurrentSession.
 */
namespace PayrollAdminBIZ.BIZ.Service
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using ADM.DAL.Mdo;
    using Commons.API.Service;
    using Commons.Service;
    using NLog;
    using PayrollAdminBIZ.API.Model;
    using PayrollAdminBIZ.API.Service;
    using PayrollAdminBIZ.BIZ.Model;

    internal class DynFakService : BaseModelService<AdmDynFak, IDynFak>, IDynFakService
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        ///     Initializes a new instance of the <see cref="DynFakService" /> class.
        /// </summary>
        /// <param name="provider">An <see cref="IConnectionProvider" />.</param>
        /// <param name="dao">An <see cref="Commons.API.DAL.IDao{AdmDynFak}" />.</param>
        public DynFakService(IConnectionProvider provider, Commons.API.DAL.IDao<AdmDynFak> dao) :
            base(provider, dao)
        {
        }
        /// <inheritdoc />
        public IDynFak Get(int key)
        {
            Logger.Debug($"Get {typeof(IDynFak)} by Id:{key}");
            // The provider must implement IConnectionProviderDevExpress, otherwise this cast
            // throws InvalidCastException.
            ISession session = ((IConnectionProviderDevExpress) ConnectionProvider).GetSession(Database.Company);
            return GetModel(session, key);
        }
        /// <inheritdoc />
        public List<IDynFak> GetAll()
        {
            Logger.Debug($"Get all  {typeof(IDynFak)}");
            ISession session = ((IConnectionProviderDevExpress) ConnectionProvider).GetSession(Database.Company);
            return GetModels(session);
        }
        /// <inheritdoc />
        public Task<IDynFak> GetAsync(int key, CancellationToken cancellationToken)
        {
            ISession session = ((IConnectionProviderDevExpress) ConnectionProvider).GetSession(Database.Company);
            return GetModelAsync(session, key, cancellationToken);
        }
        /// <inheritdoc />
        public Task<List<IDynFak>> GetAllAsync(CancellationToken cancellationToken)
        {
            ISession session = ((IConnectionProviderDevExpress) ConnectionProvider).GetSession(Database.Company);
            return GetModelsAsync(session, cancellationToken);
        }
        /// <inheritdoc />
        public void Save(IDynFak t)
        {
            Logger.Debug($"Saving  {typeof(IDynFak)} {t}");
            // Writes use GetCurrentSession rather than the GetSession used by the read methods.
            ISession session = ((IConnectionProviderDevExpress) ConnectionProvider).GetCurrentSession(Database.Company);
            Save(session, t);
        }
        /// <inheritdoc />
        public void Delete(IDynFak t)
        {
            Logger.Debug($"Deleting  {typeof(IDynFak)} {t}");
            ISession session = ((IConnectionProviderDevExpress) ConnectionProvider).GetCurrentSession(Database.Company);
            Delete(session, t);
        }
        /// <inheritdoc />
        public override IDynFak New()
        {
            // Supplies the concrete DynFak type behind IDynFak.
            return new DynFak();
        }
        /// <inheritdoc />
        public override void MdoToModel(AdmDynFak mdo, IDynFak model)
        {
            // A null record leaves the model untouched.
            if (mdo == null)
            {
                return;
            }
            base.MdoToModel(mdo, model);
            model.Zeile = mdo.Zeile;
            // The model property names differ only in casing from the record's columns, for
            // example Bisalter maps to BisAlter.
            model.BisAlter = mdo.Bisalter;
            model.BisKinder = mdo.Biskinder;
            model.MonatsAnsatz = mdo.Monatsansatz;
            model.OperatorBis = mdo.Operatorbis;
            model.OperatorVon = mdo.Operatorvon;
            model.StundenAnsatz = mdo.Stundenansatz;
            model.TagesAnsatz = mdo.Tagesansatz;
            model.VonAlter = mdo.Vonalter;
            model.VonKinder = mdo.Vonkinder;
            model.VersicherungHistory = mdo.FkVersichhist;
            model.ZulagenArt = mdo.Zulagenart;
        }
        /// <inheritdoc />
        public override void ModelToMdo(IDynFak model, AdmDynFak mdo)
        {
            // A null model leaves the record unchanged.
            if (model == null)
            {
                return;
            }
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
        public List<IDynFak> GetByHistory(IVersicherungHistory history)
        {
            // history.Id is read for each row, so history must not be null whenever any record
            // exists. Matching rows are sorted by Zeile.
            return ((IDynFakService) this).GetAll()
                .Where(x => x.VersicherungHistory == history.Id)
                .OrderBy(x => x.Zeile)
                .ToList();
        }
        public double? GetFakTarif(IVersicherungHistory history, int zulagenArt, int kinderNr, int age)
        {
            string query;
            // Only an age of exactly 15 takes the special query; every other age, including 14 and
            // 16, uses the general one.
            if (age == 15)
            {
                query = GetFakBeitragQuery15(history, kinderNr, zulagenArt);
            }
            else
            {
                query = GetFakBeitragQuery(history, kinderNr, zulagenArt, age);
            }

            // The using block disposes the session obtained here once the scalar has been read.
            using (ISession session = ((IConnectionProviderDevExpress) ConnectionProvider).GetCurrentSession(Database.Company))
            {
                return Convert.ToDouble(session.Session.ExecuteScalar(query));
            }
        }
        private string GetFakBeitragQuery15(IVersicherungHistory hist,
            double kinderNummer,
            int art)
        {
            // The age condition reduces to 15 <= bisalter, so vonalter is not consulted. Example:
            // a row with bisalter 16 matches, and one with bisalter 14 does not. The child number
            // must lie within vonkinder..biskinder inclusive.
            string query = @"select monatsansatz from adm_dyn_fak " +
                           $@"where fk_versichhist = {hist.Id}" +
                           $@" and " +
                           $@"Zulagenart = {art}" +
                           $@" and {Convert.ToInt32(kinderNummer)} between vonkinder and biskinder" +
                           $@" and 15 between 15 and bisalter";
            return query;
        }
        private string GetFakBeitragQuery(IVersicherungHistory hist,
            double kinderNummer,
            int art,
            int age)
        {
            // Here bisalter acts as an exclusive upper bound. Example: a row with vonalter 16 and
            // bisalter 25 matches ages 16 through 24, but not 25.
            string query = @"select monatsansatz from adm_dyn_fak " +
                           $@"where fk_versichhist = {hist.Id}" +
                           $@" and " +
                           $@"Zulagenart = {art}" +
                           $@" and {Convert.ToInt32(kinderNummer)} between vonkinder and biskinder" +
                           $@" and {age} between vonalter and (bisalter - 1)";
            return query;
        }
    }
}
