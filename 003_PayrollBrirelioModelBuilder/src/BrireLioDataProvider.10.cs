/*
 * Prepares the per-employee data caches used when building the salary declaration.
 * InitializeCaches first fixes the set of employees to report. It then assigns one
 * LazyDictionaryCache per kind of data, each given a delegate that opens its own XPO Session,
 * reads one table, keeps rows for those employees in the requested period, converts them through
 * _modelConverter and groups them into a dictionary keyed by an id. The last cache,
 * _qstMitarbeiterDatenAmtlich, combines the others into one QstData per employee, so its delegate
 * relies on the earlier fields already being assigned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Payroll.DataAccess;
using Payroll.Model.API;
using Payroll.Brirelio.ModelBuilder.API;
using SM2.BIZ;

namespace Payroll.Brirelio.ModelBuilder
{
	public partial class BrireLioDataProvider : IBrirelioDataProvider
	{
		/// <summary>
		/// Must run before any cache field is read. The employee list is fixed here and captured by
		/// every delegate, while InputParams.Date is read inside each delegate when it runs.
		/// </summary>
		void InitializeCaches()
		{
			// With an EmployeeId set, only that one employee is reported; otherwise the employees
			// to report are looked up for InputParams.Date.
			List<IEmployee> mitarbeiterzuMelden = InputParams.EmployeeId.HasValue
				                                      ? new List<IEmployee>
					                                      {
						                                      ObjectService.GetEmployee(InputParams.EmployeeId.Value)
					                                      }
				                                      : GetMitarbeiterzuMelden.GetEmployees(InputParams.Date);
			// This cache is a local, reachable only through the QstData delegate below. ToList
			// loads every correction row, and only then do the period and employee filters run in
			// memory. A row is kept only when the accounting date of its salary run lies in the
			// year range of InputParams.Date.
			LazyDictionaryCache<int, List<ITaxAtSourceCorrection>> qstMitarbeiterCorrections = new LazyDictionaryCache<int, List<ITaxAtSourceCorrection>>(new Func<Dictionary<int, List<ITaxAtSourceCorrection>>>(() =>
			{
				using (var session = new Session())
					return new XPQuery<sal_mitarbQstKorr>(session).ToList()
					                                              .Where(t => InputParams.Date.InYearRange(t.fk_lohnlauf.abrechnungsdatum) && mitarbeiterzuMelden.Select(x => x.Id).Contains(t.FK_Mitarbeiter.key_mitarbeiter))
					                                              .GroupBy(o => o.FK_Mitarbeiter.key_mitarbeiter)
					                                              .ToDictionary(g => g.Key, g => g.ToList().ConvertAll(x => _modelConverter.Convert(x)));
			}));

			// This local cache holds children relevant for tax at source. Both qst and kz must be
			// 1, and the child's qst_von to qst_bis window must contain the last day of the month
			// in which the period ends; a null bound means that side is open.
			LazyDictionaryCache<int, List<IEmployeeChild>> qstMitarbeiterKinder = new LazyDictionaryCache<int, List<IEmployeeChild>>(new Func<Dictionary<int, List<IEmployeeChild>>>(() =>
			{
				using (var session = new Session())
				{
					// Example: for a period ending mid-month, the check uses that month's last
					// day, so a window that starts in the second half of the month still counts.
					var qstgueltigAm = InputParams.Date.End.LastDayOfMonth();
					var mitarbeiterKinderMeldRelevant = new XPCollection<sal_mitarbeiterkinder>(session)
					{
						Criteria = CriteriaOperator.And(
							CriteriaOperator.Parse("qst == 1 and kz == 1"),
							CriteriaOperator.Parse("qst_von is null or qst_von <= ?", qstgueltigAm),
							CriteriaOperator.Parse("qst_bis is null or qst_bis >= ?", qstgueltigAm),
							new InOperator("key.fk_mitarbeiter.key_mitarbeiter", mitarbeiterzuMelden.Select(x => x.Id)))
					};
					// Sorting by child number before grouping keeps each employee's list in
					// ascending kindnr order, because GroupBy preserves source order within a
					// group.
					mitarbeiterKinderMeldRelevant.Sorting.Add(new SortProperty("key.kindnr", SortingDirection.Ascending));
					return mitarbeiterKinderMeldRelevant.ToList()
					                                    .GroupBy(o => o.key.fk_mitarbeiter.key_mitarbeiter).ToDictionary(g => g.Key,
					                                     g => g.ToList().ConvertAll(x => _modelConverter.Convert(x)));
				}
			}));
			// Holds employee history rows from salary runs in the period's year, grouped by the
			// converted Employee.Id. An empty result yields an empty dictionary.
			_mitarbeiterHist = new LazyDictionaryCache<int, List<IEmployeeHistory>>(new Func<Dictionary<int, List<IEmployeeHistory>>>(
				() =>
					{
						using (var session = new Session())
						{
							var mitarbHist = new XPQuery<sal_mitarbeiter_h>(session).ToList()
							                                                        .Where(
							                                                               t =>
							                                                               InputParams.Date.InYearRange(
								                                                               t.fk_lohnlauf.abrechnungsdatum) &&
							                                                               mitarbeiterzuMelden.Select(x => x.Id).Contains(
								                                                               t.FK_mitarbeiter))
							                                                        .ToList().ConvertAll(x => _modelConverter.Convert(x));
							if (mitarbHist.IsNullOrEmpty())
								return new Dictionary<int, List<IEmployeeHistory>>();
							return mitarbHist.GroupBy(o => o.Employee.Id).ToDictionary(g => g.Key, g => g.ToList());
						}
					}));
			// This cache is keyed by Employment.Id, not by employee id, so callers look it up with
			// an employment id, as the QstData delegate does with the last employment. Null
			// conversion results are dropped before grouping.
			_mitarbeiterStelleHist = new LazyDictionaryCache<int, List<IEmploymentHistory>>(new Func<Dictionary<int, List<IEmploymentHistory>>>(() =>
			{
				using (var session = new Session())
				{
					var mitarbStelleHist =
						new XPQuery<sal_xxmitarbeiterstelle_h>(session).ToList()
						                                               .Where(
						                                                      t =>
						                                                      InputParams.Date.InYearRange(
							                                                      t.fk_lohnlauf.abrechnungsdatum) &&
						                                                      mitarbeiterzuMelden.Select(x => x.Id).Contains(
							                                                      t.fk_mitarbeiter.key_mitarbeiter))
						                                               .ToList().ConvertAll(x => _modelConverter.Convert(x));
					if (mitarbStelleHist.IsNullOrEmpty())
						return new Dictionary<int, List<IEmploymentHistory>>();
					return mitarbStelleHist.Where(x => x != null).GroupBy(o => o.Employment.Id).ToDictionary(g => g.Key, g => g.ToList());
				}
			}));
			// Holds tax-at-source code history for the year, grouped by EmployeeId. There is no
			// explicit empty check, because ToDictionary on no rows already returns an empty
			// dictionary.
			_qstCodeHist = new LazyDictionaryCache<int, List<IEmployeeTaxAtSourceHistory>>(new Func<Dictionary<int, List<IEmployeeTaxAtSourceHistory>>>(() =>
			{
				using (var session = new Session())
				{
					var qstCodeHist = new XPQuery<sal_mitarbQstCodeHist>(session).ToList()
					                                                             .Where(
					                                                                 t =>
					                                                                 InputParams.Date
					                                                                  .InYearRange(t.fk_lohnlauf.abrechnungsdatum) &&
					                                                                 mitarbeiterzuMelden.Select(x => x.Id)
					                                                                                    .Contains(t.FK_Mitarbeiter.key_mitarbeiter))
					                                                             .ToList().ConvertAll(x => _modelConverter.Convert(x))
					                                                             .GroupBy(o => o.EmployeeId).ToDictionary(g => g.Key, g => g.ToList());
					return qstCodeHist;
				}
			}));
			// Official tax-at-source mutations are filtered with InYearMonthRange, so only salary
			// runs in the period's month range qualify, not the whole year. Each employee's list
			// is ordered with the newest accounting date first.
			_qstMutationen = new LazyDictionaryCache<int, List<ITaxAtSourceMutation>>(new Func<Dictionary<int, List<ITaxAtSourceMutation>>>(
				() =>
					{
						using (var session = new Session())
						{
							var qstMutationenAmtlich = new XPCollection<sal_mitarbQstELM>(session).ToList()
							                                                                      .Where(
							                                                                             t =>
							                                                                             InputParams.Date
							                                                                              .InYearMonthRange(
								                                                                              t.fk_lohnlauf.abrechnungsdatum) &&
							                                                                             mitarbeiterzuMelden.Select(x => x.Id)
							                                                                                                .Contains(
								                                                                                                t.FK_Mitarbeiter
								                                                                                                 .key_mitarbeiter))
							                                                                      .ToList().ConvertAll(x => _modelConverter.Convert(x))
							                                                                      .GroupBy(o => o.EmployeeId).ToDictionary(g => g.Key,
							                                                                       g => g.ToList().OrderByDescending(
								                                                                       x => x.SalaryCycle.AccountingDate).ToList());
							return qstMutationenAmtlich;
						}
					}));
			// ToDictionary throws if the employee list holds the same Id twice.
			_mitarbeiter = new LazyDictionaryCache<int, IEmployee>(new Func<Dictionary<int, IEmployee>>(() => mitarbeiterzuMelden.ToDictionary(x => x.Id)));

			// Builds one QstData per reported employee by calling Get on the other caches, which
			// is why those fields must be assigned above. Dictionary.Add throws on a duplicate
			// employee id.
			_qstMitarbeiterDatenAmtlich = new LazyDictionaryCache<int, QstData>(new Func<Dictionary<int, QstData>>(() =>
			{
				var mitarbeiterAmtlichQstDaten = new Dictionary<int, QstData>();
				foreach (IEmployee item in mitarbeiterzuMelden)
				{
					var qstMutationenAmtlich = _qstMutationen.Get(item.Id);
					// Employment history is taken only for the employee's last employment at
					// InputParams.Date, which matches the employment-keyed cache.
					var letzteStelle = GetLetzteStelle(item.Id, InputParams.Date);
					mitarbeiterAmtlichQstDaten.Add(item.Id, new QstData(this, item)
					{
						CodeHistory = _qstCodeHist.Get(item.Id),
						Mutationen = qstMutationenAmtlich,
						Corrections = qstMitarbeiterCorrections.Get(item.Id),
						Children = qstMitarbeiterKinder.Get(item.Id),
						MitarbeiterHistory = _mitarbeiterHist.Get(item.Id),
						MitarbeiterStelleHistory = _mitarbeiterStelleHist.Get(letzteStelle.Id)
					});
				}
				return mitarbeiterAmtlichQstDaten;
			}));
		}
	}
}
