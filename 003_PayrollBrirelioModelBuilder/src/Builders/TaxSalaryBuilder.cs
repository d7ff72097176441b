/*
 * Builds the tax-salary part of a document for one employee. UseMitarbeiter and UseSalaryData must
 * be called before Build, because Build and every helper read the employee, language and salary
 * rows they store. Build looks up the employments behind those rows and picks the salary statement
 * (_nla). By that statement's type it fills either one TaxSalary entry or one TaxAnnuity. Amount
 * totals come from a TaxSalaryData built from the same inputs. Remarks, fringe-benefit texts,
 * charge rules and standard remarks are put together here from _nla flags and from salary rows
 * whose LohnausweisAttributes flags are set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using Commons.API.i18n;
using NLog;
using NLog.Fluent;
using Payroll.Model.API;
using Payroll.Model.Impl;
using Payroll.Brirelio.Model;
using Payroll.Brirelio.ModelBuilder.API;
using Payroll.Brirelio.ModelBuilder.Model;
using SL = Payroll.Brirelio.ModelBuilder.Model;

namespace Payroll.Brirelio.ModelBuilder.Builders
{
    /// <summary>
    /// Build assigns _stellen, _nla and _lastEmployment again on every call, and the Use methods
    /// replace the employee and salary rows, so one instance can be pointed at another employee
    /// before the next Build.
    /// </summary>
    internal class TaxSalaryBuilder : BrirelioBuilderBase<IBrirelioDataProvider, TaxSalariesType>
    {
        /// <summary>
        /// Picks one of four label columns by language, from suffix 0 for German to suffix 3 for
        /// English. Any other language gives an empty label, so the part written by GetLohnarten
        /// then starts with a space before the sum.
        /// </summary>
        private readonly Func<SalaryExtended, Language, string> LA_15_Bezeichnung = (salary, language) =>
        {
            switch (language)
            {
                case Language.German: return salary.LohnausweisAttributes.LA_15_Bezeichnung0;
                case Language.French: return salary.LohnausweisAttributes.LA_15_Bezeichnung1;
                case Language.Italian: return salary.LohnausweisAttributes.LA_15_Bezeichnung2;
                case Language.English: return salary.LohnausweisAttributes.LA_15_Bezeichnung3;
                default: return string.Empty;
            }
        };


        /// <summary>
        /// Same language-to-column mapping as LA_15_Bezeichnung, but for the LA_14 labels that
        /// GetLohnarten14 puts into OtherFringeBenefits.
        /// </summary>
        private readonly Func<SalaryExtended, Language, string> LA_14_Bezeichnung = (salary, language) =>
        {
            switch (language)
            {
                case Language.German: return salary.LohnausweisAttributes.LA_14_Bezeichnung0;
                case Language.French: return salary.LohnausweisAttributes.LA_14_Bezeichnung1;
                case Language.Italian: return salary.LohnausweisAttributes.LA_14_Bezeichnung2;
                case Language.English: return salary.LohnausweisAttributes.LA_14_Bezeichnung3;
                default: return string.Empty;
            }
        };
        /// <summary>
        /// Reads DataProvider.InputParams, so the provider's input parameters must already be set
        /// when the builder is created.
        /// </summary>
        public TaxSalaryBuilder(IBrirelioDataProvider dataProvider) : base(dataProvider)
        {
            Logger.Debug("Initializing Tax Salary Data..");

            // The ids are loaded once for the input date, and StandardRemark later checks each
            // employee against this list. A builder reused for another date keeps the old list.
            _qstRelevanteMitarbeiter = DataProvider.GetQstRelevantMitarbeiter(DataProvider.InputParams.Date).Select(x => x.Id).ToList();
        }


        public TaxSalaryBuilder UseMitarbeiter(IEmployee mitarbeiter)
        {
            _mitarbeiter = mitarbeiter;
            // When the employee has no language of its own, the run's input language is used for
            // all labels and translated texts.
            _language = _mitarbeiter.Language ?? DataProvider.InputParams.Language;
            return this;
        }

        /// <summary>
        /// GroupBy keeps the first row of each KeyJahr in the order GetSalaries returns them. For
        /// example, three rows sharing one KeyJahr become one, so their amount is counted once in
        /// the sums below.
        /// </summary>
        public TaxSalaryBuilder UseSalaryData(SalaryData salaryData)
        {
            _salaryData = salaryData;
            // one row per calculated position (the query repeats a position for each of its insurance coordinations)
            _salaries = _salaryData.GetSalaries().GroupBy(x => x.KeyJahr).Select(g => g.First()).ToList();
            return this;
        }

        public override TaxSalariesType Build()
        {
            Logger.Debug($"Building Tax Salary Data for mitarbeiter {_mitarbeiter}..");

            // No salary rows means no tax-salary element at all: the caller receives null, not an
            // empty TaxSalariesType.
            if (_salaries.IsNullOrEmpty())
            {
                Logger.Debug($"No Tax Salary Data for mitarbeiter {_mitarbeiter}..");
                return null;
            }

            // _stellen holds the employments referenced by the salary rows, so a row whose
            // employment the provider does not return plays no part in the totals.
            _stellen = GetStellen(_salaries).ToList();

            var letzteStelle = DataProvider.GetLetzteStelle(_mitarbeiter.Id, DataProvider.InputParams.Date);

            // Narrows the last employment to the year in which the input period ends. This value
            // is used for the activity rate in StandardRemark.
            _lastEmployment = DataProvider.GetLastStelleAt(letzteStelle, DataProvider.InputParams.Date.End.Year);

            // With no employments or no employment in the end year, the statement for id -1 is
            // used. Otherwise the statement of the last employment is used.
            if (_stellen.IsNullOrEmpty() || _lastEmployment == null)
            {
                _nla = DataProvider.GetNLAByStelleOrDefault(-1);
            }
            else
                _nla = DataProvider.GetNLAByStelleOrDefault(letzteStelle.Id);

            var stelleKeys = _stellen.Select(x => x.Id);

            // Only rows of the found employments go into TaxSalaryData. HasLohnartenG/F and
            // GetLohnarten still scan all of _salaries.
            var relevantSalaries = _salaries.Where(x => stelleKeys.Contains(x.EmploymentId)).ToList();

            TaxSalaryData data = new TaxSalaryData(DataProvider, _stellen, relevantSalaries, _nla, this._mitarbeiter);

            TaxSalariesType result = null;

            // A statement type other than Salary or Annuity leaves result null, so Build returns
            // null even though salary rows exist.
            switch (_nla.Type)
            {
                case LohnausweisTyp.Salary:
                    result = new TaxSalariesType { TaxSalary = TaxSalaryEntries(data)?.ToArray() };
                    break;

                case LohnausweisTyp.Annuity:
                    // The single annuity is wrapped into a one-element array.
                    result = new TaxSalariesType { TaxAnnuity = CreateTaxAnnuity(data)?.AsList()?.ToArray() };
                    break;

                default:
                    break;
            }

            Logger.Debug("Finished building Tax Salary Data");
            return result;
        }


        /// <summary>
        /// IncomeSpecified is set only when Income is above zero, so a zero or negative income is
        /// written but flagged as unspecified.
        /// </summary>
        private TaxAnnuityType CreateTaxAnnuity(TaxSalaryData data)
        {
            Logger.Debug("Start building TaxAnnuity");
            return new TaxAnnuityType()
            {
                GrossIncome = data.GrossSalary.Value.WithTwoDecimals(),
                IncomeSpecified = data.Income.Value > 0,
                Income = data.Income.Value.WithTwoDecimals(),
                NetIncome = data.NetIncome.WithTwoDecimals(),
                Period = data.Period.GetTimePeriod(),
                DocID = DataProvider.GetDocId(_mitarbeiter.Id).ToString()
            };
        }


        /// <summary>
        /// The salary branch always yields exactly one entry per employee.
        /// </summary>
        private List<TaxSalaryType> TaxSalaryEntries(TaxSalaryData data)
        {
            return new List<TaxSalaryType>
                   {
                        CreateTaxSalary(data)
                   };
        }


        /// <summary>
        /// Each optional amount follows one pattern: the value, or zero, plus a Specified flag that
        /// is true only when the source object exists and HasValue. AhvContribution and
        /// DeductionAtSource use ValueChangedSign, while the other amounts use Value.
        /// </summary>
        private TaxSalaryType CreateTaxSalary(TaxSalaryData data)
        {
            Logger.Debug("Start building TaxSalary");

            var otherFringeBenefits = GetOtherFringeBenefits(_language);

            var remark = Remark();
            // Remark is turned into null when empty, but OtherFringeBenefits is passed on even as
            // an empty string.
            return new TaxSalaryType()
            {
                AHVALVNBUVAVSACAANPContribution = data.AhvContribution?.ValueChangedSign.WithTwoDecimals() ?? 0.WithTwoDecimals(),
                AHVALVNBUVAVSACAANPContributionSpecified = data.AhvContribution != null && data.AhvContribution.HasValue,
                DocID = DataProvider.GetDocId(_mitarbeiter.Id).ToString(),
                BVGLPPContribution = data.Tax_BVG_LPP_Contribution,
                BoardOfDirectorsRemuneration = data.BoardOfDirRemuneration?.Value.WithTwoDecimals() ?? 0.WithTwoDecimals(),
                BoardOfDirectorsRemunerationSpecified = data.BoardOfDirRemuneration != null && data.BoardOfDirRemuneration.HasValue,
                CapitalPayment = data.CapitalPayment.ToSortSum(),
                Charges = data.Charges,
                ChargesRule = ChargesRule(),
                DeductionAtSource = data.DeductionAtSource?.ValueChangedSign.WithTwoDecimals() ?? 0.WithTwoDecimals(),
                DeductionAtSourceSpecified = data.DeductionAtSource != null && data.DeductionAtSource.HasValue,
                FringeBenefits = data.FringeBenefits,
                GrossIncome = data.GrossSalary.Value.WithTwoDecimals(),
                Income = data.Income.Value.WithTwoDecimals(),
                IncomeSpecified = data.Income != null && data.Income.HasValue,
                NetIncome = data.NetIncome.WithTwoDecimals(),
                OtherBenefits = data.OtherBenefits.ToSortSum(),
                OtherFringeBenefits = otherFringeBenefits,
                OwnershipRight = data.OwnershipRight?.Value.WithTwoDecimals() ?? 0.WithTwoDecimals(),
                OwnershipRightSpecified = data.OwnershipRight != null && data.OwnershipRight.HasValue,
                Period = data.Period?.GetTimePeriod(),
                Remark = remark.IsNullOrEmpty() ? null : remark,
                SporadicBenefits = data.SporadicBenefits.ToSortSum(),
                StandardRemark = StandardRemark(data),
                CanteenLunchCheck = HasG() ? new EmptyType() : null,
                FreeTransport = HasF() ? new EmptyType() : null
            };
            
        }

        /// <summary>
        /// The canteen marker is set when the statement flag is on or when any salary row flagged
        /// LA_G has a positive amount. Rows with zero or negative amounts do not count.
        /// </summary>
        private bool HasG()
        {
            return _nla.G_Kantinenverpflegung || HasLohnartenG();
        }

        /// <summary>
        /// The same rule as HasG, for the free-transport flag and LA_F rows.
        /// </summary>
        private bool HasF()
        {
            return _nla.F_UnentBefoerderung || HasLohnartenF();
        }

        private bool HasLohnartenG()
        {
            return _salaries.Any(x => Convert.ToBoolean(x.LohnausweisAttributes.LA_G) && x.Amount > 0);
        }

        private bool HasLohnartenF()
        {
            return _salaries.Any(x => Convert.ToBoolean(x.LohnausweisAttributes.LA_F) && x.Amount > 0);
        }

        /// <summary>
        /// Joins the statement's side-benefit text and the LA_14 summary with a newline, skipping
        /// empty parts. With both empty the result is an empty string.
        /// </summary>
        private string GetOtherFringeBenefits(Language lang)
        {
            List<string> values = new List<string>();

            var gehaltNebenleistungen = GetGehaltNebenleistungen(lang);
            if (gehaltNebenleistungen.IsNotNullOrEmpty())
            {
                values.Add(gehaltNebenleistungen);
            }

            string la14 = GetLohnarten14();
            if (la14.IsNotNullOrEmpty())
            {
                values.Add(la14);
            }

            return string.Join(Environment.NewLine, values);
        }


        private string GetGehaltNebenleistungen(Language language)
        {
            return _nla.GetGehaltNebenleistungen(language);
        }

        /// <summary>
        /// The order is fixed: field-service text, then the statement remark, then the LA_15
        /// summary, each on its own line and only when not empty.
        /// </summary>
        private string Remark()
        {
            List<string> values = new List<string>();
            var aussendienst = AussendienstText();
            if (aussendienst.IsNotNullOrEmpty())
            {
                values.Add(aussendienst);
            }

            var bemerkungen = GetBemerkungen(_language);
            if (bemerkungen.IsNotNullOrEmpty())
            {
                values.Add(bemerkungen);
            }

            string la15 = GetLohnarten15();
            if (la15.IsNotNullOrEmpty())
            {
                values.Add(la15);
            }

            return string.Join(Environment.NewLine, values);
        }

        /// <summary>
        /// Groups the matching rows by KeyLohnart. Each group gives one part: the label from its
        /// first row, a space, and the sum of all its amounts. For example, two rows of one
        /// KeyLohnart with 100 and 50 give one part with sum 150. Parts are joined with ";".
        /// </summary>
        private string GetLohnarten(Func<SalaryExtended, bool> predicate, Func<SalaryExtended, Language, string> bezeichnung)
        {
            Dictionary<int, List<SalaryExtended>> t = _salaries.Where(predicate).ToList().GroupBy(x => x.KeyLohnart).ToDictionary(g => g.Key, g => g.ToList());

            List<string> result = new List<string>();
            foreach (var item in t)
            {
                var la = item.Value?.FirstOrDefault();
                if (la != null)
                {
                    string b = bezeichnung(la, _language);
                    double sum = item.Value.IsNullOrEmpty() ? 0 : item.Value.Sum(x => x.Amount);
                    result.Add($"{b} {sum.WithTwoDecimals()}");
                }
            }

            return string.Join(";", result);
        }

        private string GetLohnarten14()
        {
            return GetLohnarten(x => Convert.ToBoolean(x.LohnausweisAttributes.LA_14), LA_14_Bezeichnung);
        }

        private string GetLohnarten15()
        {
            return GetLohnarten(x => Convert.ToBoolean(x.LohnausweisAttributes.LA_15), LA_15_Bezeichnung);
        }

        private string GetBemerkungen(Language lang)
        {
            return _nla.GetBemerkung(lang);
        }

        /// <summary>
        /// Returns an empty string when the statement has no field-service share, and also for any
        /// share type not handled below.
        /// </summary>
        private string AussendienstText()
        {
            if (_nla.FieldServiceShare == null)
            {
                return string.Empty;
            }

            // The share is stored as a fraction and shown as a percentage, so 0.4 becomes 40.
            string fsShare = $"{(_nla.FieldServiceShare.Share * 100).Value.WithTwoDecimals()}";
            string result = string.Empty;
            switch (_nla.FieldServiceShare.Type)
            {
                case AnteilAussenDienstTyp.Effective:
                    result = string.Format(Commons.Utils.Translate("TaxSalaryRemark_Aussendienst_Effektiv", typeof(Properties.Resources), _language), fsShare);
                    break;

                case AnteilAussenDienstTyp.LumpSumFromJobTitle:
                    result = string.Format(Commons.Utils.Translate("TaxSalaryRemark_Aussendienst_Pauschal_Berufsgruppe", typeof(Properties.Resources), _language), fsShare);
                    break;

                case AnteilAussenDienstTyp.LumpSumWithApprovalFromCantonalTaxOffice:
                    var canton = _nla.FieldServiceShare.CantonApproval.Canton;
                    // The resource text for the cantonal ruling takes three placeholders: the
                    // percentage, the canton and the approval date in yyyy-MM-dd form.
                    result = 
                        string.Format(Commons.Utils.Translate("TaxSalaryRemark_Aussendienst_Pauschal_Vorabbescheid", typeof(Properties.Resources), _language),
                        fsShare, canton, _nla.FieldServiceShare.CantonApproval.Date.ToString("yyyy-MM-dd"));
                    break;
            }
            return result;
        }


        private PercentageExternalWorkType GetPercentageExternalWork(IFieldServiceShare nlaFieldServiceShare)
        {
            // A missing share counts as zero percent here, unlike AussendienstText, which reads
            // Share.Value.
            decimal amountPercentage = new decimal(_nla.FieldServiceShare.Share.GetValueOrDefault() * 100D);

            // Only the element name differs between the first two cases. The ruling case wraps the
            // percentage together with the converted canton.
            switch (nlaFieldServiceShare.Type)
            {
                case AnteilAussenDienstTyp.Effective:
                    return new PercentageExternalWorkType
                    {
                        ItemElementName = ItemChoiceType2.Effective,
                        Item = amountPercentage.WithTwoDecimals()
                    };
                case AnteilAussenDienstTyp.LumpSumFromJobTitle:
                    return new PercentageExternalWorkType
                    {
                        ItemElementName = ItemChoiceType2.LumpSumFromJobTitle,
                        Item = amountPercentage.WithTwoDecimals()
                    };

                case AnteilAussenDienstTyp.LumpSumWithApprovalFromCantonalTaxOffice:
                    return new PercentageExternalWorkType
                    {
                        ItemElementName = ItemChoiceType2.LumpSumWithApprovalFromCantonalTaxOffice,
                        Item = new RulingType()
                        {
                            Canton = TypeConverters.ConvertCanton(_nla.FieldServiceShare.CantonApproval.Canton.Value).Value,
                            Percent = amountPercentage.WithTwoDecimals()
                        }
                    };
            }

            // Any other share type gives null, which leaves PercentageExternalWork unset on the
            // remark.
            return null;
        }


        /// <summary>
        /// The remark object is created only when its first part applies, so the method returns
        /// null when no condition below holds.
        /// </summary>
        private StandardRemarkType StandardRemark(TaxSalaryData data)
        {
            Logger.Debug("Start building StandardRemark");
            var salaries = data.Salaries;

            StandardRemarkType standardRemarkType = null;

            // Pensum
            if (_lastEmployment?.ActivityRate != null &&
                _lastEmployment?.ActivityRate < 100 &&
                _lastEmployment?.ActivityRate > 0)
            {
                // An activity rate is written only when it lies strictly between 0 and 100, e.g.
                // 80 gives 80 while 100 gives nothing. ActivityRateSpecified is also false when
                // StellenpensumUnterdrücken is set, although the object is still created.
                standardRemarkType = new StandardRemarkType
                {
                    ActivityRate = new decimal(_lastEmployment.ActivityRate.Value).WithTwoDecimals(),
                    ActivityRateSpecified = _lastEmployment.ActivityRate < 100
                                         && _lastEmployment.ActivityRate > 0
                                         && !DataProvider.InputParams.StellenpensumUnterdrücken
                };
            }

            // PercentageExternalWork
            if (_nla.FieldServiceShare != null)
            {
                if (standardRemarkType == null)
                {
                    standardRemarkType = new StandardRemarkType();
                }

                standardRemarkType.PercentageExternalWork = GetPercentageExternalWork(_nla.FieldServiceShare);
            }

            // ChildAllowancePerAHVAVS
            if (_nla.ChildAllowanceCostsThroughCompensationFund.HasValue)
            {
                // The marker depends only on the value being present, not on what the value is.
                if (standardRemarkType == null) standardRemarkType = new StandardRemarkType();

                standardRemarkType.ChildAllowancePerAHVAVS = new EmptyType();
            }

            // CompanyCarClarify
            if (_nla.PrivateShareBusinessCarToBeChecked)
            {
                if (standardRemarkType == null) standardRemarkType = new StandardRemarkType();

                standardRemarkType.CompanyCarClarify = new EmptyType();
            }

            // MinimalEmployeeCarPartPercentage
            if (Convert.ToBoolean(_nla.PrivateShareBusinessCarPaid))
            {
                // Convert.ToBoolean decides the marker, so the stored value's conversion to true
                // is what counts.
                if (standardRemarkType == null) standardRemarkType = new StandardRemarkType();

                standardRemarkType.MinimalEmployeeCarPartPercentage = new EmptyType();
            }

            // RelocationCosts
            if (_nla.RelocationCostsByEmployer.HasValue && _nla.RelocationCostsByEmployer.Value > 0)
            {
                // Relocation costs are written only when they are present and above zero.
                if (_nla.RelocationCostsByEmployer.HasValue)
                {
                    if (standardRemarkType == null) standardRemarkType = new StandardRemarkType();
                    standardRemarkType.RelocationCostsSpecified = true;
                    standardRemarkType.RelocationCosts = new decimal(_nla.RelocationCostsByEmployer.Value).WithTwoDecimals();
                }
            }

            // StaffShareMarketValue
            if (_nla.EmployeeParticipationApproval != null)
            {
                // A canton that TypeConverters cannot convert falls back to the default enum value
                // through GetValueOrDefault.
                var canton = _nla.EmployeeParticipationApproval.Canton;
                if (standardRemarkType == null) standardRemarkType = new StandardRemarkType();

                standardRemarkType.StaffShareMarketValue =
                    new GrantType
                    {
                        Canton = TypeConverters.ConvertCanton(canton).GetValueOrDefault(),
                        Allowed = _nla.EmployeeParticipationApproval.Date
                    };
            }

            // StaffShareWithoutTaxableIncome
            if (_nla.EmployeePartecipationWithoutIncome.IsNotNullOrEmpty())
            {
                // Each of the four reasons is set on its own when its value is in the statement's
                // list. Reasons not in the list stay null.
                bool hasBlockedOptionsWithoutVestedPeriod = _nla.EmployeePartecipationWithoutIncome.Contains(MitBeteiligungOhneStEinkommen.OptionsWithoutVestingPeriod);
                bool isDeferredBenefitsStaffShares = _nla.EmployeePartecipationWithoutIncome.Contains(MitBeteiligungOhneStEinkommen.DeferredBonus);
                bool hasFictitousStaffShares = _nla.EmployeePartecipationWithoutIncome.Contains(MitBeteiligungOhneStEinkommen.FictitiousParticipation);
                bool hasUnquotedOptions =  _nla.EmployeePartecipationWithoutIncome.Contains(MitBeteiligungOhneStEinkommen.UnquotedOptions);
                if (standardRemarkType == null) standardRemarkType = new StandardRemarkType();
                standardRemarkType.StaffShareWithoutTaxableIncome = 
                    new ReasonType
                    {
                        BlockedOptions = hasBlockedOptionsWithoutVestedPeriod ? new EmptyType() : null,
                        DeferredBenefitsStaffShares = isDeferredBenefitsStaffShares ? new EmptyType() : null,
                        FictitousStaffShare = hasFictitousStaffShares ? new EmptyType() : null,
                        UnquotedOptions = hasUnquotedOptions ? new EmptyType() : null
                    };
            }

            // Rectificate
            var rectificate = DataProvider.HasRectificate(this._mitarbeiter.Id, this.DataProvider.InputParams.Date.End.Year);
            // A non-null result from HasRectificate for this employee and end year links the
            // document to that earlier one by its inserted date and document id.
            if (rectificate != null)
            {
                if (standardRemarkType == null) standardRemarkType = new StandardRemarkType();

                standardRemarkType.Rectificate = new RectificateType
                {
                    OriginalDate = rectificate.Inserted,
                    OriginalDocID = rectificate.DocId.ToString()
                };
            }

            // ExpatriateRuling
            if (data.ExpatApproval != null)
            {
                if (standardRemarkType == null) standardRemarkType = new StandardRemarkType();

                standardRemarkType.ExpatriateRuling = data.ExpatApproval;
            }

            // TaxAtSourcePeriodForObjection
            if (salaries.Count <= 0)
            {
                // Without any salary rows in data the method returns null here, dropping all parts
                // set above.
                return null;
            }
            else
            {
                // The tax-at-source marker is skipped when KeineQuellensteuerQuittung is set or
                // when the employee is not in the list loaded by the constructor.
                if (!this.DataProvider.InputParams.KeineQuellensteuerQuittung && _qstRelevanteMitarbeiter.Contains(_mitarbeiter.Id))
                {
                    if (standardRemarkType == null) standardRemarkType = new StandardRemarkType();

                    standardRemarkType.TaxAtSourcePeriodForObjection = new EmptyType();
                }
            }

            if (this._nla.ContinuedProvisionOfSalary)
            {
                if (standardRemarkType == null) standardRemarkType = new StandardRemarkType();

                // The address is taken from the statement's Cps fields. The country code is turned
                // into a display name by the data provider.
                standardRemarkType.ContinuedProvisionOfSalary = new ContinuedProvisionOfSalaryType()
                {
                    Address = new AddressType()
                    {
                        ZIPCode = _nla.CpsPostalcode,
                        City = _nla.CpsCity,
                        Country = this.DataProvider.LandBezeichnung(_nla.CpsCountry),
                        Street = _nla.CpsStreet
                    },
                    Lastname = _nla.CpsLastname,
                    Firstname = _nla.CpsFirstname
                };
            }

            return standardRemarkType;
        }

        /// <summary>
        /// Returns null when neither condition holds. When both hold, the approval grant replaces
        /// the empty item set first.
        /// </summary>
        private ChargesRuleType ChargesRule()
        {
            Logger.Debug("Start building ChargesRule");
            ChargesRuleType chargesRuleType = null;

            if (_nla.Rz52eingehalten)
            {
                chargesRuleType = new ChargesRuleType { Item = new EmptyType() };
            }

            if (_nla.ExpensesRegulationsApproval != null)
            {
                var canton = _nla.ExpensesRegulationsApproval.Canton;
                if (chargesRuleType == null)
                {
                    chargesRuleType = new ChargesRuleType();
                }

                chargesRuleType.Item = new GrantType()
                {
                    Allowed = _nla.ExpensesRegulationsApproval.Date,
                    Canton = TypeConverters.ConvertCanton(canton).GetValueOrDefault()
                };
            }            

            return chargesRuleType;
        }

        private IEnumerable<IEmployment> GetStellen(List<SalaryExtended> salaries)
        {
            // Distinct keeps each employment id once, however many salary rows refer to it.
            var ids = salaries.Select(x => x.EmploymentId).Distinct().ToList();
            return DataProvider.Get(ids);
        }

        /// <summary>
        /// Kept as passed in. Build works on the deduplicated _salaries instead.
        /// </summary>
        private SalaryData _salaryData;
        /// <summary>
        /// Rows deduplicated by KeyJahr in UseSalaryData. Build, the flag checks and GetLohnarten
        /// read them.
        /// </summary>
        private List<SalaryExtended> _salaries;
        private IEmployee _mitarbeiter;
        /// <summary>
        /// Statement chosen in Build. Every remark, flag and charge-rule helper reads it, so those
        /// helpers need Build to run first.
        /// </summary>
        private ISalaryStatement _nla;
        private List<IEmployment> _stellen;
        /// <summary>
        /// Loaded once in the constructor for the input date and only read afterwards.
        /// </summary>
        private readonly List<int> _qstRelevanteMitarbeiter;
        private Language _language;
        /// <summary>
        /// Last employment in the end year, or null. A null value makes Build fall back to the -1
        /// statement and leaves the activity rate out of StandardRemark.
        /// </summary>
        private IEmployment _lastEmployment;

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
    }
}
