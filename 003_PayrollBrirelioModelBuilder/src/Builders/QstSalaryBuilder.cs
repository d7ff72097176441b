/*
 * Builds the tax-at-source (QST) salary entries of a payroll declaration for one employee and one
 * reporting period. Build either takes a reversal path, producing a StornoCorrection for the
 * previous month, or creates one TaxAtSourceSalaryType per canton record in the QST data, each
 * with current values, corrections and confirmed corrections. Both paths share
 * AdditionalParticulars built from employee, partner and child data. Missing data is reported
 * through DataProvider.AddValidationError: some gaps only add the error and continue with
 * defaults, while others make the builder return null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using Commons.API.i18n;
using NLog;
using Payroll.Model.API;
using Payroll.Brirelio.ModelBuilder.API;
using static Payroll.Brirelio.ModelBuilder.Model.Extensions;
using Payroll.Brirelio.ModelBuilder.Model;
using Payroll.Brirelio.ModelBuilder.Properties;
using Payroll.Brirelio.Model;

namespace Payroll.Brirelio.ModelBuilder.Builders
{
	/// <summary>
	/// Holds the employee, the QST data loaded once in the constructor and a residence delegate.
	/// The private helpers read these and DataProvider.InputParams.Date, so the same instance must
	/// not be reused for another employee or period.
	/// </summary>
	internal class QstSalaryBuilder: SalaryBuilderBase<List<TaxAtSourceSalaryType>>
	{
		private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

		/// <summary>
		/// The employee snapshot for the current reporting period, taken from the QST employee
		/// history when one exists and otherwise the same object as _mitarbeiterOriginal.
		/// </summary>
		private readonly IEmployee _mitarbeiter;
		/// <summary>
		/// The employee passed to the constructor. GetMarriagePartner falls back to it when the
		/// period snapshot says married but carries no partner last name.
		/// </summary>
		private readonly IEmployee _mitarbeiterOriginal;
		private readonly QstData _qstData;
		/// <summary>
		/// A delegate stored in a field instead of a method, called from both CreateCurrent paths.
		/// A Swiss domicile yields the converted canton. Other residences depend on
		/// KindOfResidence: daily gives the QST country plus an empty marker, weekly gives the
		/// country plus the weekly residence address, and a missing type adds a validation error.
		/// Both a missing type and any other value return null.
		/// </summary>
		private Func<IEmployee, IBrirelioDataProvider, TaxAtSourceResidenceType> GetResidence = (employee, dataprovider) =>
		{
			Logger.Debug($"Creating  TaxAtSourceResidence for {employee}");
			if (employee.IsDomicileInCH)
			{
				var canton = TypeConverters.ConvertCantonAndEx(employee.HometownAddress.Locality.Canton);
				// A canton that converts to EXAUSLAND counts as missing here, so a Swiss domicile
				// with a foreign canton value ends in the validation error below.
				if (canton.HasValue && canton.Value != CantonAndEXType.EXAUSLAND)
				{
					Logger.Debug($"Found Canton {canton} ");
					return new TaxAtSourceResidenceType {Items = new object[] {TypeConverters.ConvertCanton(employee.HometownAddress.Locality.Canton)}};
				}
				dataprovider.AddValidationError(ErrorSource.Employee(employee), Resources.QstSalaryBuilder_GetResidence_Wohnsitz_in_CH_aber_kein_Kanton_gesetzt,
												ErrorPath.Person.QST);
				return null;
			}
			switch (employee.KindOfResidence)
			{
				case Aufenthaltstyp.TAG:
					Logger.Debug("Daily type");
					return new TaxAtSourceResidenceType {Items = new object[] {employee.QstCountry, new KindOfResidenceType {Item = new EmptyType()}}};
				case Aufenthaltstyp.WOCHE:
					Logger.Debug("Weekly type");
					return new TaxAtSourceResidenceType
					{
						Items = new object[]
						{
							employee.QstCountry, new KindOfResidenceType
							{
								Item = new AddressType
								{
									Country = Commons.API.i18n.I18nUtils.GetBezeichnung(employee.EmploymentDomicileAddress?.Locality?.Country),
									Street = employee.EmploymentDomicileAddress?.Street,
									City = employee.EmploymentDomicileAddress?.Locality?.Location,
									ZIPCode = employee.EmploymentDomicileAddress?.Locality?.Zip,
									ComplementaryLine = Utils.GetNullIfEmpty(employee.EmploymentDomicileAddress?.AdditionalText),
								}
							}
						}
					};
				case null:
					dataprovider.AddValidationError(ErrorSource.Employee(employee), Resources.QstSalaryBuilder_GetResidence_Aufenthaltstyp_fehlt,
													ErrorPath.Person.QST);
					return null;
				// Any residence kind other than daily, weekly or null returns no residence and
				// adds no validation error.
				default:
					return null;
			}
		};

		/// <summary>
		/// Loads the QST data for the employee before resolving the history snapshot.
		/// GetCurrentMitarbeiterHistory reads _qstData, so these two assignments must stay in this
		/// order.
		/// </summary>
		public QstSalaryBuilder(IBrirelioDataProvider dataProvider, IEnumerable<SalaryExtended> mitarbeiterSalaries, IEmployee mitarbeiter)
			: base(dataProvider, mitarbeiterSalaries)
		{
			_mitarbeiterOriginal = mitarbeiter;
			_qstData = dataProvider.GetQstData(mitarbeiter.Id);
			var mitarbeiterHistory = GetCurrentMitarbeiterHistory();
			_mitarbeiter = mitarbeiterHistory != null ? mitarbeiterHistory.Employee : _mitarbeiterOriginal;
		}

		/// <summary>
		/// Returns null when no canton data exists or when a canton record lacks a locality,
		/// insurance or branch. Returns an empty list when a reversal is found but no
		/// previous-month code history exists. Otherwise returns the reversal result or one entry
		/// per canton.
		/// </summary>
		public override List<TaxAtSourceSalaryType> Build()
		{
			Logger.Debug($"Creating  TaxAtSourceSalary for {_mitarbeiter}");
			var retVal = new List<TaxAtSourceSalaryType>();
			// Formats the end of the run period as year and month, for example a period ending 31
			// March 2024 gives "2024-03".
			var currentMonth = $"{DataProvider.InputParams.Date.End:yyyy-MM}";
			// Sorting descending before FirstOrDefault picks the latest code history whose
			// accounting date falls in the reporting month of the run.
			var qstHistory = _qstData.CodeHistory.OrderByDescending(x => x.SalaryCycle.AccountingDate).FirstOrDefault(x => DataProvider.InputParams.Date.InLohnlaufMeldeMonat(x.SalaryCycle.AccountingDate));

			if (_qstData.Corrections != null)
			{
				// The reversal path needs two things: any correction typed Stornierung, regardless
				// of its date, and a current-month code history of the gross QST-liable type. When
				// either is missing, the normal per-canton path runs.
				if (_qstData.Corrections.Any(x => x.Type.HasValue && QSTKorrekturTyp.Stornierung == x.Type.Value))
				{
					if (qstHistory != null && qstHistory.TayAtSourceType == (int)TaxAtSourceType.QuellensteuerPflichtigBrutto)
					{
						Logger.Debug("Found QST Storno correction..");
						// The reversal is declared against the previous month, so the range spans
						// from the first day of the month before the run start to the last day of
						// the month before the run end.
						var prevMonth = new Range<DateTime>()
						{
							Start = DataProvider.InputParams.Date.Start.FirstDayOfPrevMonth(),
							End = DataProvider.InputParams.Date.End.LastDayOfPrevMonth()
						};

						var prevMitarbeiterHistory = GetMitarbeiterHistory(prevMonth);
						// Unlike the current-month lookup, this takes the first match in list
						// order without sorting.
						var historyOfStornoLl = _qstData.CodeHistory.FirstOrDefault(x => prevMonth.InLohnlaufMeldeMonat(x.SalaryCycle.AccountingDate));
						if (historyOfStornoLl == null)
						{
							// prevMitarbeiterHistory comes from GetMitarbeiterHistory and is null
							// when no employee history matches the previous month.
							Logger.Error($"No QST Code History found for EMployee {prevMitarbeiterHistory.Employee} and Date {prevMonth.End:MM.yyyy}");
							return new List<TaxAtSourceSalaryType>();
						}
						// All parts of the reversal use the previous-month employee snapshot and
						// range. The one exception is the confirmed corrections, which are
						// filtered by the current run date and only use the previous month end for
						// the taxable earning.
						var particulars = CreateAdditionalParticulars(prevMitarbeiterHistory.Employee, prevMonth);
						var confirmedCorrections = CreateCorrectionsConfirmedForStorno(_qstData.Corrections, DataProvider.InputParams.Date, prevMonth.End);
						var current = CreateCurrentForStorno(prevMitarbeiterHistory.Employee, prevMonth, _qstData.Mutationen);
						return new StornoCorrection(DataProvider, prevMitarbeiterHistory, historyOfStornoLl).UseParticulars(particulars).UseTaxAtSourceCurrentType(current)
																											.UseCorrectionsConfirmed(confirmedCorrections)
																											.Build();
					}
				}
			}

			// Each item returned here becomes one declaration entry. A null or empty result means
			// the employee is not QST-relevant for this run.
			var qstKantonData = _qstData.GetQstKantonData();
			if (qstKantonData.IsNullOrEmpty())
			{
				Logger.Debug("No Tax at source relevant");
				return null;
			}

			// The particulars are built once and shared by every canton entry of this run.
			var additionalParticulars = CreateAdditionalParticulars(_mitarbeiter, DataProvider.InputParams.Date);
			foreach (var item in qstKantonData)
			{
				Logger.Debug($"Creating  TaxAtSourceSalary for {_mitarbeiter} and canton {item.Canton} and branch {item.TaxAtSourceBranch?.Id}");
				// Uses the locality of the latest code history of this canton. A null here aborts
				// the whole build with null, discarding entries already added for earlier cantons.
				var locality = item.CodeHistory.OrderBy(x => x.SalaryCycle.AccountingDate).LastOrDefault()?.Locality;
				if (locality == null)
				{
					DataProvider.AddValidationError(ErrorSource.Employee(_mitarbeiter), Resources.QstSalaryBuilder_Build_Keine_QST_Ortschaft__gefunden, ErrorPath.Person.QST);
					return null;
				}

				// A missing or non-positive municipality number only adds an error. The entry is
				// still built, and TaxAtSourceMunicipalityID falls back to -1.
				if (locality.MunicipalityNr == null || locality.MunicipalityNr < 1)
				{
					DataProvider.AddValidationError(ErrorSource.Employee(_mitarbeiter),
													string.Format(Resources.QstSalaryBuilder_Build_Keine_Gemeinde_GemeindeNummer_gefunden___0__, locality),
													ErrorPath.Person.QST);
				}

				// The QST insurance is matched on both canton and insurance type. The first match
				// is used when several exist.
				var insu = DataProvider.GetVersicherungen().FirstOrDefault(x => x.Canton == item.Canton && x.VersType == LohncodePerson.QST);
				if (insu == null)
				{
					DataProvider.AddValidationError(ErrorSource.Insurance, string.Format(Resources.QstSalaryBuilder_Build_Keine_QST_Versicherung_gefunden_für_Canton__0_, item.Canton.GetDescription()),
													ErrorPath.Person.QST);
					return null;
				}

				if (item.TaxAtSourceBranch == null)
				{
					DataProvider.AddValidationError(ErrorSource.Insurance, string.Format(Resources.QstSalaryBuilder_Build_Keine_Filiale_für_Canton__0__gesetzt_, item.Canton.GetDescription()),
													ErrorPath.Person.QST);
					return null;
				}

				// The institution reference combines the canton insurance with the QST branch, so
				// both must be present before this point.
				var adresseeAndresseeRef = new AdresseeReference(InstitutionIDProvider.IdRefType.QST, insu.Id, insu);
				adresseeAndresseeRef.AddTasBranch(item.TaxAtSourceBranch.Id, item?.TaxAtSourceBranch);

				var biu = new TaxAtSourceSalaryType
				{
					institutionIDRef = DataProvider.GetInstitutionIDRef(adresseeAndresseeRef),
					AdditionalParticulars = additionalParticulars,
					CurrentMonth = currentMonth,
					Current = CreateCurrent(item),
					TaxAtSourceCanton = TypeConverters.ConvertCanton(item.Canton).GetValueOrDefault(),
					TaxAtSourceMunicipalityID = locality.MunicipalityNr ?? -1,
					Correction = CreateCorrections(item)?.ToArray(),
					CorrectionConfirmed = CreateCorrectionsConfirmed(item.Corrections, DataProvider.InputParams.Date)?.ToArray()
				};
				retVal.Add(biu);
			}

			return retVal;
		}

		/// <summary>
		/// Returns at most one confirmed correction, built from the first reversal correction
		/// flagged VonKSTV in the reporting month. Null or empty input and no matching reversal
		/// both give an empty list.
		/// </summary>
		private List<CorrectionConfirmedType> CreateCorrectionsConfirmedForStorno(List<ITaxAtSourceCorrection> corrections, IRange<DateTime> date, DateTime prevMonth)
		{
			if (corrections.IsNullOrEmpty())
			{
				return new List<CorrectionConfirmedType>();
			}

			var stornoKorrektur = corrections.FirstOrDefault(x => x.VonKSTV && date.InLohnlaufMeldeMonat(x.SalaryCycle.AccountingDate) && QSTKorrekturTyp.Stornierung == x.Type);
			if (stornoKorrektur == null)
			{
				return new List<CorrectionConfirmedType>();
			}

			// Only the first salary line with this wage key supplies the reversed tax amount.
			var salaryData = MitarbeiterSalaries.FirstOrDefault(x => x.KeyLohnart == 50760);

			var taxableEarning = DataProvider.GetTaxableEarning(prevMonth, _mitarbeiter.Id);
			return new CorrectionConfirmedType()
				{
					Month = $"{stornoKorrektur.ConcernsSalaryCycle.AccountingDate:yyyy-MM}",
					TaxAtSource = salaryData != null ? salaryData.Amount.WithTwoDecimals().ChangeSign() : decimal.Zero.WithTwoDecimals(),
					TaxableEarning = taxableEarning.WithTwoDecimals().ChangeSign(),
					TaxAtSourceSpecified = salaryData != null ? salaryData.Amount.WithTwoDecimals() != decimal.Zero : true,
					TaxableEarningSpecified = taxableEarning.WithTwoDecimals() != decimal.Zero
				}.AsList();
		}

		/// <summary>
		/// Turns each correction flagged VonKSTV with an accounting date in the reporting month
		/// into one confirmed correction. The deduction is sign-flipped and the income is kept as
		/// is.
		/// </summary>
		private List<CorrectionConfirmedType> CreateCorrectionsConfirmed(List<ITaxAtSourceCorrection> corrections, IRange<DateTime> date)
		{
			if (corrections.IsNullOrEmpty())
			{
				return new List<CorrectionConfirmedType>();
			}

			var correctionsV = corrections.Where(x => x.VonKSTV && date.InLohnlaufMeldeMonat(x.SalaryCycle.AccountingDate)).ToList();
			
			if (correctionsV.IsNullOrEmpty())
			{
				return new List<CorrectionConfirmedType>();
			}

			var retVal = new List<CorrectionConfirmedType>();
			foreach (var correction in correctionsV)
			{
				retVal.Add(new CorrectionConfirmedType
				{
					Month = $"{correction.ConcernsSalaryCycle.AccountingDate:yyyy-MM}",
					TaxAtSource = correction.Deduction.NewValue.ChangeSign(),
					TaxableEarning = correction.Income.NewValue,
					TaxAtSourceSpecified = correction.Deduction.NewValue != decimal.Zero,
					TaxableEarningSpecified = correction.Income.NewValue != decimal.Zero
				});
			}

			// Month is a "yyyy-MM" string, so ordinal ordering is chronological, for example
			// "2023-11" before "2024-02".
			return retVal.OrderBy(x => x.Month).ToList();
		}

		/// <summary>
		/// Builds the canton's own corrections. A supplementary payment recorded as a correction
		/// takes precedence over all listed corrections. Otherwise only corrections not flagged
		/// VonKSTV and accounted in the reporting month are used, and null is returned when none
		/// remain.
		/// </summary>
		private List<TaxAtSourceCorrectionType> CreateCorrections(QstKantonData item)
		{
			Logger.Debug($"Creating  TaxAtSourceCorrection for {_mitarbeiter}");
			if (item.Salaries.Any(x => x.QstCodeHistory.IsSupplementaryPaymentAsCorrection))
			{
				return CreateCorrectionEntry4SupplementaryAsCorrection(item);
			}

			if (item.Corrections.IsNullOrEmpty())
			{
				return null;
			}

			var correctionsNV = item.Corrections.Where(x => !x.VonKSTV && DataProvider.InputParams.Date.InLohnlaufMeldeMonat(x.SalaryCycle.AccountingDate)).ToList();
			if (correctionsNV.IsNullOrEmpty())
			{
				return null;
			}

			var retVal = new List<TaxAtSourceCorrectionType>(correctionsNV.Count);
			// One builder instance serves every correction. Use resets the correction on each
			// pass, and the declaration category callback is the mutation-list overload.
			var taxAtSourceCorrectionBuilder = new TaxAtSourceCorrectionBuilder(DataProvider, _qstData, item).DeclarationCategoryFunction(GetDeclarationCategory);
			foreach (var correction in correctionsNV)
			{
				// The ascertained earning is the yearly total at the corrected month. In the
				// yearly model it is spread evenly, for example 60000 / 12 = 5000 per month.
				var ascertainedTaxableEarning = DataProvider.GetAmount(correction.ConcernsSalaryCycle.AccountingDate, _mitarbeiter.Id, TypJahresAuswertung.JahresTotal);
				if (IsYearlyModel(item.Salaries))
				{
					ascertainedTaxableEarning /= 12;
				}

				retVal.Add(taxAtSourceCorrectionBuilder.Use(correction).UseAscertainedTaxableEarningValue(ascertainedTaxableEarning).Build());
			}

			return retVal;
		}

		/// <summary>
		/// Builds one correction for the month of leaving, comparing old values read at the leave
		/// date with new values summed from this run's salaries. It returns null with a validation
		/// error when the latest salary carries no leave date.
		/// </summary>
		private List<TaxAtSourceCorrectionType> CreateCorrectionEntry4SupplementaryAsCorrection(QstKantonData item)
		{
			Logger.Debug("Create correction fro  supplementary payment as correction");
			// The leave date comes from the salary with the most recent accounting date.
			var austrittSalary = item.Salaries.OrderByDescending(x => x.AccountingDate).FirstOrDefault();
			var austritt = austrittSalary?.EmploymentLeaveDate;
			if (austritt == null)
			{
				DataProvider.AddValidationError(ErrorSource.Employment(_mitarbeiter), Resources.QstSalaryBuilder_CreateCorrectionEntry4SupplementaryAsCorrection_Nachzahlung_als_Korrektur_erfasst_aber_kein_Austrittsdatum_gefunden,
												ErrorPath.Stelle.StellenInfo);
				return null;
			}

			var taxableEarning = DataProvider.GetAmount(austritt.Value, _mitarbeiter.Id, TypJahresAuswertung.QSTSteuerbarerLohn);
			var tax = DataProvider.GetAmount(austritt.Value, _mitarbeiter.Id, TypJahresAuswertung.SteuerbetragQST_QSKanton);
			var ascertainedTaxableEarning = DataProvider.GetAmount(austritt.Value, _mitarbeiter.Id, TypJahresAuswertung.JahresTotal);
			var sporadicBenefits = DataProvider.GetAmount(austritt.Value, _mitarbeiter.Id, QSTTyp.SonstigeBezuege);

			// The old category comes from the latest code history in the leave month. When there
			// is none, it comes from the most recent QST salary of the previous year.
			var oldTaxAtSourceHistory =
				item.CodeHistory.OrderByDescending(x => x.SalaryCycle.AccountingDate).FirstOrDefault(x => x.SalaryCycle.AccountingDate.SameMonthAndYear(austritt.Value)) ??
				DataProvider.GetQstSalariesFromLastYear(_mitarbeiter.Id, DataProvider.InputParams.Date).OrderByDescending(x => x.AccountingDate).FirstOrDefault()?.QstCodeHistory;
			var oldTaxAtSourceCategory = GetTaxAtSourceCategory(oldTaxAtSourceHistory);

			// The new category uses the latest code history in the month of the run end. When none
			// matches, GetTaxAtSourceCategory receives null and returns null.
			var latestQstCodeHistory = item.CodeHistory.OrderByDescending(x => x.SalaryCycle.AccountingDate).FirstOrDefault(
				x => x.SalaryCycle.AccountingDate.SameMonthAndYear(DataProvider.InputParams.Date.End));
			var newTaxAtSourceCategory = GetTaxAtSourceCategory(latestQstCodeHistory);

			// Missing sums become zero here, except sporadic benefits, which stay nullable so that
			// their Specified flag reflects whether such salaries exist.
			var newTax = GetSumRespectingMultipleLL(item.Salaries, TypJahresAuswertung.SteuerbetragQST_QSKanton).GetValueOrDefault();
			var newTaxableEarning = GetSumRespectingMultipleLL(item.Salaries, TypJahresAuswertung.QSTSteuerbarerLohn).GetValueOrDefault();
			var newAscertainedTaxableEarning = GetSumRespectingMultipleLL(item.Salaries, TypJahresAuswertung.JahresTotal).GetValueOrDefault();
			double? newSporadicBenefits = GetSumRespectingMultipleLL(item.Salaries.Where(x => x.Lohnart.QSTTyp == QSTTyp.SonstigeBezuege).ToList());

			// The yearly model divides both ascertained earnings by twelve, so old and new stay
			// comparable.
			if (IsYearlyModel(item.Salaries))
			{
				ascertainedTaxableEarning /= 12;
				newAscertainedTaxableEarning /= 12;
			}

			return new TaxAtSourceCorrectionType
			{
				Month = austritt.Value.ToString("yyyy-MM"),
				Old = new TaxAtSourceBaseType
				{
					TaxAtSourceCategory = oldTaxAtSourceCategory,
					TaxAtSource = tax.WithTwoDecimals(),
					TaxableEarning = (taxableEarning.WithTwoDecimals()).ChangeSign(),
					AscertainedTaxableEarning = (ascertainedTaxableEarning.WithTwoDecimals()).ChangeSign(),
					SporadicBenefits = sporadicBenefits.WithTwoDecimals(),
					SporadicBenefitsSpecified = sporadicBenefits != 0,
				},
				New = new TaxAtSourceCorrectionNewType
				{
					TaxAtSourceCategory = newTaxAtSourceCategory,
					TaxAtSource = (newTax.WithTwoDecimals()).ChangeSign(),
					TaxableEarning = newTaxableEarning.WithTwoDecimals(),
					AscertainedTaxableEarning = newAscertainedTaxableEarning.WithTwoDecimals(),
					SporadicBenefits = newSporadicBenefits != null ? ((double)newSporadicBenefits).WithTwoDecimals() : decimal.Zero.WithTwoDecimals(),
					SporadicBenefitsSpecified = newSporadicBenefits != null,
				}
			}.AsList();
		}

		/// <summary>
		/// Builds the current block of a reversal with all amounts zero and predefined category B.
		/// The workplace comes from the employee's BUR position at the range end, and the
		/// declaration category comes from the given mutations.
		/// </summary>
		private TaxAtSourceCurrentType CreateCurrentForStorno(IEmployee employee, IRange<DateTime> date, List<ITaxAtSourceMutation> mutations)
		{
			Logger.Debug($"Creating  TaxAtSourceCurrent for {_mitarbeiter}");
			var stelle = DataProvider.FindBurStelle(employee.Id, date.End);
			if (stelle?.Bur == null)
			{
				// The error message uses the run end date, not the previous-month range end used
				// for the lookup.
				DataProvider.AddValidationError(ErrorSource.Employment(_mitarbeiter), string.Format(Resources.QstSalaryBuilder_CreateCurrent_Kein_BUR__auf_Stelle_gesetzt_für__0_dd_MM_yyyy_, DataProvider.InputParams.Date.End),
												ErrorPath.Stelle.StellenInfo);
				return null;
			}

			if (stelle.Bur.Locality == null)
			{
				DataProvider.AddValidationError(ErrorSource.Employment(_mitarbeiter), string.Format(Resources.QstSalaryBuilder_CreateCurrent_Keine_Ortschaft_auf__BUR__0___gesetzt, stelle.Bur.Name),
												ErrorPath.Stelle.StellenInfo);
				return null;
			}

			var workadresseeRef = DataProvider.GetInstitutionIDRef(new AdresseeReference(InstitutionIDProvider.IdRefType.WP, stelle.Bur.Id, stelle.Bur));
			return new TaxAtSourceCurrentType
			{
				workplaceIDRef = workadresseeRef,
				Residence = GetResidence(_mitarbeiter, DataProvider),
				TaxAtSourceCategory = new TaxAtSourceCategoryType {ItemElementName = ItemChoiceType8.PredefinedCategory, Item = CategoryPredefinedType.B},
				TaxAtSource = decimal.Zero.WithTwoDecimals(),
				TaxableEarning = decimal.Zero.WithTwoDecimals(),
				AscertainedTaxableEarning = decimal.Zero.WithTwoDecimals(),
				DeclarationCategory = GetDeclarationCategory(mutations),
				WorkMunicipalityID = stelle.Bur.Locality.MunicipalityNr ?? -1,
				GrantTaxAtSourceCode = _mitarbeiter.SpecialGrantTaxAtSourceCode? new EmptyType() : null
			};
		}

		/// <summary>
		/// The yearly model applies when any salary line has the yearly-calculation wage type. Null
		/// or empty lists are never yearly.
		/// </summary>
		private bool IsYearlyModel(List<QstSalaryExtended> salaries)
		{
			if (salaries.IsNullOrEmpty())
			{
				return false;
			}
			return salaries.FirstOrDefault(x => x.Lohnart.Id == (int)VswLohnart.JAHRESBERECHNUNG) != null;
		}
		
		/// <summary>
		/// Builds the current-month block for one canton. It returns null when the canton data is
		/// not eligible, or when the QST locality, municipality number, BUR position or BUR
		/// locality is missing. In the last cases a validation error is added.
		/// </summary>
		private TaxAtSourceCurrentType CreateCurrent(QstKantonData data)
		{
			Logger.Debug($"Creating  TaxAtSourceCurrent for {_mitarbeiter}");
			if (!data.IsEligibleForCurrent())
			{
				Logger.Debug("->NOT eligible for current");
				return null;
			}
			
			// Tax is summed without the multiple-run logic, while taxable and ascertained earnings
			// use it. Absent sums become zero.
			var tax = GetSum(data.Salaries, TypJahresAuswertung.SteuerbetragQST_QSKanton) ?? 0;
			var taxableEarning = GetSumRespectingMultipleLL(data.Salaries, TypJahresAuswertung.QSTSteuerbarerLohn) ?? 0;
			var ascertainedTaxableEarning = GetSumRespectingMultipleLL(data.Salaries, TypJahresAuswertung.JahresTotal) ?? 0;
			double? sporadicBenefits = GetSumRespectingMultipleLL(data.Salaries.Where(x => x.Lohnart.QSTTyp == QSTTyp.SonstigeBezuege).ToList());

			if (IsYearlyModel(data.Salaries))
			{
				ascertainedTaxableEarning /= 12;
			}
			
			var qstCodeHistory = GetLatestHistory();

			data.GetCurrentBurId();
			DeclarationCategoryType declarationCategory = null;
			// A declaration category is set only when this run has mutations and no corrections. A
			// withdrawal then switches the BUR lookup to its valid-from date.
			if (data.HasMutationInCurrentLL && (!data.HasCorrectionsInCurrentLL))
			{
				declarationCategory = GetDeclarationCategory(data);
				if (declarationCategory.Withdrawal != null)
				{
					data.GetBurId(declarationCategory.Withdrawal.ValidAsOf);
				}
			}
			// GetLatestHistory returns null when the code history list is empty, in which case
			// this access throws.
			if (qstCodeHistory.Locality == null)
			{
				DataProvider.AddValidationError(ErrorSource.Employee(_mitarbeiter), Resources.QstSalaryBuilder_Build_Keine_QST_Ortschaft__gefunden, ErrorPath.Person.QST);
				return null;
			}

			// Unlike Build, a missing municipality number here aborts the current block.
			if (qstCodeHistory.Locality.MunicipalityNr == null || qstCodeHistory.Locality.MunicipalityNr < 1)
			{
				DataProvider.AddValidationError(ErrorSource.Employee(_mitarbeiter),
												string.Format(Resources.QstSalaryBuilder_Build_Keine_Gemeinde_GemeindeNummer_gefunden___0__, qstCodeHistory.Locality),
												ErrorPath.Person.QST);
				return null;
			}

			var empBur = data.GetCurrentBuremployment();
			if (empBur?.Bur == null)
			{
				DataProvider.AddValidationError(ErrorSource.Employment(_mitarbeiter), string.Format(Resources.QstSalaryBuilder_CreateCurrent_Kein_BUR__auf_Stelle_gesetzt_für__0_dd_MM_yyyy_, DataProvider.InputParams.Date.End),
												ErrorPath.Stelle.StellenInfo);
				return null;
			}

			if (empBur.Bur.Locality == null)
			{
				DataProvider.AddValidationError(ErrorSource.Employment(_mitarbeiter), string.Format(Resources.QstSalaryBuilder_CreateCurrent_Keine_Ortschaft_auf__BUR__0___gesetzt, empBur.Bur.Name),
												ErrorPath.Stelle.StellenInfo);
				return null;
			}

			var workadresseeRef = DataProvider.GetInstitutionIDRef(new AdresseeReference(InstitutionIDProvider.IdRefType.WP, empBur.Bur.Id, empBur.Bur));
			var stCurrent = new TaxAtSourceCurrentType
			{
				workplaceIDRef = workadresseeRef,
				Residence = GetResidence(_mitarbeiter, DataProvider),
				TaxAtSourceCategory = GetTaxAtSourceCategoryCurrent(qstCodeHistory, data),
				TaxAtSource = ((decimal)tax.ChangeSign()).WithTwoDecimals(),
				TaxableEarning = ((decimal)taxableEarning).WithTwoDecimals(),
				AscertainedTaxableEarning = ((decimal)ascertainedTaxableEarning).WithTwoDecimals(),
				DeclarationCategory = declarationCategory,
				WorkMunicipalityID = empBur?.Bur?.Locality?.MunicipalityNr ?? -1,
				GrantTaxAtSourceCode = _mitarbeiter.SpecialGrantTaxAtSourceCode ? new EmptyType() : null,
				SporadicBenefits = sporadicBenefits != null ? ((double) sporadicBenefits).WithTwoDecimals() : decimal.Zero.WithTwoDecimals(),
				SporadicBenefitsSpecified = sporadicBenefits != null
			};
			return stCurrent;
		}

		/// <summary>
		/// Picks the employee history whose accounting date lies in the reporting month of the
		/// given range. The latest accounting date wins, and the highest SortKey breaks ties.
		/// Returns null when no history exists or none matches.
		/// </summary>
		private IEmployeeHistory GetMitarbeiterHistory(IRange<DateTime> date)
		{
			if (_qstData.MitarbeiterHistory.IsNullOrEmpty())
			{
				return null;
			}
			return _qstData.MitarbeiterHistory.Where(x => date.InLohnlaufMeldeMonat(x.SalaryCycle.AccountingDate)).OrderByDescending(x => x.SalaryCycle.AccountingDate)
			               .ThenByDescending(x => x.SalaryCycle.SortKey).FirstOrDefault();
		}

		private IEmployeeHistory GetCurrentMitarbeiterHistory()
		{
			return GetMitarbeiterHistory(DataProvider.InputParams.Date);
		}

		/// <summary>
		/// Prefers the latest code history inside the reporting month, ordered by date and then
		/// SortKey. Without a match, LastOrDefault on the descending order yields the entry with
		/// the earliest accounting date.
		/// </summary>
		private IEmployeeTaxAtSourceHistory GetLatestHistory()
		{
			var qstCodeHistory = _qstData.CodeHistory.Where(x => DataProvider.InputParams.Date.InLohnlaufMeldeMonat(x.SalaryCycle.AccountingDate)).OrderByDescending(x => x.SalaryCycle.AccountingDate)
			                             .ThenByDescending(x => x.SalaryCycle.SortKey).FirstOrDefault();
			if (qstCodeHistory == null)
			{
				qstCodeHistory = _qstData.CodeHistory.OrderByDescending(x => x.SalaryCycle.AccountingDate).ThenByDescending(x => x.SalaryCycle.SortKey).LastOrDefault();
			}

			return qstCodeHistory;
		}

		/// <summary>
		/// Collects the mutations accounted in the reporting month into entry, withdrawal and
		/// mutation details. Null or empty input returns null. Once input exists, a category object
		/// is returned even when no mutation falls in the month. A later entry or withdrawal
		/// overwrites an earlier one, and other mutation types are ignored.
		/// </summary>
		private DeclarationCategoryType GetDeclarationCategory(List<ITaxAtSourceMutation> mutations)
		{
			Logger.Debug($"Creating  DeclarationCategory for {_mitarbeiter}");
			if (mutations.IsNullOrEmpty())
			{
				return null;
			}

			var retVal = new DeclarationCategoryType();
			var mutationV = mutations.Where(x => DataProvider.InputParams.Date.InLohnlaufMeldeMonat(x.SalaryCycle.AccountingDate));
			var mutationList = new List<DeclarationCategoryDetailMutationType>();
			foreach (var mutationTax in mutationV)
			{
				var mutation = mutationTax.Reason;
				switch (mutationTax.Type)
				{
					case QSTMutationTyp.EINTRITT:
						// Entry dates are normalised by MutationAb. Withdrawal dates are used
						// unchanged.
						var ab = MutationAb(mutationTax.ValidFrom);
						retVal.Entry = new DeclarationCategoryDetailEntryType {Reason = TypeConverters.ConvertQSTMutationEintrittsGrund(mutation).GetValueOrDefault(), ValidAsOf = ab};
						break;

					case QSTMutationTyp.AUSTRITT:
						retVal.Withdrawal = new DeclarationCategoryDetailWithdrawalType {Reason = TypeConverters.ConvertQSTMutationAustrittsGrund(mutation).GetValueOrDefault(), ValidAsOf = mutationTax.ValidFrom};
						break;

					case QSTMutationTyp.MUTATION:
						// A mutation takes effect on the first of a month: 1 March stays, 15 March
						// becomes 1 April.
						var abMutation = mutationTax.ValidFrom.Day == 1 ? mutationTax.ValidFrom : mutationTax.ValidFrom.FirstDayOfNextMonth();

						var mutationType = new DeclarationCategoryDetailMutationType {Reason = TypeConverters.ConvertQSTMutationMutationsGrund(mutation).GetValueOrDefault(), ValidAsOf = abMutation};
						mutationList.Add(mutationType);
						break;
				}
			}

			retVal.Mutation = mutationList.IsNotNullOrEmpty() ? mutationList.ToArray() : null;
			return retVal;
		}

		private DeclarationCategoryType GetDeclarationCategory(QstKantonData data)
		{
			return data.HasMutationInCurrentLL ? GetDeclarationCategory(data.Mutationen) : null;
		}

		/// <summary>
		/// Moves a date on the last day of its month to the first of the next month. The first of a
		/// month and all other days are returned unchanged, for example 31 January gives 1 February
		/// and 15 January stays 15 January.
		/// </summary>
		private DateTime MutationAb(DateTime input)
		{
			if (input.Day == 1)
			{
				return input;
			}

			if (input.Day == input.LastDayOfMonth().Day)
			{
				return input.FirstDayOfNextMonth();
			}
			return input;
		}

		/// <summary>
		/// Sums amounts for the reporting month. When the salaries span several payroll runs, only
		/// the run chosen by LatestLLKey counts. Example: lines from runs 7 and 8, with the latest
		/// positive yearly total in run 8, sum only run 8.
		/// </summary>
		private double? GetSumRespectingMultipleLL(List<QstSalaryExtended> salaries)
		{
			if (salaries.IsNullOrEmpty())
			{
				return null;
			}

			if (HasMultipleLLAndInFollowingLL(salaries, out var llKey))
			{
				Logger.Debug($"Multiple LL detected and in following LL, considering only partial sum of last LL");
				// Lines pass through FilterDuplicates keyed on the yearly-calculation Id before
				// summing, as in GetSum.
				return salaries?.Where(x => DataProvider.InputParams.Date.InLohnlaufMeldeMonat(x.AccountingDate) && x.SalaryCycle.Id == llKey).ToList()
				                .FilterDuplicates(x => x.JahresBerechnung?.Id).Sum(x => x.Amount);
			}
			return GetSum(salaries);
		}

		/// <summary>
		/// Same run selection as the overload above, but restricted to lines of the given
		/// evaluation type. Those lines must also have a yearly calculation and a positive code
		/// history Id, matching the filters of GetSum.
		/// </summary>
		private double? GetSumRespectingMultipleLL(List<QstSalaryExtended> salaries, TypJahresAuswertung typJahresAuswertung)
		{
			if (HasMultipleLLAndInFollowingLL(salaries, out var llKey))
			{
				Logger.Debug($"Multiple LL detected and in following LL, considering only partial sum of last LL for  {typJahresAuswertung}");
				return salaries?.Where(x => DataProvider.InputParams.Date.InLohnlaufMeldeMonat(x.AccountingDate) && x.JahresBerechnung != null && x.QstCodeHistory.Id > 0
				                            && x.Lohnart.TypJahresAuswertung == typJahresAuswertung && x.SalaryCycle.Id == llKey).ToList().FilterDuplicates(x => x.JahresBerechnung?.Id)
				                .Sum(x => x.Amount);
			}
			return GetSum(salaries, typJahresAuswertung);
		}

		/// <summary>
		/// True only when the salaries belong to more than one distinct payroll run Id. A null list
		/// compares as false. The key of the run to use is returned alongside.
		/// </summary>
		private bool HasMultipleLLAndInFollowingLL(List<QstSalaryExtended> salaries, out int? llKey)
		{
			var retVal = salaries?.Select(x => x.SalaryCycle.Id).Distinct().Count() > 1;
			llKey = LatestLLKey(salaries);
			return retVal;
		}

		/// <summary>
		/// Returns the payroll run of the most recently accounted yearly-total line with a positive
		/// amount, or -1 when none exists, which then matches no run.
		/// </summary>
		private int LatestLLKey(List<QstSalaryExtended> salaries)
		{
			var item = salaries?.Where(x => x.Lohnart.TypJahresAuswertung == TypJahresAuswertung.JahresTotal && x.Amount > 0).Select(x => x.SalaryCycle).OrderByDescending(x => x.AccountingDate)
			                    .FirstOrDefault();
			return item?.Id ?? -1;
		}

		/// <summary>
		/// Sums all reporting-month amounts after FilterDuplicates on the yearly-calculation Id.
		/// Returns null for null or empty input, and zero when nothing falls in the month.
		/// </summary>
		private double? GetSum(List<QstSalaryExtended> salaries)
		{
			if (salaries.IsNullOrEmpty())
			{
				return null;
			}

			return salaries.Where(x => DataProvider.InputParams.Date.InLohnlaufMeldeMonat(x.AccountingDate)).FilterDuplicates(x => x.JahresBerechnung?.Id).Sum(x => x.Amount);
		}

		private double? GetSum(List<QstSalaryExtended> salaries, TypJahresAuswertung typJahresAuswertung)
		{
			if (salaries.IsNullOrEmpty())
			{
				return null;
			}

			// Lines without a yearly calculation or with a non-positive code history Id never
			// count, whatever their type.
			return salaries.Where(x => DataProvider.InputParams.Date.InLohnlaufMeldeMonat(x.AccountingDate) && x.JahresBerechnung != null && (x.QstCodeHistory.Id > 0
			                                                                                                                                                 && x.Lohnart.TypJahresAuswertung == typJahresAuswertung))
			               .FilterDuplicates(x => x.JahresBerechnung?.Id).Sum(x => x.Amount);
		}

		/// <summary>
		/// A special QST code, or no corrections up to this run, keeps the category from the
		/// history. Otherwise the new code of the correction up to this run is sent as an own
		/// category, with the history as fallback when no such correction is returned.
		/// </summary>
		private TaxAtSourceCategoryType GetTaxAtSourceCategoryCurrent(IEmployeeTaxAtSourceHistory hist, QstKantonData data)
		{
			var isSpecialCase = Utils.IsQstCodeSonderfall(hist.TaxAtSourceCode);
			if (!data.HasCorrectionsTillCurrentLL || isSpecialCase)
			{
				return GetTaxAtSourceCategory(hist);
			}

			var correction = data.GetCorrectionTillCurrentLL();
			if (correction != null)
			{
				return new TaxAtSourceCategoryType {Item = correction.TaxAtSourceCode.NewValue, ItemElementName = ItemChoiceType8.OwnCategory};
			}

			return GetTaxAtSourceCategory(hist);
		}

		/// <summary>
		/// Special codes map to a predefined category. All other codes are sent unchanged as an own
		/// category. A null history gives null.
		/// </summary>
		private TaxAtSourceCategoryType GetTaxAtSourceCategory(IEmployeeTaxAtSourceHistory hist)
		{
			Logger.Debug($"Creating  TaxAtSourceCategory for {_mitarbeiter}");
			if (hist == null)
			{
				return null;
			}

			if (Utils.IsQstCodeSonderfall(hist.TaxAtSourceCode))
			{
				return new TaxAtSourceCategoryType {Item = TypeConverters.ConvertCategoryPredefined(hist.TaxAtSourceCode), ItemElementName = ItemChoiceType8.PredefinedCategory};
			}

			return new TaxAtSourceCategoryType {Item = hist.TaxAtSourceCode, ItemElementName = ItemChoiceType8.OwnCategory};
		}

		/// <summary>
		/// Children always come from the loaded QST data, while denomination, other activities,
		/// partner and single-parent data use the employee and range passed in.
		/// </summary>
		private AdditionalParticularsType CreateAdditionalParticulars(IEmployee employee, IRange<DateTime> date)
		{
			Logger.Debug($"Creating  AdditionalParticulars for {employee}");
			var denomination = TypeConverters.ConvertDenomination(employee.Confession);
			return new AdditionalParticularsType
			{
				Denomination = denomination.GetValueOrDefault(),
				OtherActivities = GetOtherActivities(employee, date),
				MarriagePartner = GetMarriagePartner(employee, date),
				Children = GetChildren()?.ToArray(),
				DenominationSpecified = denomination != null,
				SingleParentFamily = GetSingleParentFamily(employee)
			};
		}

		/// <summary>
		/// Returns null when the provider has no other activities for the range. A missing rate
		/// becomes zero with its Specified flag false.
		/// </summary>
		private OtherActivitiesType GetOtherActivities(IEmployee employee, IRange<DateTime> date)
		{
			var otherActivities = DataProvider.GetOtherActivities(employee.Id, date);
			if (otherActivities == null)
			{
				Logger.Debug("No Other activities found");
				return null;
			}

			var otherActType = new OtherActivitiesType
			{
				TotalActivityRate = otherActivities.TotalActivityRate.GetValueOrDefault(decimal.Zero).WithTwoDecimals(),
				TotalActivityRateSpecified = otherActivities.TotalActivityRate.HasValue,
			};
			return otherActType;
		}

		/// <summary>
		/// Only employees living in concubinage get a single-parent entry. A missing custody type
		/// adds a validation error and gives null.
		/// </summary>
		private SingleParentFamilyType GetSingleParentFamily(IEmployee employee)
		{
			Logger.Debug($"Creating  SingleParentFamilyType for {employee}");
			if (employee.InConcubinage)
			{
				Logger.Debug($"Concubinage for {employee}");
				var concubinageType = employee.ConcubinageCustody;

				if (concubinageType == null)
				{
					DataProvider.AddValidationError(ErrorSource.Employee(employee), Resources.QstSalaryBuilder_GetSingleParentFamily_Kein_Konkubinatsart_angegeben, ErrorPath.Person.Personalien);
					return null;
				}

				return new SingleParentFamilyType {Item = new ConcubinageType {Item = new EmptyType(), ItemElementName = TypeConverters.ConvertConubinageType(concubinageType.Value)}};
			}

			Logger.Debug($"No Concubinage for {employee}");
			return null;
		}

		/// <summary>
		/// Every child is added even when name or allowance dates are missing. Each gap only adds a
		/// validation error, so one child may produce several errors.
		/// </summary>
		private List<ChildType> GetChildren()
		{
			Logger.Debug($"Creating  Children for {_mitarbeiter}");
			if (_qstData.Children.IsNullOrEmpty())
			{
				Logger.Debug($"No  Children for {_mitarbeiter}");
				return null;
			}

			var retVal = new List<ChildType>();
			foreach (var child in _qstData.Children)
			{
				if (child.FirstName.IsNullOrEmpty())
				{
					DataProvider.AddValidationError(ErrorSource.Employee(_mitarbeiter), string.Format(Resources.QstSalaryBuilder_GetChildren_Kind__0__Vorname_fehlt, child.Id), ErrorPath.Person.Kinder);
				}

				if (child.LastName.IsNullOrEmpty())
				{
					DataProvider.AddValidationError(ErrorSource.Employee(_mitarbeiter), string.Format(Resources.QstSalaryBuilder_GetChildren_Kind__0__Name_fehlt, child.Id), ErrorPath.Person.Kinder);
				}

				if (child.ChildAllowanceFrom == null)
				{
					DataProvider.AddValidationError(ErrorSource.Employee(_mitarbeiter), string.Format(Resources.QstSalaryBuilder_GetChildren_Kind__0__Kinderzulage__Von__fehlt, child.Id),
													ErrorPath.Person.Kinder);
				}

				if (child.ChildAllowanceTill == null)
				{
					DataProvider.AddValidationError(ErrorSource.Employee(_mitarbeiter), string.Format(Resources.QstSalaryBuilder_GetChildren_, child.Id), ErrorPath.Person.Kinder);
				}

				// A missing allowance start becomes DateTime.MinValue. A missing end becomes
				// DateTime.MaxValue with EndSpecified false.
				retVal.Add(new ChildType {Lastname = child.LastName, Firstname = child.FirstName, DateOfBirth = child.BirthDate, Start = child.ChildAllowanceFrom.GetValueOrDefault(DateTime.MinValue), End = child.ChildAllowanceTill.GetValueOrDefault(DateTime.MaxValue), EndSpecified = child.ChildAllowanceTill != null});
			}

			return retVal;
		}

		/// <summary>
		/// Returns a partner only for married or registered-partnership status on the period
		/// snapshot, with status valid from on or before the first of the range end month. Example:
		/// valid from 15 March and a range ending 31 March gives target 1 March, so no partner
		/// until April.
		/// </summary>
		private MarriagePartnerType GetMarriagePartner(IEmployee employee, IRange<DateTime> date)
		{
			Logger.Debug($"Creating  MarriagePartner for {employee}");

			var hasCivilState = false;
			if (_mitarbeiter.CivilState != null)
			{
				hasCivilState = _mitarbeiter.CivilState == Zivilstand.VERHEIRATET || _mitarbeiter.CivilState == Zivilstand.IN_ELIPARTNERSCHAFT;
			}

			// When the snapshot has the status but no partner last name, the partner data is read
			// from the original employee instead of the argument.
			var dn = hasCivilState && string.IsNullOrWhiteSpace(_mitarbeiter.PartnerLastName) ? _mitarbeiterOriginal : employee;
			var targetDate = date.End.FirstDayOfMonth();
			var occurenceDate = dn.CivilStateValidFrom != null && (targetDate >= Convert.ToDateTime(dn.CivilStateValidFrom));
			if (!hasCivilState || !occurenceDate)
			{
				return null;
			}

			// Missing partner names or birth date only add validation errors. The partner is still
			// returned, with DateTime.MinValue for a missing birth date.
			if (dn.PartnerLastName.IsNullOrEmpty())
			{
				DataProvider.AddValidationError(ErrorSource.Employee(dn), Resources.QstSalaryBuilder_GetMarriagePartner_Partnername_fehlt, ErrorPath.Person.Partner);
			}

			if (dn.PartnerFirstName.IsNullOrEmpty())
			{
				DataProvider.AddValidationError(ErrorSource.Employee(dn), Resources.QstSalaryBuilder_GetMarriagePartner_Partnervorname_fehlt, ErrorPath.Person.Partner);
			}

			if (dn.PartnerBirthDate == null)
			{
				DataProvider.AddValidationError(ErrorSource.Employee(dn), Resources.QstSalaryBuilder_GetMarriagePartner_Partner_Geburtsdatum_fehlt, ErrorPath.Person.Partner);
			}

			var nplOrignr = dn.PartnerSocialInsuranceNr;
			const int ahvlength = 16;
			var socialInsuranceIdentification = new SocialInsuranceIdentificationType();
			// The number is sent only when it is non-empty, exactly ahvlength characters long and
			// contains no three consecutive underscores. In every other case an empty marker is
			// sent instead.
			if (!(string.IsNullOrEmpty(nplOrignr) || nplOrignr.Length != ahvlength || nplOrignr.Contains("___")))
			{
				socialInsuranceIdentification.Item = nplOrignr;
			}
			else
			{
				socialInsuranceIdentification.Item = new EmptyType();
			}

			var retVal = new MarriagePartnerType
			{
				Lastname = dn.PartnerLastName,
				Firstname = dn.PartnerFirstName,
				DateOfBirth = dn.PartnerBirthDate.GetValueOrDefault(DateTime.MinValue),
				SocialInsuranceIdentification = socialInsuranceIdentification,
				Address = GetPartnerAddress(dn),
				Residence = GetPartnerResidence(dn),
				WorkOrCompensatory = GetPartnerWorkOrCompensatory(dn)
			};

			return retVal;
		}

		/// <summary>
		/// Uses the partner home town when it has a street. Otherwise it falls back to the
		/// employee's primary address. Missing city or ZIP on either source only adds a validation
		/// error.
		/// </summary>
		private AddressType GetPartnerAddress(IEmployee employee)
		{
			Logger.Debug($"Creating PartnerAddress for {employee}");

			var homeStreet = employee.PartnerHomeTown?.Street;
			var partnerHomeTown = employee.PartnerHomeTown;
			if (!string.IsNullOrWhiteSpace(homeStreet) && partnerHomeTown != null)
			{
				if (string.IsNullOrWhiteSpace(employee.PartnerHomeTown?.Locality?.Location))
				{
					DataProvider.AddValidationError(ErrorSource.Employee(employee), Resources.QstSalaryBuilder_GetPartnerAddress_Kein_Arbeitsort_bei_der_Partner_angegeben, ErrorPath.Person.Partner);
				}

				if (string.IsNullOrWhiteSpace(employee.PartnerHomeTown?.Locality?.Zip))
				{
					DataProvider.AddValidationError(ErrorSource.Employee(employee), Resources.QstSalaryBuilder_GetPartnerAddress_Kein_Arbeitsort_ZIP_Code_bei_der_Partner_angegeben,
													ErrorPath.Person.Partner);
				}

				return new AddressType
				{
					Street = homeStreet,
					ZIPCode = employee.PartnerHomeTown?.Locality?.Zip,
					City = employee.PartnerHomeTown?.Locality?.Location,
					Country = DataProvider.LandBezeichnung(partnerHomeTown)
				};
			}

			var mitarbeiterAdress = DataProvider.Adresse(employee, AdressTyp.PRIMARY);
			// The fallback expects the provider to return a primary address with a locality.
			// Nothing here checks either for null.
			var locality = mitarbeiterAdress.Address.Locality;
			var landBezeichnung = DataProvider.LandBezeichnung(mitarbeiterAdress.Address);

			if (locality.Location.IsNullOrEmpty())
			{
				DataProvider.AddValidationError(ErrorSource.Employee(employee), Resources.QstSalaryBuilder_GetPartnerAddress_Kein_Arbeitsort_bei_der_Mitarbeiter_angegeben, ErrorPath.Person.Partner);
			}

			if (locality.Zip.IsNullOrEmpty())
			{
				DataProvider.AddValidationError(ErrorSource.Employee(employee), Resources.QstSalaryBuilder_GetPartnerAddress_Kein_Arbeitsort_ZIP_Code_bei_der_Mitarbeiter_angegeben,
												ErrorPath.Person.Partner);
			}

			return new AddressType
			{
				Street = mitarbeiterAdress.Address.Street,
				ZIPCode = locality.Zip,
				City = locality.Location,
				Country = landBezeichnung
			};
		}

		/// <summary>
		/// Returns null when the partner neither works nor draws a pension. Working takes
		/// precedence when both flags are set, and a missing start date in either branch adds an
		/// error and returns null.
		/// </summary>
		private WorkOrCompensatoryType GetPartnerWorkOrCompensatory(IEmployee employee)
		{
			Logger.Debug($"Creating  PartnerWorkOrCompensatory for {employee}");
			if (!employee.PartnerPensioned && !employee.PartnerWorking)
			{
				Logger.Debug("Partner has no from in working activity, not relevant");
				return null;
			}

			if (employee.PartnerWorking)
			{
				Logger.Debug("Partner is working..");
				if (employee.PartnerActivityFrom == null)
				{
					DataProvider.AddValidationError(ErrorSource.Employee(employee), Resources.QstSalaryBuilder_GetPartnerWorkOrCompensatory_Partner_is_Erwerbstätig_aber__Von__Datum_ist_nicht_gesetzt,
													ErrorPath.Person.Partner);
					return null;
				}

				if (employee.PartnerWorkingAddress.Locality == null)
				{
					DataProvider.AddValidationError(ErrorSource.Employee(employee), Resources.QstSalaryBuilder_GetPartnerWorkOrCompensatory_Partner_Arbeitsort_fehlt, ErrorPath.Person.Partner);
				}

				return new WorkOrCompensatoryType
				{
					Start = employee.PartnerActivityFrom.GetValueOrDefault(),
					End = employee.PartnerActivityTill.GetValueOrDefault(DateTime.MaxValue),
					EndSpecified = employee.PartnerActivityTill != null,
					Workplace = TypeConverters.ConvertCantonAndEx(employee.PartnerWorkingAddress.Locality?.Canton).GetValueOrDefault(CantonAndEXType.EXAUSLAND)
				};
			}

			if (employee.PartnerPensioned)
			{
				Logger.Debug("Partner is pensioned..");
				if (employee.PartnerPensionFrom == null)
				{
					DataProvider.AddValidationError(ErrorSource.Employee(employee), Resources.QstSalaryBuilder_GetPartnerWorkOrCompensatory_Partner_is_Rentenbezüger_aber__Von__Datum_ist_nicht_gesetzt,
													ErrorPath.Person.Partner);
					return null;
				}

				// Without a partner home town, the employee's home town decides the canton.
				var partnerHometown = employee.PartnerHomeTown ?? employee.HometownAddress;
				var workOrCompensatory = new WorkOrCompensatoryType
				{
					Start = employee.PartnerPensionFrom.GetValueOrDefault(),
					End = employee.PartnerPensionTill.GetValueOrDefault(DateTime.MaxValue),
					EndSpecified = employee.PartnerPensionTill != null,
					Workplace = TypeConverters.ConvertCantonAndEx(partnerHometown?.Locality?.Canton).GetValueOrDefault(CantonAndEXType.EXAUSLAND)
				};
				return workOrCompensatory;
			}

			return null;
		}

		/// <summary>
		/// Reports the partner's canton when the home town locality converts to one. Otherwise it
		/// reports the country ISO code, adding a validation error when that code is missing and
		/// still returning the entry.
		/// </summary>
		private TaxAtSourceResidencePartnerType GetPartnerResidence(IEmployee employee)
		{
			Logger.Debug($"Creating  PartnerResidence for {employee}");
			// PartnerHomeTown itself is dereferenced without a null check, so only a missing
			// locality is tolerated here.
			if (employee.PartnerHomeTown.Locality == null)
			{
				DataProvider.AddValidationError(ErrorSource.Employee(employee), Resources.QstSalaryBuilder_GetPartnerResidence_Partner_Wohnsitz_fehlt, ErrorPath.Person.Partner);
			}
			var canton = TypeConverters.ConvertCanton(employee.PartnerHomeTown.Locality?.Canton);
			if (canton != null)
			{
				return new TaxAtSourceResidencePartnerType {Item = canton.Value};
			}

			if (employee.PartnerHomeTown.Locality?.Country?.IsoCode == null)
			{
				// The message joins three formatted resources: the locality, the country and the
				// ISO code.
				DataProvider.AddValidationError(ErrorSource.Employee(employee), $"{string.Format(Resources.QstSalaryBuilder_GetPartnerResidence_Partner_Wohnsitz___0___, employee.PartnerHomeTown.Locality)}{string.Format(Resources.QstSalaryBuilder_GetResidence_Land___0___, employee.PartnerHomeTown.Locality?.Country)}{string.Format(Resources.QstSalaryBuilder_GetPartnerResidence_oder_ISO_Code___0___fehlt_, employee.PartnerHomeTown.Locality?.Country?.IsoCode)}", ErrorPath.Person.Partner);
			}

			return new TaxAtSourceResidencePartnerType {Item = employee.PartnerHomeTown.Locality?.Country?.IsoCode};
		}
	}
}
