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

        /// <summary>Saves the captions of the editor's copy into the field's row (made when the field has none).</summary>
        public void Save(FelbezStru feldbez)
        {
            var row = Get(feldbez.FeldNr) ?? new sal_feldbez(XpoDefault.Session) { FeldNr = feldbez.FeldNr };
            row.Bezeichnung0 = feldbez.Bezeichnung0;
            row.Bezeichnung1 = feldbez.Bezeichnung1;
            row.Bezeichnung2 = feldbez.Bezeichnung2;
            row.Bezeichnung3 = feldbez.Bezeichnung3;
            row.Save();
        }

        /// <summary>The field's captions as an editable copy; an empty copy for a field without captions.</summary>
        public FelbezStru GetStru(int feldNr)
        {
            return (FelbezStru)Get(feldNr) ?? new FelbezStru { FeldNr = feldNr };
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

    /// <summary>A copy of a field's captions (sal_feldbez) for an editor; saved back with Feldbez.Save.</summary>
    public class FelbezStru : Commons.API.i18n.I18nBezeichnung
    {
        public int FeldNr { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }

        public static implicit operator FelbezStru(sal_feldbez row)
        {
            return row == null ? null : new FelbezStru
            {
                FeldNr = row.FeldNr,
                Bezeichnung0 = row.Bezeichnung0,
                Bezeichnung1 = row.Bezeichnung1,
                Bezeichnung2 = row.Bezeichnung2,
                Bezeichnung3 = row.Bezeichnung3
            };
        }
    }
}
