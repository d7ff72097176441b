using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Reads and saves the client's captions (sal_feldbez).
    /// </summary>
    public class Feldbez
    {
        /// <summary>Field number of salary field 1 (SalaerFeld1) minus one.</summary>
        private const int SalaryFieldBase = 2600;

        /// <summary>Salary fields of a position: SalaerFeld1..SalaerFeld99.</summary>
        private const int SalaryFieldLast = 2699;

        /// <summary>The caption of the field in the current language, empty when the field has none.</summary>
        public static string FeldBezText(int feldNr)
        {
            return new Feldbez().Get(feldNr)?.GetBezeichnung() ?? string.Empty;
        }

        public sal_feldbez Get(int feldNr)
        {
            return XpoDefault.Session.Query<sal_feldbez>().FirstOrDefault(x => x.FeldNr == feldNr);
        }

        public void Save(sal_feldbez feldbez)
        {
            feldbez.Save();
        }

        /// <summary>The captions of the salary fields of a position, by field number.</summary>
        public List<sal_feldbez> GetCustomSalaryLabels()
        {
            return XpoDefault.Session.Query<sal_feldbez>()
                .Where(x => x.FeldNr > SalaryFieldBase && x.FeldNr <= SalaryFieldLast)
                .OrderBy(x => x.FeldNr)
                .ToList();
        }

        /// <summary>The salary field captions by the grid field name that shows the field (SalaerFeld1 for 2601).</summary>
        public Dictionary<string, sal_feldbez> GetSalaryLabelMappings()
        {
            return GetCustomSalaryLabels().ToDictionary(x => "SalaerFeld" + (x.FeldNr - SalaryFieldBase), x => x);
        }
    }
}
