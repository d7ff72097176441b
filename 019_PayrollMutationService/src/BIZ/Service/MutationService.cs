/*
 * Turns mutation rows into IMutation models and back, loads the due ones through the DAO, and
 * applies each one. Applying resolves the stored type name, deserializes the JSON into an ICommand
 * and passes it to a handler. It then records the result as succeeded or failed and saves it. Both
 * outcomes set Executed, so the DAO's date query never returns an applied row again. Reads take a
 * session from GetSession, while Save, Delete and GetByDate use GetCurrentSession.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Payroll.MutationService.API.Model;
using Payroll.MutationService.API.Service;
using NLog;
using Payroll.MutationService.DAL.API;
using Payroll.MutationService.DAL.Mdo;
using Commons.API.Service;
using Commons.Properties;
using System.Threading.Tasks;
using System.Threading;
using Commons.API.DAL;
using Newtonsoft.Json;
using DevExpress.Xpo;
using Commons.Service;
using Commons.Exceptions;

namespace Payroll.MutationService.BIZ.Service
{
    class MutationService : BaseModelService<sal_mutation, IMutation>, IMutationService
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();


        /// <summary>
        /// GetByDate casts the injected dao to IMutationDao, so the dao passed here must implement
        /// that interface as well as IDao&lt;sal_mutation&gt;.
        /// </summary>
        public MutationService(IConnectionProvider provider, IDao<sal_mutation> dao) : base(provider, dao)
        {
        }

        public IMutation Get(int key)
        {
            Logger.Debug($"Get {typeof(IMutation)} by Id:{key}");
            return GetModel(((IConnectionProviderDevExpress)ConnectionProvider).GetSession(Database.Server), key);
        }

        public List<IMutation> GetAll()
        {
            Logger.Debug($"Get all  {typeof(IMutation)}");
            return GetModels(((IConnectionProviderDevExpress)ConnectionProvider).GetSession(Database.Server));
        }

        public Task<IMutation> GetAsync(int key, CancellationToken cancellationToken)
        {
            return GetModelAsync(((IConnectionProviderDevExpress)ConnectionProvider).GetSession(Database.Server), key, cancellationToken);
        }

        public Task<List<IMutation>> GetAllAsync(CancellationToken cancellationToken)
        {
            return GetModelsAsync(((IConnectionProviderDevExpress)ConnectionProvider).GetSession(Database.Server), cancellationToken);
        }

        public void Save(IMutation t)
        {
            Logger.Debug($"Saving  {typeof(IMutation)} {t}");
            Save(((IConnectionProviderDevExpress)ConnectionProvider).GetCurrentSession(Database.Server), t);
        }

        public void Delete(IMutation t)
        {
            Logger.Debug($"Deleting  {typeof(IMutation)} {t}");
            Delete(((IConnectionProviderDevExpress)ConnectionProvider).GetCurrentSession(Database.Server),t);
        }

        /// <summary>
        /// Supplies the concrete model class that stands behind IMutation in this assembly.
        /// </summary>
        public override IMutation New()
        {
            return new BIZ.Model.Mutation();
        }

        public List<IMutation> GetByDate(DateTime dateTime)
        {
            Logger.Debug($"Getting by date  {typeof(IMutation)} {dateTime:dd.MM.yyyy}");
            // The log shows only the day, but the full DateTime, time included, goes to the query;
            // each returned row is converted with ToModel.
            return ((IMutationDao)Dao).GetByDate(((IConnectionProviderDevExpress)ConnectionProvider).GetCurrentSession(Database.Server).Session ,dateTime).ConvertAll(ToModel);
        }

        /// <summary>
        /// Stamps the cycle and the local time, sets both flags and saves; Failure is not cleared,
        /// so text from an earlier failure stays on the row.
        /// </summary>
        public void Succeded(IMutation mutation, int salaryCycleId)
        {
            mutation.AppliedInSalaryCycleId = salaryCycleId;
            mutation.AppliedOn = DateTime.Now;
            mutation.IsSucceeded = true;
            mutation.Executed = true;
            Save(mutation);
        }

        /// <summary>
        /// Leaves AppliedOn and the salary cycle untouched, so a failed mutation shows no
        /// application time.
        /// </summary>
        public void Failed(IMutation mutation, String reason)
        {
            mutation.IsSucceeded = false;
            mutation.Failure = reason;
            mutation.Executed = true;
            Save(mutation);
        }

        /// <summary>
        /// Steps: check for a handler, resolve the type, deserialize, handle, then record success.
        /// Every failure path records a reason through Failed instead of throwing, so one bad
        /// mutation does not stop a caller that loops over the list from GetByDate. An exception
        /// thrown by Failed's own Save is the only one that leaves this method.
        /// </summary>
        public void ApplyMutation(ICommandHandler handler, IMutation mutation, int salaryCycleId)
        {
            Logger.Debug($"Applying mutation {mutation.Id}-{mutation.CommandType}");
            
            if (handler ==  null){
                Logger.Error("No handler defined");
                Failed(mutation, Resources.MutationService_ApplyMutation_Kein_Handler_definiert);
                return;
            }
                
            try
            {
                // A null CommandText makes StringReader throw ArgumentNullException, which the
                // general catch records as a failed mutation.
                using (var stringReader = new StringReader(mutation.CommandText))
                using (var reader = new JsonTextReader(stringReader))
                {
                    var serializer = new JsonSerializer();

                    Logger.Debug("Resolving request type from  " + mutation.CommandType);
                    // The type must be known before deserializing, because the JSON text carries
                    // no type information of its own here.
                    var type = ResolveRequestType(mutation);
                    if (type == null)
                    {
                        Logger.Error("Failed resolving type " + mutation.CommandType);
                        Failed(mutation, 
                            String.Format(Resources.MutationService_ApplyMutation_Typ__0__konnte_nicht_aufgelöst_werden,
                                mutation.CommandType));
                        return;
                    }

                    
                    Logger.Debug("Deserializing command ");
                    // Deserialize returns null for empty input or a JSON null literal; a resolved
                    // type that does not implement ICommand throws InvalidCastException here,
                    // which the general catch records.
                    var command = (ICommand) serializer.Deserialize(reader, type);

                    if (command == null)
                    {
                        Logger.Error("Failed deserializing command: " + mutation.CommandText);
                        Failed(mutation, Resources.MutationService_ApplyMutation_Deserialisierung_des_Befehls_ist_fehlgeschlagen);
                        return;
                    }
                    Logger.Debug("Handling mutation request");
                    handler.Handle(command);
                    
                    Succeded(mutation, salaryCycleId);
                    Logger.Debug("Mutation request applied");
                }
            }
            catch (ValidationException ex)
            {
                Failed(mutation, String.Format(Resources.MutationService_ApplyMutation_Validierung_fehlgeschlagen__0_, ex.Message));
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                Failed(mutation, string.Format(Resources.MutationService_ApplyMutation_Mutation_fehlgeschlagen__0_, ex.Message));
            }
        }

        protected virtual Type ResolveRequestType(IMutation mutation)
        {
            // Type.GetType returns null rather than throwing when the type is not found. For
            // example, the CommandType "A.B.Cmd" is looked up as "A.B.Cmd, MIVORIO.BIZ". Because
            // the method is virtual, a subclass can resolve types from another assembly.
            return Type.GetType(mutation.CommandType + ", MIVORIO.BIZ");
        }

        /// <summary>
        /// Returns early on a null row, leaving the model unchanged; the names differ between the
        /// two classes (FKAppliedOnSalaryCycle maps to AppliedInSalaryCycleId, Succeded to
        /// IsSucceeded), so each field is copied by hand.
        /// </summary>
        public override void MdoToModel(sal_mutation mdo, IMutation model)
        {
            if (mdo == null) return;
            base.MdoToModel(mdo, model);
            model.AppliedInSalaryCycleId = mdo.FKAppliedOnSalaryCycle;
            model.CommandText = mdo.CommandText;
            model.CommandType = mdo.CommandType;
            model.Date = mdo.Date;
            model.Note = mdo.Note;
            model.AppliedOn = mdo.AppliedOn;
            model.IsSucceeded = mdo.Succeded;
            model.Failure = mdo.Failure;
            model.FkEmployeeId = mdo.FKEmployeeId;
            model.Executed = mdo.Executed;

        }

        /// <summary>
        /// Mirrors MdoToModel field for field, so a new property has to be added in both methods or
        /// it is lost on a load or a save.
        /// </summary>
        public override void ModelToMdo(IMutation model, sal_mutation mdo)
        {
            if (model == null) return;
            base.ModelToMdo(model, mdo);
            mdo.FKAppliedOnSalaryCycle= model.AppliedInSalaryCycleId;
            mdo.CommandText = model.CommandText;
            mdo.CommandType = model.CommandType;
            mdo.Date = model.Date;
            mdo.Note = model.Note;
            mdo.AppliedOn = model.AppliedOn;
            mdo.Succeded = model.IsSucceeded;
            mdo.Failure = model.Failure;
            mdo.FKEmployeeId = model.FkEmployeeId;
            mdo.Executed = model.Executed;

        }
    }
}
