/*
 * Supplies insurance, tax-at-source and employment data to the model builder as one part of the
 * partial data provider. Several lookups first read per-employee caches held in fields (AHV, BVG
 * and FAK history mappings, change lists) and fall back to DAO or raw SQL queries when the cache
 * has nothing. Date-based lookups keep the entries whose period contains, or whose accounting date
 * precedes, the given date and take the latest one. A missing AHV or BVG assignment is recorded
 * through AddValidationError and the method returns null. The EA-relevant insurance lists gather
 * history rows for a selection of employees, drop rows without an insurance key and duplicate
 * keys, then load and convert each insurance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Commons;
using Payroll.Model.API;
using Payroll.Model;
using Payroll.Model.Impl;
using Payroll.DataAccess;
using SM2.BIZ.Model;
using DevExpress.Xpo;
using Commons.Properties;
using SM2.BIZ;
using Payroll.Brirelio.ModelBuilder.Model;
using DevExpress.Xpo.DB;
using Payroll.Brirelio.ModelBuilder.API;
using Payroll.Brirelio.ModelBuilder.Properties;

namespace Payroll.Brirelio.ModelBuilder
{
    public partial class BrireLioDataProvider : IBrirelioDataProvider
    {
        /// <summary>
        /// Returns the tax-at-source history in effect at the date: the cached entry with the
        /// latest salary cycle accounting date not after the date. If the employee has no cached
        /// entries, or all of them are later than the date, the DAO's current or last known record
        /// is converted instead.
        /// </summary>
        private IEmployeeTaxAtSourceHistory CreateHistoryFromLastEntry(int mitarbeiterKey, DateTime date)
        {
            var qstHists = _qstCodeHist.Get(mitarbeiterKey);
            if (qstHists.IsNullOrEmpty())
            {
                Logger.Debug($"No QstCodeHistory found for mitarbeiter: {mitarbeiterKey}");
                var mitarbeiterQstCodeHist = _mitarbQstCodeHistDao.GetCurrentOrLastKnown(mitarbeiterKey);
                return _modelConverter.Convert(mitarbeiterQstCodeHist);
            }

            // With accounting dates on days 10, 20 and 30 of a month and a date of day 25, the
            // filter keeps days 10 and 20, and the ascending sort makes LastOrDefault return the
            // day 20 entry.
            var qstHist = qstHists.Where(x => x.SalaryCycle.AccountingDate <= date).OrderBy(x => x.SalaryCycle.AccountingDate).LastOrDefault();

            if (qstHist != null)
            {
                return new EmployeeTaxAtSourceHistory(qstHist);
            }

            Logger.Debug($"No QstCodeHistory found for mitarbeiter: {mitarbeiterKey} and  {date:yyyy-MM-dd}");
            var currentOrLastKnown = _mitarbQstCodeHistDao.GetCurrentOrLastKnown(mitarbeiterKey);
            return _modelConverter.Convert(currentOrLastKnown);
        }

        /// <summary>
        /// A cached AHV entry whose period contains the date wins; LastOrDefault takes the last
        /// match in cached list order, without sorting. The null-conditional covers employees with
        /// no cache entry. Otherwise an entry is built from the salary code history valid at the
        /// date and its AHV mapping, using that history's From and Till as the period.
        /// </summary>
        public MitarbeiterVersHistory GetAHV(int mitarbKey, DateTime date)
        {
            var ahvHists = _ahvHistPerSMappings.Get(mitarbKey);

            var data = ahvHists?.LastOrDefault(x => date.InRange(x.Period.Start, x.Period.End));
            if (data != null)
            {
                return data;
            }
            var sclData = GetSalaryCodeHistory(mitarbKey, date);
            var versicherung = GetInsurance(sclData?.Id, LohncodePerson.AHV);
            // Reached both when no salary code history exists (its null Id makes GetInsurance
            // return null) and when the history has no AHV mapping, so sclData is non-null below.
            if (versicherung == null)
            {
                var mitarbeiter = _modelConverter.Convert(LoerCache.MitarbeiterData(mitarbKey));
                Logger.Error($"Keine AHV auf Mitarbeiter {mitarbeiter} gesetzt");
                AddValidationError(ErrorSource.Employee(mitarbeiter),
                    string.Format(Commons.Properties.Resources.BrireLioDataProvider_GetAHV_Keine_AHV_auf_Mitarbeiter__0__gesetzt, mitarbeiter),
                    ErrorPath.Person.Versicherung_AHV);

                return null;
            }

            return new MitarbeiterVersHistory()
            {
                VersKey = versicherung.Id,
                MitarbeiterKey = mitarbKey,
                Period = new Range<DateTime?>()
                {
                    Start = sclData.From,
                    End = sclData.Till,
                }
            };
        }

        /// <summary>
        /// Unlike GetAHV there is no fallback to the salary code history; two different validation
        /// errors separate "no BVG history at all" from "none covering this date". Among covering
        /// entries, the one with the latest start wins.
        /// </summary>
        public MitarbeiterVersHistory GetBVG(int mitarbKey, DateTime date)
        {
            var bvgHists = _bvgHistPerSMappings.Get(mitarbKey);
            if (bvgHists.IsNullOrEmpty())
            {
                AddValidationError(ErrorSource.Employee(GetMitarbeiter(mitarbKey)), Brirelio.ModelBuilder.Properties.Resources.BrireLioDataProvider_GetBVG_BVG_nicht_gesetzt, ErrorPath.Person.Versicherung_BVG);
                return null;
            }

            var data = bvgHists.Where(x => date.InRange(x.Period)).OrderBy(x => x.Period.Start).LastOrDefault();
            if (data == null)
            {
                AddValidationError(ErrorSource.Employee(GetMitarbeiter(mitarbKey)), string.Format(Brirelio.ModelBuilder.Properties.Resources.BrireLioDataProvider_GetBVG_BVG_nicht_gesetzt_am_Datum__0__dd_MM_yyyy_, date), ErrorPath.Person.Versicherung_BVG);
                return null;
            }

            return data;
        }

        /// <summary>
        /// Employees missing from the BVG cache are filled in from salary code history, see
        /// GetBVGHist. ToList is needed because ConvertAll is a List method.
        /// </summary>
        public List<IInsurance> GetBvgEARelevanteVersicherungen(List<int> mitSelection)
        {
            return GetBVGHist(mitSelection)
                .Where(x => x.VersKey.HasValue)
                .FilterDuplicates(x => x.VersKey)
                .Select(x => _versicherungDao.ByPk(x.VersKey.Value))
                .ToList()
                .ConvertAll(x => _modelConverter.Convert(x));
        }

        public List<IInsurance> GetAhvEARelevanteVersicherungen(List<int> mitSelection)
        {
            return GetAHVHist(mitSelection)
                .Where(x => x.VersKey.HasValue)
                .FilterDuplicates(x => x.VersKey)
                .Select(x => _versicherungDao.ByPk(x.VersKey.Value))
                .ToList()
                .ConvertAll(x => _modelConverter.Convert(x));
        }

        /// <summary>
        /// Opens its own XPO Session for the insurance loads; ToList runs inside the using block so
        /// every ByPk call completes before the session is disposed. GetFakHist has no fallback, so
        /// employees absent from the FAK cache contribute nothing.
        /// </summary>
        public List<IInsurance> GetFakEARelevanteVersicherungen(List<int> mitSelection)
        {
            using (var session = new Session())
            {
                return GetFakHist(mitSelection)
                    .Where(x => x.VersKey.HasValue)
                    .FilterDuplicates(x => x.VersKey)
                    .Select(x => _versicherungDao.ByPk(session, x.VersKey.Value))
                    .ToList()
                    .ConvertAll(x => _modelConverter.Convert(x));
            }
        }

        public DateTime? GetValidFrom(IInsurance versicherung)
        {
            //sucht die erste Zeitachse 
            var timeLine = _versicherungsHistoryDao.GetFirstTimeLine(versicherung.Id);

            //falls keine Zeitachse vorhanden ist, nimm die erste Abrechnungsperiode
            return timeLine ?? _lohnlaufDao.GetFirstAbrechnungsDatum();

        }

        /// <summary>
        /// Concatenates the cached FAK histories of the selected employees; employees without a
        /// cache entry are skipped, and an employee listed twice adds its history twice.
        /// </summary>
        private List<MitarbeiterVersHistory> GetFakHist(List<int> mitSelection)
        {
            var cache = _fakHistPerSMappings.GetCache();
            var result = new List<MitarbeiterVersHistory>();

            foreach (var mit in mitSelection)
            {
                if (cache.TryGetValue(mit, out var hist))
                {
                    result.AddRange(hist);
                }
            }
            return result;
        }

        private List<MitarbeiterVersHistory> GetAHVHist(List<int> mitSelection)
        {
            var cache = _ahvHistPerSMappings.GetCache();
            var result = new List<MitarbeiterVersHistory>();

            foreach (var mit in mitSelection)
            {
                if (cache.TryGetValue(mit, out var hist))
                {
                    result.AddRange(hist);
                }
                else
                {
                    // Fallback for employees not in the AHV cache: histories are derived from
                    // salary code history rows mapped with the AHV control.
                    var list = GetVersicherungHistFromLohncodeHistory(mit, Commons.Extensions.AsList(LohncodePerson.AHV));
                    result.AddRange(list);
                }
            }
            return result;
        }

        private List<MitarbeiterVersHistory> GetBVGHist(List<int> mitSelection)
        {
            var cache = _bvgHistPerSMappings.GetCache();
            var result = new List<MitarbeiterVersHistory>();

            foreach (var mit in mitSelection)
            {
                if (cache.TryGetValue(mit, out var hist))
                {
                    result.AddRange(hist);
                }
                else
                {
                    // The BVG fallback queries both the BVG and UVG control values, so insurances
                    // mapped under UVG also appear in the BVG result.
                    var list = GetVersicherungHistFromLohncodeHistory(mit, new List<LohncodePerson> { LohncodePerson.BVG, LohncodePerson.UVG });
                    result.AddRange(list);
                }
            }
            return result;
        }

        /// <summary>
        /// Joins the mapping table to the salary code history and filters by employee and by the
        /// integer values of the given controls. The code reads column metadata from ResultSet[0]
        /// and rows from ResultSet[1]. Each row becomes one history with the mapped insurance key
        /// and Von/Bis as its period.
        /// </summary>
        private List<MitarbeiterVersHistory> GetVersicherungHistFromLohncodeHistory(int mitarbKey, List<LohncodePerson> lcps)
        {

            using (var session = new Session())
            {
                // Only integers are formatted into the SQL text: the employee key and each control
                // converted with Convert.ToInt32, joined by commas, so two controls give "VersCtrl
                // IN (a,b)".
                var sql = $@" select sal_LohncodeMAHistMapping.fk_versich, sal_lohncodeHist.Von, sal_lohncodeHist.Bis  from sal_LohncodeMAHistMapping    inner join sal_lohncodeHist on sal_lohncodeHist.key_lohncodeHist = sal_LohncodeMAHistMapping.fk_lchist " +
                            $@"where fk_mitarbeiter = {mitarbKey} " +
                            $@"and VersCtrl IN ({String.Join(",", lcps.ConvertAll(x => Convert.ToInt32(x)))})";

                var data = session.ExecuteQueryWithMetadata(sql);
                // All returns true on an empty row set too, so both "no rows" and "only rows
                // without values" yield an empty list.
                if (data.ResultSet[1].Rows.All(x => x.Values.IsNullOrEmpty()))
                {
                    return new List<MitarbeiterVersHistory>();
                }
                // Maps column names to value indexes, so the row values below are read by name
                // rather than by position.
                var colNames = DataAccess.Extensions.DevExpressXpoExtensions.ColumnNames(data.ResultSet[0]);
                // fk_versich and Von are unboxed to non-nullable types, while Bis is cast to a
                // nullable DateTime so an open-ended mapping yields a null End.
                var list = data.ResultSet[1].Rows
                    .Select(row => new { row = row, versKey = (int)row.Values[colNames["fk_versich"]] })
                    .Select(a => new { a, von = (DateTime)a.row.Values[colNames["Von"]] })
                    .Select(a => new { a, bis = (DateTime?)a.a.row.Values[colNames["Bis"]] })
                    .Select(a => new MitarbeiterVersHistory()
                    {
                        VersKey = a.a.a.versKey,
                        MitarbeiterKey = mitarbKey,
                        Period = new Range<DateTime?>()
                        {
                            Start = a.a.von,
                            End = a.bis
                        }
                    })
                    .ToList();

                return list;
            }
        }

        public Dictionary<int, IBurEmployment> GetAllBurByEmployments()
        {
            return _burEmploymentsByEmployment.GetCache();
        }

        /// <summary>
        /// The control value depends on HasFakVerband; the first canton mapping with that control
        /// and canton name gives the insurance key, which is then looked up in _versicherungen.
        /// When no mapping matches, FirstOrDefault yields 0 and the lookup searches for an
        /// insurance with Id 0.
        /// </summary>
        public IInsurance GetFAKVersicherung(string cantonName)
        {
            var pk = -1;
            //In der neuen Tabelle VersKantonMapping wird das FAK in diesen beiden Lohncode hinterlegt
            //5020 Familienausgleichskasse beim Arbeitgeber
            //5011 Familienausgleichskasse dito
            var versCtrl = HasFakVerband() ? LohncodePerson.ArbeitgeberFamilienausgleichskasse : LohncodePerson.FamilienausgleichskasseDito;

            //evtl. haben wir eine Zuordnung gefunden
            pk = _versKantonMappings
                .Where(x => x.LohncodePerson == versCtrl && x.Kanton == cantonName)
                .Select(x => x.VersicherungKey)
                .FirstOrDefault();

            //Die gefundene Versicherung über den angegebenen Kanton
            return _versicherungen.FirstOrDefault(x => x.Id == pk);
        }

        public Canton? GetCanton(string cantonKürzel)
        {
            return _cantonUtils.GetCanton(cantonKürzel);
        }

        public string GetCantonShortName(int? cantonId)
        {
            return _cantonUtils.GetCantonShortName(cantonId);
        }

        public BvgData GetBvgData(DateTime date, int employeeId)
        {
            return _bvgDataService.LatestByDate(date, employeeId);
        }

        /// <summary>
        /// Loads the secondary employment records of the year of the range end, keyed by month
        /// start, and picks the record for the month of the range end. Only the Sonstige type is
        /// returned; its Pensum is overwritten with the sum of its items' Pensum values, or 0 when
        /// there are no items. Any other case returns null.
        /// </summary>
        public IOtherActivities GetOtherActivities(int employeeId, IRange<DateTime> date)
        {
            var data = _qstNebenbeschDao.GetByYear(employeeId, date.End.Year);
            var currentMonth = date.End.FirstDayOfMonth();

            if (data.TryGetValue(currentMonth, out var nebenbeschäftigung)
                && nebenbeschäftigung?.Typ == NebenbeschType.Sonstige)
            {
                var items = _qstNebenbeschItemDao.Get(nebenbeschäftigung.Id);
                nebenbeschäftigung.Pensum = items?.Sum(x => x.Pensum) ?? 0;
                return _modelConverter.Convert(nebenbeschäftigung);
            }

            return null;
        }

        public List<TaxAtSourceBranch> GetTaxAtSourceBranches(int insuranceId)
        {
            return _qstFilialeDao.ByVersicherungId(insuranceId);
        }

        public List<TaxAtSourceBranch> GetTaxAtSourceBranches(List<int> pks)
        {
            return _qstFilialeDao.ByPks(pks);
        }

        public ISalaryCodeHistory GetSalaryCodeHistory(int employeeId, DateTime date)
        {
            var sclData = LohncodeHistory.GetActualData(employeeId, date);
            return _modelConverter.Convert(sclData);
        }

        /// <summary>
        /// Returns null when no salary code history is valid at the date; otherwise converts that
        /// history's mapping for the given control.
        /// </summary>
        public ISalaryCodeInsuranceMapping GetSalaryCodeInsuranceMapping(int employeeId, DateTime date, LohncodePerson lcp)
        {
            var sclData = GetSalaryCodeHistory(employeeId, date);
            if (sclData == null)
            {
                return null;
            }
            return _modelConverter.Convert(_lohncodeMaHistMappingDao.Get(sclData.Id, lcp));
        }

        /// <summary>
        /// Skips the query when there is no history id; a missing mapping passes a null
        /// FkVersicherung to the converter.
        /// </summary>
        private IInsurance GetInsurance(int? salaryCodeHistoryId, LohncodePerson lcp)
        {
            if (salaryCodeHistoryId == null)
            {
                return null;
            }
            var mapping = _lohncodeMaHistMappingDao.Get(salaryCodeHistoryId.Value, lcp);
            return _modelConverter.Convert(mapping?.FkVersicherung);
        }

        /// <summary>
        /// The end of the input parameters' date range serves as the reference date.
        /// </summary>
        public IEmployeeTaxAtSourceHistory GetCurrentEmployeeTaxAtSourceHistory(int employeeId)
        {
            return CreateHistoryFromLastEntry(employeeId, InputParams.Date.End);
        }

        public IEmployeeStatistic GetEmployeeStatistic(int employmentId)
        {
            return _statisticStelleMappings.Get(employmentId);
        }

        public double GetNrHolidaysPerYear(int employmentId)
        {
            return _employmentNrHolidays.Get(employmentId);
        }

        /// <summary>
        /// The change getters return the cached list for the employee, or a new empty list when the
        /// employee has no entry.
        /// </summary>
        public List<Ema> GetBVGChanges(int employeeId)
        {
            return _bvgChanges.TryGetValue(employeeId, out var list) ? list : new List<Ema>();
        }

        public List<Ema> GetAHVChanges(int employeeId)
        {
            return _ahvChanges.TryGetValue(employeeId, out var list) ? list : new List<Ema>();
        }

        public List<Ema> GetFAKChanges(int employeeId)
        {
            return _fakChanges.TryGetValue(employeeId, out var list) ? list : new List<Ema>();
        }
    }
}
