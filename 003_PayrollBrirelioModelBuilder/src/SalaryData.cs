/*
 * Builds the per-insurance salary sections of one employee's annual wage report from the salary
 * entries of the reporting year. GetSalaries loads the entries once and caches them. Every section
 * method reads that cache, so all sections see the same data, including any previous-year entries
 * appended on the first load. The section methods select entries by evaluation type and pass them
 * to a section-specific builder. Any exception inside a section becomes a validation error on the
 * data provider, and that section returns its empty or null default, so the other sections can
 * still be built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using NLog;
using Payroll.Model.API;
using Payroll.Brirelio.Model;
using Payroll.Brirelio.ModelBuilder.API;
using Payroll.Brirelio.ModelBuilder.Builders;
using Payroll.Brirelio.ModelBuilder.Model;
using Payroll.Brirelio.ModelBuilder.Properties;

namespace Payroll.Brirelio.ModelBuilder
{
	public class SalaryData
	{
		private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
		private readonly IBrirelioDataProvider _dataProvider;
		/// <summary>
		/// Lazily filled by GetSalaries and never reset, so the data seen on the first call is
		/// reused for the life of this instance.
		/// </summary>
		private List<SalaryExtended> _employeeSalaries;
		private readonly IEmployee _employee;

		#region IGenerate.Filters

		/// <summary>
		/// Each filter list below holds the evaluation types whose entries feed one report section.
		/// An entry with no evaluation type never matches, because every filter lambda checks for
		/// null before the cast.
		/// </summary>
		private readonly List<TypJahresAuswertung> QST_Filter = new List<TypJahresAuswertung>
		{
			TypJahresAuswertung.QST_mit_Monatslohn,
			TypJahresAuswertung.QST_mit_Wochengeld,
			TypJahresAuswertung.QST_Abzug,
			TypJahresAuswertung.QST_MonatslohnVorhergehend,
			TypJahresAuswertung.QST_MonatslohnVorhergehendMitKorrektur,
			TypJahresAuswertung.QST,
			TypJahresAuswertung.QST_Fabs
		};

		/// <summary>
		/// Besides the plain AHV types, this includes capital payments, corrections, previous-year
		/// and pensioner variants, so all of them end up in the AHV groups.
		/// </summary>
		private readonly List<TypJahresAuswertung> AHV_Filter = new List<TypJahresAuswertung>
		{
			TypJahresAuswertung.AHV,
			TypJahresAuswertung.AHV_ohne_Minimaljahreslohn,
			TypJahresAuswertung.AHV_nicht_abgerechnetes_Vorjahr,
			TypJahresAuswertung.Kapitalleistung,
			TypJahresAuswertung.AHV_Korrektur,
			TypJahresAuswertung.AHV_Korrektur_nicht_abgerechnetes_Vorjahr,
			TypJahresAuswertung.AHV_RentnerJahresmeldung_erfasst,
			TypJahresAuswertung.AHV_No_UVG,
			TypJahresAuswertung.AHV_RentnerJahresmeldung_nicht_erfasst,
			TypJahresAuswertung.NotBestimmtAHV
		};

		private readonly List<TypJahresAuswertung> KTG_Filter = new List<TypJahresAuswertung>
		{
			TypJahresAuswertung.AMC_Taggeld,
			TypJahresAuswertung.AMC_Lohnfortzahlung,
			TypJahresAuswertung.AMC_Korrektur,
			TypJahresAuswertung.KTG,
			TypJahresAuswertung.KtgArbeitgeber,
			TypJahresAuswertung.KtgArbeitnehmer
		};

		private readonly List<TypJahresAuswertung> UVG_Filter = new List<TypJahresAuswertung>
		{
			TypJahresAuswertung.UVG,
			TypJahresAuswertung.UVG_nicht_abgerechnetes_Vorjahr,
			TypJahresAuswertung.UVG_Korrektur
		};

		private readonly List<TypJahresAuswertung> UVGZ_Filter = new List<TypJahresAuswertung>
		{
			TypJahresAuswertung.UVGZ,
			TypJahresAuswertung.UVGZ_nicht_abgerechnetes_Vorjahr,
			TypJahresAuswertung.UVGZ_Korrektur,
			TypJahresAuswertung.UVGZ_Freiwillig
		};

		private readonly List<TypJahresAuswertung> BVG_Filter = new List<TypJahresAuswertung>
		{
			TypJahresAuswertung.BVG,
			TypJahresAuswertung.BVG_TeilweiseVolljaehrig,
			TypJahresAuswertung.BVG_FreiwilligVersichert
		};

		#endregion

		internal SalaryData(IBrirelioDataProvider provider, IEmployee employee)
		{
			Logger.Debug("Initializing Salary Data..");
			_dataProvider = provider;
			_employee = employee;
		}

		/// <summary>
		/// The first call fetches the entries for the report range. If any fetched entry has a
		/// leave date in the previous year, that year's entries are appended too, so the cached
		/// list can span two years. Later calls return the same list instance.
		/// </summary>
		public List<SalaryExtended> GetSalaries()
		{
			if (_employeeSalaries != null) return _employeeSalaries;
			_employeeSalaries = _dataProvider.GetEmployeeSalaries(_employee.Id, _dataProvider.InputParams.Date);
			if (HasNachzahlungNachAustrittImVorjahr(_employeeSalaries))
				_employeeSalaries.AddRange(_dataProvider.GetSalariesFromLastYear(_employee.Id, _dataProvider.InputParams.Date));
			return _employeeSalaries;
		}

		/// <summary>
		/// Filters the cached list to one employment and keeps only entries with a non-empty
		/// statistics code. It returns a new list on every call, so callers may change it without
		/// affecting the cache.
		/// </summary>
		public List<SalaryExtended> GetSalaries4Stats(IEmployment stelle)
		{
			IEnumerable<SalaryExtended> tempsalaries = from a in GetSalaries()
													   where a.EmploymentId == stelle.Id && !string.IsNullOrEmpty(a.StatistikKuerzel)
													   select a;

			return tempsalaries.ToList();
		}

		/// <summary>
		/// In entry/leave mode, the result comes entirely from AHVEASalaryBuilder and the cached
		/// salaries are never loaded. Otherwise, entries matching AHV_Filter are grouped with the
		/// AHV-specific grouping processor and ordered by accounting period start.
		/// </summary>
		public List<AHVAVSSalaryType> AHVSalaries()
		{
			Logger.Debug($"Building  AHV_AVS_Salary Data for {_employee}..");
			var result = new List<AHVAVSSalaryType>();
			try
			{
				if (_dataProvider.InputParams.IsEintrittAustrittSelected)
					return new AHVEASalaryBuilder(_dataProvider, _employee).Build();

				var salaries = GetSalaries();
				var salaryBuilder = new AHVSalaryBuilder(_dataProvider, salaries);
				result = new PersonSalariesBuilder<AHVAVSSalaryType, DateTime>(salaries)
					.Basis(TypJahresAuswertung.AHV)
					.Filter(x => x.TypJahresAuswertung != null && AHV_Filter.Contains((TypJahresAuswertung) x.TypJahresAuswertung) && x.VersTyp == (int)LohncodePerson.AHV)
					.SalaryDataGroupingProcessor(new AHVDataGroupingProcessor(_dataProvider))
					.SalaryBuilder(salaryBuilder)
					.Order(x => x.AccountingTime.from)
					.Build();
			}
			catch (Exception e)
			{
				// A failure leaves result as the empty list created above, so the caller gets an
				// empty AHV section plus a validation error rather than an exception.
				_dataProvider.AddValidationError(ErrorSource.Employee(_employee), string.Format(Resources.SalaryData_AHVSalaries_Interner_Fehler_bei_der_Berechnung_des_AHV_Lohns___0_, e.Message), ErrorPath.Person.Versicherung_AHV);
				Logger.Debug(e, "Error getting AHV Salaries for employee " + _employee.PersNr + " " + _employee.LastName + " " + _employee.FirstName);
			}
			return result;
		}

		/// <summary>
		/// Same pipeline as AHV, but with the generic grouping processor and no entry/leave branch.
		/// UVG entries are therefore built from the cached salaries even when entry/leave mode is
		/// selected.
		/// </summary>
		public List<UVGLAASalaryType> UVGSalaries()
		{
			Logger.Debug("Building  UVG_LAA_Salary Data..");
			var result = new List<UVGLAASalaryType>();

			try
			{
				var salaries = GetSalaries();
				result = new PersonSalariesBuilder<UVGLAASalaryType, DateTime>(salaries)
					.Basis(TypJahresAuswertung.UVG)
					.Filter(x => x.TypJahresAuswertung != null && UVG_Filter.Contains((TypJahresAuswertung) x.TypJahresAuswertung) && (x.VersTyp == (int)LohncodePerson.SUVA || x.VersTyp == (int)LohncodePerson.NBU))
					.SalaryDataGroupingProcessor(new SalaryDataGroupingProcessor(_dataProvider))
					.SalaryBuilder(new UVGSalaryBuilder(_dataProvider, salaries))
					.Order(x => x.AccountingTime.from)
					.Build();
			}
			catch (Exception e)
			{
				_dataProvider.AddValidationError(ErrorSource.Employee(_employee), string.Format(Resources.SalaryData_UVGSalaries_Interner_Fehler_bei_der_Aggregation_des_UVG_Lohns___0_, e.Message), ErrorPath.Person.Versicherung_UVG);
				Logger.Debug(e, "Error getting UVG Salaries for employee " + _employee.PersNr + " " + _employee.LastName + " " + _employee.FirstName);
			}
			return result;
		}

		/// <summary>
		/// Unlike the list sections, this returns a single object and yields null both when no BVG
		/// insurance is set and when building fails.
		/// </summary>
		public BVGLPPSalariesType BVGSalaries()
		{
			Logger.Debug("Building BVGLPPSalary Data..");
			BVGLPPSalariesType result = null;

			try
			{
				// The BVG data is read before the mode check, because the entry/leave builder also
				// needs it.
				var bvg = _dataProvider.GetBvgData(_dataProvider.InputParams.BvgDataDate.GetValueOrDefault(), _employee.Id);
				if (_dataProvider.InputParams.IsEintrittAustrittSelected) return new BVGEASalaryBuilder(_dataProvider, _employee, bvg).Build();
				var vers = _dataProvider.GetBVG(_employee.Id, _dataProvider.InputParams.Date.End);
				// A missing BVG record or value gives an annual basis of zero rather than an
				// error, so a report can carry 0.00 here.
				var bvgJahreslohn = bvg?.Value != null ? new decimal(bvg.Value.Value) : decimal.Zero;

				// Without an insurance key, there is no institution reference to resolve, so the
				// section is dropped with a validation error instead of being emitted incomplete.
				if (vers == null || vers.VersKey == null)
				{
					_dataProvider.AddValidationError(ErrorSource.Employee(_employee), Resources.SalaryData_BVGSalaries_Kein_BVG_gesetzt, ErrorPath.Person.Versicherung_BVG);
					return null;
				}

				// A missing code mapping is tolerated: the null-conditional below leaves
				// BVGLPPCode null.
				var salaryCodeInsuranceMapping = _dataProvider.GetSalaryCodeInsuranceMapping(_employee.Id, _dataProvider.InputParams.Date.End, LohncodePerson.BVG_LAA_Eintritt);

				result = new BVGLPPSalariesType
				{
					Items = new BVGLPPSalaryType
						{
							institutionIDRef = _dataProvider.GetInstitutionIDRef(new AdresseeReference(InstitutionIDProvider.IdRefType.BVG, vers.VersKey.Value)),
							BVGLPPAnnualBasis = SerializationHelper.WithTwoDecimals(bvgJahreslohn),
							BVGLPPCode = salaryCodeInsuranceMapping?.Code
						}
						.AsArray<object>()
				};
			}
			catch (Exception e)
			{
				_dataProvider.AddValidationError(ErrorSource.Employee(_employee), string.Format(Resources.SalaryData_BVGSalaries_Interner_Fehler_bei_der_Aggregation_des_BVG_Lohns___0_, e.Message), ErrorPath.Person.Versicherung_BVG);
				Logger.Debug(e, "Error getting  BVG Salaries for employee " + _employee.PersNr + " " + _employee.LastName + " " + _employee.FirstName);
			}
			return result;
		}

		/// <summary>
		/// Follows the UVG pattern with the UVGZ filter, which also admits voluntary supplementary
		/// insurance entries.
		/// </summary>
		public List<UVGZLAACSalaryType> UVGZSalaries()
		{
			Logger.Debug("Building  UVGZ_LAAC_Salary Data..");
			List<UVGZLAACSalaryType> result = new List<UVGZLAACSalaryType>();

			try
			{
				var salaries = GetSalaries();
				result = new PersonSalariesBuilder<UVGZLAACSalaryType, DateTime>(salaries)
					.Basis(TypJahresAuswertung.UVGZ)
					.Filter(x => x.TypJahresAuswertung != null && UVGZ_Filter.Contains((TypJahresAuswertung) x.TypJahresAuswertung) && (x.VersTyp == (int)LohncodePerson.UVGZ1 || x.VersTyp == (int)LohncodePerson.UVGZ2))
					.SalaryDataGroupingProcessor(new SalaryDataGroupingProcessor(_dataProvider))
					.SalaryBuilder(new UVGZSalaryBuilder(_dataProvider, salaries))
					.Order(x => x.AccountingTime.from)
					.Build();
			}
			catch (Exception e)
			{
				_dataProvider.AddValidationError(ErrorSource.Employee(_employee), string.Format(Resources.SalaryData_UVGZSalaries_Interner_Fehler_bei_der_Aggregation_des_UVGZ_Lohns___0_, e.Message), ErrorPath.Person.Versicherung_UVGZ);
				Logger.Debug(e, "Error getting UVGZ Salaries for employee " + _employee.PersNr + " " + _employee.LastName + " " + _employee.FirstName);
			}
			return result;
		}

		/// <summary>
		/// The basis type is AMC_Taggeld, while the filter also admits wage continuation,
		/// corrections and plain KTG entries.
		/// </summary>
		public List<KTGAMCSalaryType> KTGSalaries()
		{
			Logger.Debug("Building  KTG_AMC_Salary Data..");
			var result = new List<KTGAMCSalaryType>();

			try
			{
				var salaries = GetSalaries();
				result = new PersonSalariesBuilder<KTGAMCSalaryType, DateTime>(salaries)
					.Basis(TypJahresAuswertung.AMC_Taggeld)
					.Filter(x => x.TypJahresAuswertung != null && KTG_Filter.Contains((TypJahresAuswertung) x.TypJahresAuswertung) && (x.VersTyp == (int)LohncodePerson.KTG1 || x.VersTyp == (int)LohncodePerson.KTG2))
					.SalaryDataGroupingProcessor(new SalaryDataGroupingProcessor(_dataProvider))
					.SalaryBuilder(new KTGSalaryBuilder(_dataProvider, salaries))
					.Order(x => x.AccountingTime.from)
					.Build();
			}
			catch (Exception e)
			{
				_dataProvider.AddValidationError(ErrorSource.Employee(_employee), string.Format(Resources.SalaryData_KTGSalaries_Interner_Fehler_bei_der_Aggregation_des_KTG_Lohns___0_, e.Message), ErrorPath.Person.Versicherung_KTG);
				Logger.Debug(e, "Error getting KTG Salaries for employee " + _employee.PersNr + " " + _employee.LastName + " " + _employee.FirstName);
			}

			return result;
		}

		/// <summary>
		/// FAK entries are grouped per family allowance mapping rather than through
		/// PersonSalariesBuilder. Each mapping's entries are grouped on their own, with salary
		/// codes ignored, and then converted by FAKSalaryBuilder using that mapping. Note the
		/// asymmetry: an empty outcome returns null, while a failure returns the (possibly partly
		/// filled) list.
		/// </summary>
		public List<FAKCAFSalaryType> FAKSalaries()
		{
			Logger.Debug("Building  FAK_CAF_Salary Data..");
			var result = new List<FAKCAFSalaryType>();
			try
			{
				if (_dataProvider.InputParams.IsEintrittAustrittSelected)
					return new FAKEASalaryBuilder(_dataProvider, _employee).Build();

				var salariesProMitarbeiter = GetSalaries();
				// Entries of type AHV_ohne_Minimaljahreslohn are also counted toward FAK here, in
				// addition to plain FAK entries.
				var relevantSalaryProMitarbeiter = salariesProMitarbeiter
					.Where(x => x.TypJahresAuswertung == TypJahresAuswertung.FAK ||
								x.TypJahresAuswertung == TypJahresAuswertung.AHV_ohne_Minimaljahreslohn).ToList();

				result = new List<FAKCAFSalaryType>();

				var groupedFakSalaries = GroupFakSalaries(relevantSalaryProMitarbeiter, _dataProvider.InputParams.Date);
				foreach (var pair in groupedFakSalaries)
				{
					var burstelle = pair.Key;
					var salariesOfMitarbeiterInBurstelle = pair.Value;
					var fakSalaryGroups = new SalaryDataGroupingProcessor(_dataProvider)
											.Input(salariesOfMitarbeiterInBurstelle)
											.IgnoreCode(true)
											.Process();

					result.AddRange(CreateSalaries(fakSalaryGroups, salary =>
					{
						// The builder receives the full cached list, not just the group's entries,
						// together with the group's mapping and the grouped salary.
						var salaryTypeBuilder = new FAKSalaryBuilder(_dataProvider, salariesProMitarbeiter).UseMapping(burstelle).UseSalary(salary).Build();
						return salaryTypeBuilder;
					}));
				}
				// Ordering by period start interleaves the results of different mappings
				// chronologically.
				return result.Any() ? result.OrderBy(x => x.FAKCAFPeriod.from).ToList() : null;
			}
			catch (Exception e)
			{
				_dataProvider.AddValidationError(ErrorSource.Employee(_employee), string.Format(Resources.SalaryData_FAKSalaries_Interner_Fehler_bei_der_Aggregation_des_FAK_Lohns___0_, e.Message), ErrorPath.Person.Versicherung_FAK);
				Logger.Debug(e, "Error getting FAK Salaries for employee " + _employee.PersNr + " " + _employee.LastName + " " + _employee.FirstName);
			}
			return result;
		}

		/// <summary>
		/// Tax-at-source logic lives entirely in QstSalaryBuilder, which gets the whole cached list
		/// and the employee. No filter is applied here.
		/// </summary>
		public List<TaxAtSourceSalaryType> QstSalaries()
		{
			Logger.Debug("Building  QstSalaries Data..");
			var result = new List<TaxAtSourceSalaryType>();
			try
			{
				var salaries = GetSalaries();
				result = new QstSalaryBuilder(_dataProvider, salaries, _employee).Build();
				Logger.Debug($"Mitarbeiter {_employee} is not QST relevant");
			}
			catch (Exception e)
			{
				_dataProvider.AddValidationError(ErrorSource.Employee(_employee), string.Format(Resources.SalaryData_QstSalaries_Interner_Fehler_bei_der_Aggregation_des_QST_Lohns___0_, e.Message), ErrorPath.Person.Versicherung_QST);
				Logger.Debug(e, "Error getting QST Salaries for employee " + _employee.PersNr + " " + _employee.LastName + " " + _employee.FirstName);
			}

			return result;
		}

		private bool HasNachzahlungNachAustrittImVorjahr(List<SalaryExtended> salaries)
		{
			return HasNachzahlungNachAustritt(salaries, _dataProvider.InputParams.VorJahrDate);
		}

		/// <summary>
		/// True when at least one entry has a leave date that the given range's InYearRange
		/// accepts. Entries without a leave date are ignored.
		/// </summary>
		private bool HasNachzahlungNachAustritt(List<SalaryExtended> salaries, IRange<DateTime> date)
		{
			return salaries.Count(x => x.EmploymentLeaveDate != null && date.InYearRange(x.EmploymentLeaveDate.Value)) > 0;
		}

		/// <summary>
		/// Converter results that are null are dropped, so the returned list can be shorter than
		/// the number of groups. The capacity is only a size hint.
		/// </summary>
		private static List<T> CreateSalaries<T>(IReadOnlyCollection<SalaryGroup<SalaryExtended>> salaryGroups, Func<SalaryGroup<SalaryExtended>, T> converter)
		{
			List<T> result = new List<T>(salaryGroups.Count);
			result.AddRange(salaryGroups.Select(converter).Where(converted => converted != null));
			return result;
		}

		/// <summary>
		/// Works on new SalaryExtended instances built by Copy, so the canton, insurance and date
		/// changes below are made on those instances rather than on the objects in the cached list.
		/// Entries for which no FAK mapping is found for the report year are silently left out.
		/// Entries whose mappings compare equal share one list.
		/// </summary>
		private Dictionary<BurstelleMapping, List<SalaryExtended>> GroupFakSalaries(List<SalaryExtended> salaries, IRange<DateTime> meldeJahr)
		{
			var dictionary = new Dictionary<BurstelleMapping, List<SalaryExtended>>();
			foreach (var salary in Copy(salaries))
			{
				var mapping = _dataProvider.FindFAKMapping(salary, meldeJahr);
				if (mapping == null)
					continue;

				if (dictionary.ContainsKey(mapping))
				{
					salary.KantonKey = mapping.KantonKey;
					salary.VersicherungKey = mapping.VersicherungKey;
					dictionary[mapping].Add(salary);
				}
				else
				{
					salary.KantonKey = mapping.KantonKey;
					salary.VersicherungKey = mapping.VersicherungKey;
					dictionary.Add(mapping, new List<SalaryExtended> { salary });
				}
			}
			// Must run after grouping, because the clamping bounds come from each entry's own
			// mapping.
			UpdateAccountingPeriod(dictionary);
			return dictionary;
		}

		/// <summary>
		/// Narrows each entry's employment dates to the validity of its mapping. Example: a mapping
		/// valid from 1 March to 30 September, applied to an entry starting 1 January with no leave
		/// date, gives entry 1 March and leave 30 September. A leave date of 30 June stays
		/// unchanged, because it is already inside the mapping period.
		/// </summary>
		private void UpdateAccountingPeriod(Dictionary<BurstelleMapping, List<SalaryExtended>> groupedFakSalaries)
		{
			foreach (var pair in groupedFakSalaries)
			{
				var burstelle = pair.Key;
				var salaries = pair.Value;
				foreach (var salaryExtended in salaries)
				{
					// A missing leave date counts as open-ended, so it is always replaced by a set
					// mapping end date.
					if (burstelle.Bis != null && (salaryExtended.EmploymentLeaveDate == null || salaryExtended.EmploymentLeaveDate > burstelle.Bis))
						salaryExtended.EmploymentLeaveDate = burstelle.Bis;
					if (burstelle.Von > salaryExtended.EmploymentEntryDate)
						salaryExtended.EmploymentEntryDate = burstelle.Von;
				}
			}
		}

		/// <summary>
		/// Builds one new SalaryExtended per source entry, in the same order, from the original
		/// entry.
		/// </summary>
		private List<SalaryExtended> Copy(List<SalaryExtended> source)
		{
			var result = new List<SalaryExtended>(source.Count);
			result.AddRange(source.Select((salary) => new SalaryExtended(salary)));
			return result;
		}
	}
}
