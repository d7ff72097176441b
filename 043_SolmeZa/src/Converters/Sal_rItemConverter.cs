/*
 * Turns one employee's open payroll entries into salary items for the target system. GetQuery
 * selects rows for a fixed set of wage types. Convert keeps only positive amounts whose wage type
 * has a sort key under the Stelle's Lohnstatus, and scales part-time amounts up to a full-time
 * value. The Lohnstatus set by PersonStelleConverter picks which of the three mapping tables
 * applies, and problems go into one error list shared across calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo.DB;
using ImportExportService.API.Model;

namespace SolmeZa.Converters
{
    internal class SalärItem
    {
        public int MitarbeiterId { get; set; }
        public double? Value { get; set; }
        public int Lohnart { get; set; }
    }

    internal class SalärItemConverter : IRowConverter<SalärDataItem>
    {
        readonly Action<string> _logAction;
        private readonly int _persId;
        private readonly Stelle _stelle;
        private readonly List<string> _errors = new List<string>();
        /// <summary>
        /// These are the wage types queried. Each one also has an entry in _salaryBezeichnungen,
        /// and the lookups at the log line and in GetSortKey need that entry, so a type added here
        /// without a name throws KeyNotFoundException.
        /// </summary>
        private readonly List<int> _lohnarten = new List<int>  { 1000, 1005, 1001, 6050, 6040, 5060, 1910, 1201, 3030, 6510 };

        /// <summary>
        /// The three tables differ only in the basic-wage source type: 1000 monthly, 1005 hourly
        /// and 1001 yearly, each mapping to 5001. For example, a 1005 row for a monthly-paid
        /// employee finds no entry, logs an error and is skipped.
        /// </summary>
        private readonly Dictionary<int, int> _salaryMappingsMonatslohn = new Dictionary<int, int>()
        {
            { 1000, 5001 }, //GRUNDLOHN 1OO%
            { 6050, 5012 }, //PAUSCHALE AUTO
            { 6040, 5014 }, //PAUSCHALE SPESEN
            { 5060, 5021 }, //BVG
            { 1910, 5027 }, //GARAGE
            { 1201, 5031 }, //GRATIFIKATION
            { 3030, 5032 }, //FAMILIENZULAGE
            { 6510, 5033 }  //VORSCHUSS
        };

        private readonly Dictionary<int, int> _salaryMappingsStundenlohn = new Dictionary<int, int>()
        {
            { 1005, 5001 }, //GRUNDLOHN 1OO%
            { 6050, 5012 }, //PAUSCHALE AUTO
            { 6040, 5014 }, //PAUSCHALE SPESEN
            { 5060, 5021 }, //BVG
            { 1910, 5027 }, //GARAGE
            { 1201, 5031 }, //GRATIFIKATION
            { 3030, 5032 }, //FAMILIENZULAGE
            { 6510, 5033 }  //VORSCHUSS
        };

        private readonly Dictionary<int, int> _salaryMappingsJahreslohn = new Dictionary<int, int>()
        {
            { 1001, 5001 }, //GRUNDLOHN 1OO%
            { 6050, 5012 }, //PAUSCHALE AUTO
            { 6040, 5014 }, //PAUSCHALE SPESEN
            { 5060, 5021 }, //BVG
            { 1910, 5027 }, //GARAGE
            { 1201, 5031 }, //GRATIFIKATION
            { 3030, 5032 }, //FAMILIENZULAGE
            { 6510, 5033 }  //VORSCHUSS
        };

        private readonly Dictionary<int, string> _salaryBezeichnungen = new Dictionary<int, string>()
        {
            { 1000, "Grundlohn 100%" }, //GRUNDLOHN 1OO%
            { 1001, "Grundlohn 100%" }, //GRUNDLOHN 1OO%
            { 1005, "Grundlohn 100%" }, //GRUNDLOHN 1OO%
            { 6050, "Pausch.Autospesen" }, //PAUSCHALE AUTO
            { 6040, "Pausch.Rep.Spesen" }, //PAUSCHALE SPESEN
            { 5060, "BVG Fix AN" }, //BVG
            { 1910, "Abzug G.Fz" }, //GARAGE
            { 1201, "Gratifikation" }, //GRATIFIKATION
            { 3030, "Familiezulage" }, //FAMILIENZULAGE
            { 6510, "Vorschuss" }  //VORSCHUSS
        };

        public SalärItemConverter(Stelle stelle, int persId, Action<string> logAction)
        {
            _logAction = logAction;
            _persId = persId;
            _stelle = stelle;
        }
        /// <summary>
        /// errors is assigned before the early return, so even a skipped row hands back the shared
        /// list.
        /// </summary>
        public SalärDataItem Convert(SelectStatementResultRow row, Dictionary<string, int> columnNames,
            out List<string> errors)
        {
            var betrag = System.Convert.ToDouble(row.Values[columnNames["Betrag"]]);
            var lohnartLOH = System.Convert.ToInt32(row.Values[columnNames["LohnartLOH"]]);
            var beschGrad = System.Convert.ToDouble(row.Values[columnNames["BeschGrad"]]);
            errors = _errors;
            // A sort key of 0 or less, or an amount that is not above zero, drops the row by
            // returning null. The !(betrag > 0) form also rejects NaN.
            if (GetSortKey(_stelle, lohnartLOH) <= 0 || !(betrag > 0))
            {
                return null;
            }

            // A zero or negative Beschäftigungsgrad is treated as 100, which keeps the division
            // below away from zero.
            if (beschGrad <= 0)
            {
                beschGrad = 100;
            }
                

            _logAction?.Invoke($" -> Salärposition '{_salaryBezeichnungen[lohnartLOH]}': {betrag:N2}");

            // Amounts below 100 % are scaled up to full time: 2000 at 50 % gives 2000 * 100 / 50 =
            // 4000, while 120 % leaves the amount unchanged. GetSortKey runs again here, and on
            // this path it adds no error because the first call found an entry.
            return new SalärDataItem
            {
                Value = beschGrad >= 100.0? betrag: (betrag * 100.0) / beschGrad,
                SortKey = GetSortKey(_stelle,lohnartLOH),
            };
        }

        /// <summary>
        /// Only rows with BisPeriode = 0 are selected, restricted to the employee id and the wage
        /// types in _lohnarten.
        /// </summary>
        public string GetQuery() => 
            "SELECT LohnartLOH, Betrag, BeschGrad FROM LOH_Bewegungen INNER JOIN LOH_Mitarbeiter " +
                          "ON LOH_Bewegungen.MitNrPRO = LOH_Mitarbeiter.MitNrPRO " +
                          $"WHERE LohnartLOH IN ({String.Join(",", _lohnarten)}) " +
                          $"AND LOH_Mitarbeiter.MitNrPRO = {_persId}"+
                          "AND LOH_Bewegungen.BisPeriode = 0  ";

        /// <summary>
        /// Chooses the mapping table by the codes that ConvertLohnStatus produces: 0 is monthly, 1
        /// hourly and 3 yearly. A missing status, or a wage type absent from the chosen table, adds
        /// an error and returns 0.
        /// </summary>
        private int GetSortKey(Stelle stelle, int lohnart)
        {
            if (!stelle.Lohnstatus.HasValue)
            {
                _errors.Add("Kein Lohnstatus bekannt, SalärData '" + _salaryBezeichnungen[lohnart] + "' auf 0");
                return 0;
            }

            switch (stelle.Lohnstatus.Value)
            {
                case 0: //Monatslohn
                    if (_salaryMappingsMonatslohn.TryGetValue(lohnart, out int daySortKey))
                    {
                        return daySortKey;
                    }
                    _errors.Add("Kein Eintrag gefunden für  '" + _salaryBezeichnungen[lohnart] + "' -> 0");
                    return 0;
                case 1: //Stundenlohn
                    if (_salaryMappingsStundenlohn.TryGetValue(lohnart, out int hourSortKey))
                    {
                        return hourSortKey;
                    }
                    _errors.Add("Kein Eintrag gefunden '" + _salaryBezeichnungen[lohnart] + "' -> 0");
                    return 0;
                case 3: //Jahreslohn
                    if (_salaryMappingsJahreslohn.TryGetValue(lohnart, out int yearSortKey))
                    {
                        return yearSortKey;
                    }
                    _errors.Add("Kein Eintrag gefunden '" + _salaryBezeichnungen[lohnart] + "' -> 0");
                    return 0;
                // Any other status value, such as 2, returns 0 without adding an error.
                default:
                    return 0;
            }
        }
        
    }
}
