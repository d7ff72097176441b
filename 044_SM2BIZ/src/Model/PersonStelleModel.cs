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

        public PersStruct Person { get; set; }

        public StelleStruct Stelle { get; set; }

        public MitQstCodeHistoryModel QstCodeHistory { get; set; }
    }
}
