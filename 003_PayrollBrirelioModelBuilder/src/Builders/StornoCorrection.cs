using NLog;
using Payroll.Model.API;
using Payroll.Brirelio.Model;
using Payroll.Brirelio.ModelBuilder.API;
using Payroll.Brirelio.ModelBuilder.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;

namespace Payroll.Brirelio.ModelBuilder.Builders
{
    internal class StornoCorrection
    {
        readonly IBrirelioDataProvider _dataProvider;
        readonly IEmployeeHistory _employee;
        readonly IEmployeeTaxAtSourceHistory _qstHistory;
        AdditionalParticularsType _additionalParticulars;

        TaxAtSourceCurrentType _taxAtSourceCurrentType;

        List<CorrectionConfirmedType> _corrections;

        static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Builds the salary specifications of the TaxAtSource
        /// </summary>
        /// <param name="dataProvider"></param>
        /// <param name="employee"></param>
        /// <param name="qstHistory"></param>
        public StornoCorrection(IBrirelioDataProvider dataProvider, IEmployeeHistory employee,
            IEmployeeTaxAtSourceHistory qstHistory)
        {
            _employee = employee;
            _dataProvider = dataProvider;
            _qstHistory = qstHistory;
        }

        /// <summary>
        /// Builds the tax at source salary specifications.
        /// </summary>
        /// <returns></returns>
        public List<TaxAtSourceSalaryType> Build()
        {
            var qstInsurance = _dataProvider.GetVersicherungen().FirstOrDefault(x =>
                LohncodePerson.QST == x.VersType && x.Canton == _qstHistory.Canton);
            if (qstInsurance == null)
            {
                _dataProvider.AddValidationError(
                    ErrorSource.Employee(_employee.Employee),
                    string.Format(Properties.Resources.StornoCorrection_Build_Keine_QST_Versicherung_gefunden_für_Kanton__0__,
                        _qstHistory.Canton.Description()),
                    ErrorSource.QST(null));
                return new List<TaxAtSourceSalaryType>();
            }

            if (_qstHistory.TaxAtSourceBranch == null)
            {
                _dataProvider.AddValidationError(
                    ErrorSource.Insurance,
                    string.Format(Properties.Resources.QstSalaryBuilder_Build_Keine_Filiale_für_Canton__0__gesetzt_, _qstHistory.Canton.GetDescription()),
                    ErrorPath.Person.QST);
                return null;
            }

            var model = new TaxAtSourceSalaryType
            {
                // TAS salaries have the same institutionIDRef as the
                // regular salaries since they are a mutation of their respective salary
                institutionIDRef =
                    _dataProvider.GetInstitutionIDRef(
                        new AdresseeReference(
                            InstitutionIDProvider.IdRefType.QST,
                            qstInsurance.Id,
                            qstInsurance).AddTasBranch(_qstHistory.TaxAtSourceBranch.Value)),
                AdditionalParticulars = _additionalParticulars,
                CurrentMonth = $"{_dataProvider.InputParams.Date.End:yyyy-MM}",
                Current = _taxAtSourceCurrentType,
                TaxAtSourceCanton = TypeConverters.ConvertCanton(_qstHistory.Canton).GetValueOrDefault(),
                TaxAtSourceMunicipalityID = _qstHistory.Locality?.MunicipalityNr ?? -1,
                CorrectionConfirmed = _corrections?.ToArray()
            };
            return model.AsList();
        }

        /// <summary>
        /// Type of 'correction confirmed' correction (message from the TAS works office 
        /// to the source taxation office employer by institution number).
        /// </summary>
        /// <param name="corrections"></param>
        public StornoCorrection UseCorrectionsConfirmed(List<CorrectionConfirmedType> corrections)
        {
            _corrections = corrections;
            return this;
        }

        /// <summary>
        /// Content of the D_AdditionalParticulars (message type “Correction Confirmed”).
        /// </summary>
        /// <param name="additionalParticulars"></param>
        public StornoCorrection UseParticulars(AdditionalParticularsType additionalParticulars)
        {
            _additionalParticulars = additionalParticulars;
            return this;
        }

        /// <summary>
        /// Content complementary to the D_TaxAtSourceCurrent dataset (message type “Correction Confirmed”).
        /// </summary>
        /// <param name="taxAtSourceCurrent"></param>
        public StornoCorrection UseTaxAtSourceCurrentType(TaxAtSourceCurrentType taxAtSourceCurrent)
        {
            _taxAtSourceCurrentType = taxAtSourceCurrent;
            return this;
        }
    }
}
