using System.Linq;
using Payroll.Model;

namespace SM2.BIZ.Model
{
    /// <summary>
    /// What the personnel pages edit together: the employee, the position shown and the current
    /// withholding-tax code history row.
    /// </summary>
    public class PersonStelleModel
    {
        public PersonStelleModel()
        {
        }

        public PersonStelleModel(PersStruct person, StelleStruct stelle, MitQstCodeHistoryModel qstCodeHistory)
        {
            Person = person;
            Stelle = stelle;
            QstCodeHistory = qstCodeHistory;
        }

        /// <summary>
        /// The stored employee, position and withholding-tax history row of the models the ELM declarations (003) build, for
        /// their checks (PersonStelleValidator).
        /// </summary>
        public PersonStelleModel(Payroll.Model.API.IEmployee employee, Payroll.Model.API.IEmployment employment, Payroll.Model.API.IEmployeeTaxAtSourceHistory qstHistory)
        {
            Person = employee == null ? null : Mitarbeiter.Data(employee.Id);
            Stelle = employment == null ? null : new MitarbeiterStelle().ByPks(new[] { employment.Id }).FirstOrDefault();
            var qstRow = qstHistory == null ? null : DevExpress.Xpo.XpoDefault.Session.GetObjectByKey<sal_mitarbQstCodeHist>(qstHistory.Id);
            QstCodeHistory = qstRow == null ? null : new Dao.MitarbQstCodeHistDao().ToModel(qstRow);
        }

        public PersStruct Person { get; set; }

        public StelleStruct Stelle { get; set; }

        public MitQstCodeHistoryModel QstCodeHistory { get; set; }
    }
}
