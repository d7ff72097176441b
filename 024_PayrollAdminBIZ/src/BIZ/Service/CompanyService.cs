/*
 * Maps AdmCompany records to ICompany models and adds licence data decoded by ILicenseManagerV2
 * and the active employee count from IClientService. Reading the default company can write to the
 * database: if it has no licence bytes, the licence is read through LicenseFileReader, converted
 * back to bytes and saved on the record. On the way back only name, default flag and raw licence
 * bytes are stored, so every other licence field is worked out again on each read. DeleteLicense
 * clears the licence of a company that is not the default. CheckSerialNumbers reports whether a
 * licence is already held by another company.
 */
using ADM.DAL.Mdo;
using Commons.API.DAL;
using Commons.API.Service;
using Commons.Service;
using DevExpress.Xpo;
using NLog;
using Payroll.LicenseService;
using Payroll.LicenseService.API;
using Payroll.LicenseService.Readers;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.BIZ.Model;
using PayrollAdminBIZ.DAL.API;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace PayrollAdminBIZ.BIZ.Service
{
    internal class CompanyService : BaseModelService<AdmCompany, ICompany>, ICompanyService
    {
        private readonly ILicenseManagerV2 _licenseManager;
        private readonly IClientService _clientService;
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        public CompanyService(IConnectionProvider provider, ICompanyDao dao, ILicenseManagerV2 licenseManager, IClientService clientService) : base(provider, dao)
        {
            _licenseManager = licenseManager;
            _clientService = clientService;
        }

        public override void MdoToModel(AdmCompany mdo, ICompany model)
        {
            if (mdo == null) return;
            base.MdoToModel(mdo, model);
            model.Name = mdo.Name;
            // The licence is loaded from the file only for the default company and only when its
            // licence is null or zero length. Save persists it at once, so later reads skip the
            // file. If ReadOldLicense fails it returns null, the record keeps no licence, and the
            // file is read again on the next mapping.
            if (mdo.Default)
            {
                if (mdo.License == null || mdo.License.Length == 0)
                {
                    mdo.License = ReadOldLicense(); 
                    mdo.Save();
                }
            }
            // ReadLicense also runs when License is null, and license may then be null. The
            // null-conditionals below give a person number of 0, no valid-until date and IsDemo
            // true when no licence was decoded.
            var (license, licenseCheck) = _licenseManager.ReadLicense(mdo.License);
            model.LicenseStatus = licenseCheck.Status;
            model.LicensePersonNumber = license?.AnzahlPersonen ?? 0;
            model.LicenseValidUntil = license?.GueltigBis;
            // Relies on the base mapping having set Id; a null Id throws InvalidOperationException
            // here.
            model.CurrentActiveEmployees = _clientService.GetSumOfActiveEmployeesByCompanyId(model.Id.Value);
            model.IsDefault = mdo.Default;
            model.RawLicense = mdo.License;
            model.LicensedTo = license?.LizenzNehmer.SecureTrim();
            model.SerialNumber = license?.SerienNr.SecureTrim();
            model.IsDemo = license?.Demo ?? true;

        }

        /// <summary>
        /// The same converter is passed to the file reader and used to turn the result back into
        /// bytes. On failure the error is logged and null is returned.
        /// </summary>
        private static byte[] ReadOldLicense()
        {
            Logger.Debug("Reading old license");
            var converter = new LicenseConverter();
            var result = new LicenseFileReader(converter, new Commons.Service.AppInfoService()).ReadLicense();
            if (result.IsSuccess)
            {
                return converter.WriteLicenseBytes(result.Result);
            }

            Logger.Error($"Error reading old license:{result.Error.ErrorType}:{result.Error.ErrorMessage}");
            return null;
        }

        /// <summary>
        /// Returns without doing anything for a null model, the default company, a model without
        /// Id, or an Id with no stored record. The record is changed directly rather than through
        /// ModelToMdo, so the passed model's RawLicense keeps its old value.
        /// </summary>
        public void DeleteLicense(ICompany model)
        {
            if (model == null) return;
            if (model.IsDefault) return;
            var session = ConnectionProvider.GetSession();
            if (!model.Id.HasValue) return;
            var company = Dao.Get(session, model.Id.Value);
            if (company == null) return;
            company.License = null;
            company.Save();
        }

        /// <summary>
        /// Only these three fields are persisted; status, seat count, licensee, serial number and
        /// demo flag are decoded again from RawLicense on read.
        /// </summary>
        public override void ModelToMdo(ICompany model, AdmCompany mdo)
        {
            if (model == null) return;
            base.ModelToMdo(model, mdo);
            mdo.Name = model.Name;
            mdo.Default = model.IsDefault;
            mdo.License = model.RawLicense;
        }
        /// <summary>
        /// Loads and maps every company, which decodes each licence and counts each company's
        /// employees, then returns the first one with IsDefault, or null if none has it.
        /// </summary>
        public ICompany GetDefault()
        {
            return GetModels(ConnectionProvider.GetSession()).FirstOrDefault( x => x.IsDefault);
        }
        public ICompany Get(int key)
        {
            var session = ConnectionProvider.GetSession();
            return GetModel(session, key);
        }
        public List<ICompany> GetAll()
        {
            var session = ConnectionProvider.GetSession();
            return GetModels(session);
        }
        public Task<ICompany> GetAsync(int key, CancellationToken cancellationToken)
        {
            var session = ConnectionProvider.GetSession();
            return GetModelAsync(session, key, cancellationToken);
        }
        public Task<List<ICompany>> GetAllAsync(CancellationToken cancellationToken)
        {
            var session = ConnectionProvider.GetSession();
            return GetModelsAsync(session, cancellationToken);
        }
        public void Save(ICompany t)
        {
            Logger.Debug($"Saving  {typeof(ICompany)} {t}");
            var session = ConnectionProvider.GetCurrentSession();
            Save(session, t);
        }
        public void Delete(ICompany t)
        {
            Logger.Debug($"Deleting  {typeof(ICompany)} {t}");
            var session = ConnectionProvider.GetCurrentSession();
            Delete(session, t);
        }

        public override ICompany New()
        {
            return new Company();
        }

        /// <summary>
        /// True means no conflict, and a null model counts as no conflict. The company being edited
        /// is left out of the comparison, so it can keep its own licence. For example, if company 3
        /// holds serial S for licensee L, checking S and L with companyId 3 gives true and with
        /// companyId 5 gives false. With companyId null, every company that has an Id takes part in
        /// the comparison.
        /// </summary>
        public bool CheckSerialNumbers(LicenseModel model, int? companyId)
        {
            Logger.Debug("Checking Serial Numbers..");
            if (model == null) return true;
            return !GetAll().Any(x => x.Id != companyId && x.SerialNumber == model.SerienNr && x.LicensedTo == model.LizenzNehmer);
        }
    }
}
