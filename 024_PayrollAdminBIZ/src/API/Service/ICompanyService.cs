/*
 * Service contract for companies: fetch the default, one by key or all, the last two also as
 * cancellable tasks. It also saves, deletes and creates New companies, copies fields both ways
 * between AdmCompany and ICompany, removes a license and checks serial numbers.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ADM.DAL.Mdo;
using Payroll.LicenseService;

namespace PayrollAdminBIZ.API.Service
{
    public interface ICompanyService
    {
        PayrollAdminBIZ.API.Model.ICompany GetDefault();

        PayrollAdminBIZ.API.Model.ICompany Get(int key);

        Task<PayrollAdminBIZ.API.Model.ICompany> GetAsync(int key, System.Threading.CancellationToken cancellationToken);

        List<PayrollAdminBIZ.API.Model.ICompany> GetAll();

        Task<List<PayrollAdminBIZ.API.Model.ICompany>> GetAllAsync(System.Threading.CancellationToken cancellationToken);

        void Delete(PayrollAdminBIZ.API.Model.ICompany t);

        void Save(PayrollAdminBIZ.API.Model.ICompany t);

        void MdoToModel(AdmCompany mdo, Model.ICompany model);

        void ModelToMdo(Model.ICompany model, AdmCompany mdo);

        Model.ICompany New();

        void DeleteLicense(Model.ICompany model);

        /// <summary>
        /// companyId is nullable, so the check can run without a company.
        /// </summary>
        bool CheckSerialNumbers(LicenseModel model, int? companyId);
    }
}
