/*
 * Maps stored companies to ICompany models and back, adding data decoded from each company's
 * licence and the active-employee total from the client service. Every read path goes through
 * MdoToModel, including Get, GetAll, GetDefault and CheckSerialNumbers. So reading a company also
 * reads its licence and can write to the database. Reads open a session with GetSession, while
 * Save and Delete use GetCurrentSession.
 */
using ADM.DAL.Mdo;
using Commons.API.DAL;
using Commons.API.Service;
using Commons.OperationResult;
using Commons.Service;
using DevExpress.Xpo;
using NLog;
using Payroll.DataAccess.Internals;
using Payroll.LicenseService;
using Payroll.LicenseService.API;
using Payroll.LicenseService.Readers;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.BIZ.Model;
using PayrollAdminBIZ.DAL.API;


namespace PayrollAdminBIZ.BIZ.Service
{
	internal class CompanyService : BaseModelService<AdmCompany, ICompany>, ICompanyService
	{
		private readonly ILicenseManagerV2 _licenseManager;
		private readonly IClientService _clientService;

		public CompanyService(
			IConnectionProvider provider, 
			ICompanyDao dao, 
			ILicenseManagerV2 licenseManager,
			IClientService clientService) : base(provider, dao) 
		{
			_licenseManager = licenseManager;
			_clientService = clientService;
		}

		/// <summary>
		/// model.Id must have a value once the base mapping has run, because Id.Value further down
		/// throws otherwise.
		/// </summary>
		public override void MdoToModel(AdmCompany mdo, ICompany model) 
		{
			if (mdo == null)
				return;

			base.MdoToModel(mdo, model);

			model.Name = mdo.Name;

			// A default company without licence bytes takes its licence from the old licence file
			// and saves it on the record. If that read fails, null is stored, and the file is
			// tried again on the next mapping.
			if (mdo.Default && (mdo.License == null || mdo.License.Length == 0))
			{
				mdo.License = ReadOldLicense();
				mdo.Save();
			}

			var licResult = _licenseManager.ReadLicense(mdo.License);
			var lic = licResult.Item1;
			var res = licResult.Item2;

			model.LicenseStatus = res.Status;
			// When no licence is decoded, the person count is 0, the expiry is null and IsDemo
			// falls back to true.
			model.LicensePersonNumber = lic?.AnzahlPersonen ?? 0;
			model.LicenseValidUntil = lic?.GueltigBis;

			model.CurrentActiveEmployees = _clientService.GetSumOfActiveEmployeesByCompanyId(model.Id.Value);

			model.IsDefault = mdo.Default;
			model.RawLicense = mdo.License;
			model.LicensedTo = lic?.LizenzNehmer.SecureTrim();
			model.SerialNumber = lic?.SerienNr.SecureTrim();
			model.IsDemo = lic?.Demo ?? true;
		}


		static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
		private static byte[] ReadOldLicense()
		{
			Logger.Debug("Reading old license");

			// The converter handed to the reader also turns the read result into the byte form
			// stored on the company.
			var converter = new LicenseConverter();
			var reader = new LicenseFileReader(converter,new AppInfoService());

			var res = reader.ReadLicense();
			if (res.IsSuccess)
			{
				return converter.WriteLicenseBytes(res.Result);
			}

			Logger.Error($"Error reading old license:{res.Error.ErrorType}:{res.Error.ErrorMessage}");
			return null;
		}

		/// <summary>
		/// Clears the stored licence. Does nothing for a null model, the default company, a model
		/// without an Id, or a record that is not found.
		/// </summary>
		public void DeleteLicense(ICompany model)
		{
			if(model == null)
				return;
			if(model.IsDefault)
				return;

			var session = ConnectionProvider.GetSession();
			if(!model.Id.HasValue)
				return;

			var mdo = Dao.Get(session, model.Id.Value);
			if(mdo == null)
				return;

			mdo.License = null;
			mdo.Save();
		}

		public override void ModelToMdo(ICompany model, AdmCompany mdo) 
		{
			if (model == null)
				return;
			base.ModelToMdo(model, mdo);

			mdo.Name = model.Name;
			mdo.Default = model.IsDefault;
			mdo.License = model.RawLicense;
		}

		public ICompany GetDefault() 
		{
			// Loads and maps every company, licence reading included, and returns the first one
			// flagged as default, or null.
			return GetModels(ConnectionProvider.GetSession()).FirstOrDefault(x => x.IsDefault);
		}

		public new ICompany Get(int key)
		{
			return GetModel(ConnectionProvider.GetSession(), key);
		}
		public new List<ICompany> GetAll()
		{
			return GetModels(ConnectionProvider.GetSession());
		}
		public new Task<ICompany>  GetAsync(int key, CancellationToken cancellationToken)
		{
			return GetModelAsync(ConnectionProvider.GetSession(), key, cancellationToken);
		}
		public new Task<List<ICompany>> GetAllAsync(CancellationToken cancellationToken)
		{
			return GetModelsAsync(ConnectionProvider.GetSession(), cancellationToken);
		}
        public new void Save(ICompany t)
        {
            Logger.Debug($"Saving  {typeof(ICompany)} {t}");
			Save(ConnectionProvider.GetCurrentSession(), t);
        }

        public new void Delete(ICompany t)
        {
            Logger.Debug($"Deleting  {typeof(ICompany)} {t}");
			Delete(ConnectionProvider.GetCurrentSession(), t);
        }

		public override ICompany New()
		{
			return new Company();
		}

		public bool CheckSerialNumbers(LicenseModel model, int? companyId)
		{
			Logger.Debug("Checking Serial Numbers..");

			// A null licence model always passes. companyId excludes the company being edited. For
			// example, if company 1 holds serial S and licensee L, a check for S and L returns
			// true for companyId 1 but false for 2 or for null. Company values were trimmed by
			// MdoToModel, while the model's values are compared as given.
			if (model == null)
				return true;

			//true when no other company holds a license with the same serial number and licensee
			return !GetAll().Any(x => 
					x.Id != companyId 
					&& x.SerialNumber == model.SerienNr 
					&& x.LicensedTo == model.LizenzNehmer);
		}
	}
}
