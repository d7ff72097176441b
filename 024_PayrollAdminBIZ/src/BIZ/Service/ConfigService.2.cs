/*
 * Maps configuration records to IConfigItem models and gives access to values by key. Text fields
 * are trimmed when read into a model but written back as given, so spaces around a value entered
 * in a model reach the database. Reads by id open a session with GetSession, while Save, Delete
 * and the key-value methods use GetCurrentSession.
 */
using ADM.DAL.Mdo;
using Commons.API.DAL;
using Commons.API.Service;
using Commons.Service;
using DevExpress.Xpo;
using NLog;
using Payroll.DataAccess.Internals;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.BIZ.Model;
using PayrollAdminBIZ.DAL.API;


namespace PayrollAdminBIZ.BIZ.Service
{
	internal class ConfigService : BaseModelService<AdmConfig, IConfigItem>, IConfigService
	{
		private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

		public ConfigService(IConnectionProvider provider, IConfigDao dao) : base(provider, dao) 
		{
		}

		public override void MdoToModel(AdmConfig mdo, IConfigItem model) 
		{
			if (mdo == null)
				return;

			base.MdoToModel(mdo, model);

			// SecureTrim keeps null as null, so a missing Bezeichnung stays null rather than
			// becoming empty.
			model.Value = Utils.SecureTrim(mdo.Value);
			model.Key = Utils.SecureTrim(mdo.Key);
			model.Bezeichnung0 = Utils.SecureTrim(mdo.Bezeichnung0);
			model.Bezeichnung1 = Utils.SecureTrim(mdo.Bezeichnung1);
			model.Bezeichnung2 = Utils.SecureTrim(mdo.Bezeichnung2);
			model.Bezeichnung3 = Utils.SecureTrim(mdo.Bezeichnung3);
		}

		public override void ModelToMdo(IConfigItem model, AdmConfig mdo) 
		{
			if (model == null)
				return;
			base.ModelToMdo(model, mdo);

			// No trimming happens here, but a value that is read, trimmed and saved again loses
			// its outer spaces.
			mdo.Value = model.Value;
			mdo.Key = model.Key;
			mdo.Bezeichnung0 = model.Bezeichnung0;
			mdo.Bezeichnung1 = model.Bezeichnung1;
			mdo.Bezeichnung2 = model.Bezeichnung2;
			mdo.Bezeichnung3 = model.Bezeichnung3;
		}

		public new IConfigItem Get(int key)
		{
			Logger.Debug($"Get {typeof(IConfigItem)} by Id:{key}");
			return GetModel(ConnectionProvider.GetSession(), key);
		}

		public new List<IConfigItem> GetAll()
		{
			Logger.Debug($"Get all  {typeof(IConfigItem)}");
			return GetModels(ConnectionProvider.GetSession());
		}

		public new Task<IConfigItem>  GetAsync(int key, CancellationToken cancellationToken)
		{
			return GetModelAsync(ConnectionProvider.GetSession(), key, cancellationToken);
		}
		public new Task<List<IConfigItem>> GetAllAsync(CancellationToken cancellationToken)
		{
			return GetModelsAsync(ConnectionProvider.GetSession(), cancellationToken);
		}

        public new void Save(IConfigItem t)
        {
            Logger.Debug($"Saving  {typeof(IConfigItem)} {t}");
			Save(ConnectionProvider.GetCurrentSession(), t);
        }

        public new void Delete(IConfigItem t)
        {
            Logger.Debug($"Deleting  {typeof(IConfigItem)} {t}");
			Delete(ConnectionProvider.GetCurrentSession(), t);
        }

		/// <summary>
		/// New items start as plain ConfigItem instances and are stored only when passed to Save.
		/// </summary>
		public override IConfigItem New()
		{
			return new ConfigItem();
		}

		public string GetValue(string key)
		{
			Logger.Debug($"{typeof(IConfigItem)} Getting value by Key {key}  {typeof(IConfigItem)}");
			// The cast holds because the constructor only accepts an IConfigDao. Lookup by key is
			// left to that dao.
			return ((IConfigDao)Dao).GetValue(ConnectionProvider.GetCurrentSession(), key);
		}

		/// <summary>
		/// Writes through the dao on the current session, the same one Save uses.
		/// </summary>
		public void SaveValue(string key, string value)
		{
			Logger.Debug($"{typeof(IConfigItem)} Saving value by Key {key}  {typeof(IConfigItem)}");
			((IConfigDao)Dao).SaveValue(ConnectionProvider.GetCurrentSession(), key, value);
		}
	}
}
