/*
 * Translates payroll model values and insurance records into the generated report types. Small
 * static switches and two dictionary tables translate enums, codes and numbers one value at a
 * time. The list methods walk lists of adressee references, cast each adressee to an insurance and
 * build one identification entry for most references. Missing data is not thrown; it is handed to
 * the data provider as a validation error, and the affected entry is either still emitted with its
 * empty fields or skipped, depending on the method. Several insurance helpers share Filter and
 * FilterAndGetFirst to pick the first insurance of a given type, and the canton converters share
 * the two mapping tables at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using Commons.API.i18n;
using NLog;
using Payroll.Model.API;
using Payroll.Model.Impl;
using Payroll.Brirelio.Model;
using Payroll.Brirelio.ModelBuilder.API;
using Payroll.Brirelio.ModelBuilder.Model;

namespace Payroll.Brirelio.ModelBuilder
{
    /// <summary>
    /// All members are static and the class keeps no per-call state, so the logger and the two
    /// canton tables are shared by every caller.
    /// </summary>
    public class TypeConverters
    {
        /// <summary>
        /// Returned in place of a nationality code that is null, empty or longer than two
        /// characters.
        /// </summary>
        private const string UNKNOW_COUNTRY = "11";

        /// <summary>
        /// Class logger used by the insurance helpers to trace which insurance is picked and why an
        /// insurance counts as undefined.
        /// </summary>
        static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Passes through any code of one or two characters unchanged, with no case or content
        /// check, so "ch" comes back as "ch". Null, empty or a three-letter code such as "ABC"
        /// yields the fixed fallback constant instead.
        /// </summary>
        public static string ConvertIsoCode(string nationalitaet)
        {
            if (string.IsNullOrEmpty(nationalitaet) || nationalitaet.Length > 2)
            {
                return UNKNOW_COUNTRY;
            }
            return nationalitaet;
        }

        /// <summary>
        /// Maps the employee's certificate onto the residence category. The target values are not
        /// in source order: F maps to Item0 and GRENZE to Item10.
        /// </summary>
        public static ResidenceCategoryType? ResidenceCategory(IEmployee mitarbeiter)
        {
            // The ?. operator lets a null employee and a null certificate both reach the null
            // case, so either one gives null rather than an exception.
            switch (mitarbeiter?.Certificate)
            {
                case Certificate.CHNO:
                    return ResidenceCategoryType.Item1;
                case Certificate.CHSC:
                    return ResidenceCategoryType.Item2;
                case Certificate.CHWD:
                    return ResidenceCategoryType.Item3;
                case Certificate.F:
                    return ResidenceCategoryType.Item0;
                case Certificate.FLING:
                    return ResidenceCategoryType.Item4;
                case Certificate.G:
                    return ResidenceCategoryType.Item5;
                case Certificate.GRENZE:
                    return ResidenceCategoryType.Item10;
                case Certificate.L:
                    return ResidenceCategoryType.Item6;
                case Certificate.N:
                    return ResidenceCategoryType.Item7;
                case Certificate.NLING:
                    return ResidenceCategoryType.Item8;
                case Certificate.NOECHT:
                    return ResidenceCategoryType.Item9;
                case null:
                    return null;
                // Any certificate value not listed here throws, so a new member of the certificate
                // enum needs its own case here.
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Translates a tax-at-source code into the predefined category. It returns null instead of
        /// throwing for anything it does not know.
        /// </summary>
        public static CategoryPredefinedType? ConvertCategoryPredefined(string qstCode)
        {
            // An empty code returns null before ToUpperInvariant runs.
            if (qstCode.IsNullOrEmpty()) return null;
            // Upper-casing with the invariant culture makes the match case insensitive, so "hey"
            // becomes "HEY" and yields Item1. Any code not listed, such as "XYZ", returns null.
            switch (qstCode.ToUpperInvariant())
            {
                case "SFN":
                    return CategoryPredefinedType.Item6;
                case "HEN":
                    return CategoryPredefinedType.Item0;
                case "HEY":
                    return CategoryPredefinedType.Item1;
                case "MEN":
                    return CategoryPredefinedType.Item2;
                case "MEY":
                    return CategoryPredefinedType.Item3;
                case "NON":
                    return CategoryPredefinedType.Item4;
                case "NOY":
                    return CategoryPredefinedType.Item5;
                default:
                    return null;
            }
        }

        /// <summary>
        /// One mutation reason enum feeds three target types, and this converter keeps only the
        /// entry reasons. A reason from the other groups, for example Death, falls out of the
        /// switch and returns null, so the caller has to pick the converter that fits the reason.
        /// </summary>
        public static DeclarationCategoryReasonEntryType? ConvertQSTMutationEintrittsGrund(QSTMutationsGrund? grund)
        {
            if (grund == null) return null;
            switch (grund)
            {
                case QSTMutationsGrund.Marriage: //Heirat
                    return DeclarationCategoryReasonEntryType.Item1; // Marriage
                case QSTMutationsGrund.NewEntry: //Neueintritt
                    return DeclarationCategoryReasonEntryType.Item0; // Newcomer
                case QSTMutationsGrund.ResCategoryChange: // Wechsel Bewilligungsart
                    return DeclarationCategoryReasonEntryType.Item2; // Reclassification
            }
            return null;
        }

        /// <summary>
        /// Withdrawal counterpart of the entry converter. Null and every reason not listed here,
        /// for example Marriage, fall through to return null, and no input throws.
        /// </summary>
        public static DeclarationCategoryReasonWithdrawalType? ConvertQSTMutationAustrittsGrund(QSTMutationsGrund? grund)
        {
            switch (grund)
            {
                case QSTMutationsGrund.End: //Ende Mitarbeiterverhältnis
                    return DeclarationCategoryReasonWithdrawalType.Item1; //withdrawal
                case QSTMutationsGrund.Divorce: //Trennung, Scheidung
                    return DeclarationCategoryReasonWithdrawalType.Item3;//Discretion
                case QSTMutationsGrund.Retirement: //Neue Pensionierung, Stellenwechsel
                    return DeclarationCategoryReasonWithdrawalType.Item2; //Divorce
                case QSTMutationsGrund.EndOfTemporary: //Ende Befristeter Ausweis
                    return DeclarationCategoryReasonWithdrawalType.Item4; //End of temporary resident permit
                case QSTMutationsGrund.BeginPrimaryAddress:
                    return DeclarationCategoryReasonWithdrawalType.Item0; //change of catetory
            }
            return null;
        }

        /// <summary>
        /// Mutation counterpart of the entry converter: only the six listed reasons map. The three
        /// reason converters cover disjoint sets of QSTMutationsGrund members, so any reason is
        /// translated by at most one of them and gives null from the other two.
        /// </summary>
        public static DeclarationCategoryReasonMutationType? ConvertQSTMutationMutationsGrund(QSTMutationsGrund? grund)
        {
            if (grund == null) return null;
            switch (grund)
            {
                case QSTMutationsGrund.Death: // Tod
                    return DeclarationCategoryReasonMutationType.Item4; // Death
                case QSTMutationsGrund.Alteration: // Änderung Lohn, Ausbildung,Beruf, Beschäftigungsgrad
                    return DeclarationCategoryReasonMutationType.Item1; // change of salary, eduction...
                case QSTMutationsGrund.Designation: // Änderung, Konfession, Heimatort
                    return DeclarationCategoryReasonMutationType.Item3; // Change of Designation, hometown
                case QSTMutationsGrund.MigraLive: // Zuzug
                    return DeclarationCategoryReasonMutationType.Item0; // Marriage
                case QSTMutationsGrund.ChangeResidence: // Wegzug
                    return DeclarationCategoryReasonMutationType.Item5; // Move
                case QSTMutationsGrund.ChMarriage: // Wechsel Zivilstand (von CH Verheiratete zu CH Verheiratete)
                    return DeclarationCategoryReasonMutationType.Item2; // change of marital status
            }
            return null;
        }

        /// <summary>
        /// The is-pattern tests are false for null, so null and any confession not listed both fall
        /// through to Item4. Although the return type is nullable, this method never returns null.
        /// </summary>
        public static DenominationType? ConvertDenomination(Konfession? confession)
        {
            if (confession is Konfession.Evangelical)
                return DenominationType.Item0;
            if (confession is Konfession.Roman)
                return DenominationType.Item1;
            if (confession is Konfession.Christian)
                return DenominationType.Item2;
            if (confession is Konfession.Catholic)
                return DenominationType.Item3;

            return DenominationType.Item4; //Other
        }

        /// <summary>
        /// The explicit cases cover thirteen education codes, each to a fixed target item.
        /// </summary>
        public static EducationType? ConvertEducation(AusbildungType? ausbildung)
        {
            // Null is handled first, so ausbildung.Value further down is only read when a value is
            // present.
            if (ausbildung == null) return null;

            switch (ausbildung)
            {
                case AusbildungType.A: //Hochschulabschluss
                    return EducationType.Item0; //Finished university education
                case AusbildungType.F: // höhere Fachausbildung
                    return EducationType.Item1; // Higher vocational training
                case AusbildungType.P: // Berufsprüfung
                    return EducationType.Item2; // Professional examination
                case AusbildungType.L: // Weiterbildung
                    return EducationType.Item3; // Further training
                case AusbildungType.G: // Grundausbildung
                    return EducationType.Item4; // Basic training
                case AusbildungType.E: // Sonstige/n Ausbildung
                    return EducationType.Item5; // Additional training
                case AusbildungType.S: // Sonder-Ausbildung
                    return EducationType.Item6; // Special training
                case AusbildungType.H: //Schulabschluss=Sekundarstufe
                    return EducationType.Item7; //Degree remained at the school =Secondary level
                case AusbildungType.B: // Lehrstelle =Anlehrzeit
                    return EducationType.Item8; //Apprentice position = Apprenticeship time
                case AusbildungType.T: //Temporäre=Schnupperlehre
                    return EducationType.Item9; //Temporary = tasting-apprenticeship
                case AusbildungType.O: // OHNE= keine Beruflichen Ausbildung
                    return EducationType.Item10; // WITHOUT = no professional Education No Project work / training
                case AusbildungType.V: // Projektarbeit/Ausbildung
                    return EducationType.Item11; // Education
                case AusbildungType.N: // Keine
                    return EducationType.Item12; // none
            }

            // the levels the statistics page stores (doctorate ... mandatorySchoolOnly) go by their names
            var name = ausbildung.Value.ToString();
            // Enum.IsDefined with a string compares names case-sensitively. A source member
            // therefore converts only when an EducationType member has exactly the same spelling,
            // and a name with no counterpart yields null instead of letting Enum.Parse throw.
            return Enum.IsDefined(typeof(EducationType), name) ? (EducationType)Enum.Parse(typeof(EducationType), name) : (EducationType?)null;
        }

        /// <summary>
        /// Integer entry point. The number is checked against HourlyContractType before the cast,
        /// so an undefined number such as 99 returns null here instead of throwing inside the typed
        /// overload.
        /// </summary>
        public static EmploymentHourlyContractType? ConvertHourlyContractType(int? type)
        {
            if (type == null || !Enum.IsDefined(typeof(HourlyContractType), type))
            {
                return null;
            }
            // The typed overload still throws for a defined member that has no case.
            return ConvertHourlyContractType((HourlyContractType?)type.Value);
        }

        /// <summary>
        /// Standard and Variable are the only mapped members. Null returns null and any other
        /// member throws.
        /// </summary>
        public static EmploymentHourlyContractType? ConvertHourlyContractType(HourlyContractType? type)
        {
            if (type == null)
            {
                return null;
            }
            switch (type.Value)
            {
                case HourlyContractType.Standard:
                    return EmploymentHourlyContractType.Item0;
                case HourlyContractType.Variable:
                    return EmploymentHourlyContractType.Item1;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }


        /// <summary>
        /// Integer entry point. It returns null for null or for a number that fails its
        /// Enum.IsDefined check; otherwise it casts to the source enum and delegates, where members
        /// outside the three cases throw.
        /// </summary>
        public static EmploymentNoTimeConstraintContractType? ConvertEmploymentNoTimeConstraintContract(int? type)
        {
            if (type == null || !Enum.IsDefined(typeof(EmploymentNoTimeConstraintContractType), type))
            {
                return null;
            }
            return ConvertEmploymentNoTimeConstraintContract((EmploymentNoTimeConstraintContract?)type.Value);
        }

        /// <summary>
        /// The source order and the target order differ here: Variable becomes Item0 and Standard
        /// becomes Item1, while NonFixed becomes Item2. Null returns null and any other member
        /// throws.
        /// </summary>
        public static EmploymentNoTimeConstraintContractType? ConvertEmploymentNoTimeConstraintContract(EmploymentNoTimeConstraintContract? type)
        {
            if (type == null)
            {
                return null;
            }
            switch (type.Value)
            {
                case EmploymentNoTimeConstraintContract.Variable:
                    return EmploymentNoTimeConstraintContractType.Item0;
                case EmploymentNoTimeConstraintContract.Standard:
                    return EmploymentNoTimeConstraintContractType.Item1;
                case EmploymentNoTimeConstraintContract.NonFixed:
                    return EmploymentNoTimeConstraintContractType.Item2;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Follows the same pattern as the hourly variant: an unknown integer becomes null before
        /// the cast, and the typed overload does the mapping.
        /// </summary>
        public static EmploymentMonthlyContractType? ConvertMonthlyContractType(int? type)
        {
            if (type == null || !Enum.IsDefined(typeof(MonthlyContractType), type))
            {
                return null;
            }
            return ConvertMonthlyContractType((MonthlyContractType?)type.Value);
        }

        /// <summary>
        /// The five monthly kinds map in order to Item0 through Item4. Null returns null and any
        /// other member throws.
        /// </summary>
        public static EmploymentMonthlyContractType? ConvertMonthlyContractType(MonthlyContractType? type)
        {
            if (type == null)
            {
                return null;
            }
            switch (type.Value)
            {
                case MonthlyContractType.Standard:
                    return EmploymentMonthlyContractType.Item0;
                case MonthlyContractType.Variable:
                    return EmploymentMonthlyContractType.Item1;
                case MonthlyContractType.LabourisTheFee:
                    return EmploymentMonthlyContractType.Item2;
                case MonthlyContractType.LabourisTheFeeTotal:
                    return EmploymentMonthlyContractType.Item3;
                case MonthlyContractType.TotalAvgDay:
                    return EmploymentMonthlyContractType.Item4;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// The five named positions map explicitly. The pattern case then accepts any further
        /// member whose name also exists in PositionType, matched case-sensitively through
        /// Enum.IsDefined and Enum.Parse. Only a member with no target of the same name reaches the
        /// default, which throws and reports the offending value.
        /// </summary>
        public static PositionType? ConvertPosition(BeruflicheStellungType? sort)
        {
            // Null is returned before sort.Value is read.
            if (sort is null) return null;

            switch (sort.Value)
            {
                case BeruflicheStellungType.Arbeiter:
                    return PositionType.Worker;
                case BeruflicheStellungType.Angestellte:
                    return PositionType.Clerk;
                case BeruflicheStellungType.Lehrling:
                    return PositionType.Learner;
                case BeruflicheStellungType.Heimarbeiter:
                    return PositionType.HomeWorker;
                case BeruflicheStellungType.AngestellterImmobilienmakler:
                    return PositionType.Makoklerangestellter;
                // the cadre levels the statistics page stores go by their names
                case var cadre when Enum.IsDefined(typeof(PositionType), cadre.ToString()):
                    return (PositionType)Enum.Parse(typeof(PositionType), cadre.ToString());
                default:
                    throw new ArgumentOutOfRangeException(nameof(sort), sort, null);
            }
        }

        /// <summary>
        /// Numeric codes 1 to 5 map to the same five positions as the enum overload. Unlike that
        /// overload, null, zero and any other number return null rather than throwing, and no
        /// name-based matching is done.
        /// </summary>
        public static PositionType? ConvertPosition(int? sort)
        {
            switch (sort)
            {
                case 1:
                    return PositionType.Worker;
                case 2:
                    return PositionType.Clerk;
                case 3:
                    return PositionType.Learner;
                case 4:
                    return PositionType.HomeWorker;
                case 5:
                    return PositionType.Makoklerangestellter;
            }
            return null;
        }


        /// <summary>
        /// Codes 1 to 4 shift down by one to Item0 through Item3, so 3 yields Item2. Any other
        /// number, including 0 and 5, throws.
        /// </summary>
        public static PayAgreementType ConvertFirmaLohnvereinbarung(int lohnvereinbarung)
        {
            switch (lohnvereinbarung)
            {
                case 1:
                    return PayAgreementType.Item0;
                case 2:
                    return PayAgreementType.Item1;
                case 3:
                    return PayAgreementType.Item2;
                case 4:
                    return PayAgreementType.Item3;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Builds one AHV identification per reference. Before the loop, the company's insurances
        /// are searched once for an accident insurance (UV or UVG) and once for a pension insurance
        /// (BVG, else PK). GetInsuranceInfo is then called for both inside the loop, so every entry
        /// carries blocks with the same content. Any validation error those calls add is added once
        /// per reference.
        /// </summary>
        public static List<AHVAVSCustomerIdentificationType> ConvertAHV(IBrirelioDataProvider provider, List<IAdresseeReference> source)
        {
            Logger.Debug("Getting UVG insurance info");
            // This list goes to GetUvgInsurance, whose Filter deletes null entries from it in
            // place.
            var versicherungen = provider.GetVersicherungen();
            var versicherungUvg = GetUvgInsurance(versicherungen);
            Logger.Debug("Getting BVG insurance info");
            // The pension search runs on the list returned by a second GetVersicherungen call.
            var versicherungBvg = GetBvgOrPkInsurance(provider.GetVersicherungen());


            // The capacity is the reference count because the loop has no early exit and adds
            // exactly one entry per reference, even when validation fails.
            var returnList = new List<AHVAVSCustomerIdentificationType>(source.Count);
            foreach (var identRef in source)
            {
                // Every adressee in the list must be an insurance, or this cast throws
                // InvalidCastException.
                var versicherung = (IInsurance)identRef.Adressee;

                // Missing branch or customer numbers are only reported. The entry is still built
                // with the empty values, so the output and the error list both contain the record.
                if (string.IsNullOrEmpty(versicherung.InsuranceContractNr))
                {
                    provider.AddValidationError(ErrorSource.Insurance, string.Format(Properties.Resources.TypeConverters_ConvertUVG_Kein_Versicherernummer_auf_Versicherung__0___1__, Commons.API.i18n.I18nUtils.GetBezeichnung(versicherung), versicherung.ShortName), ErrorSource.UVG(versicherung));
                }

                if (string.IsNullOrEmpty(versicherung.InsuranceNr1))
                {
                    provider.AddValidationError(ErrorSource.Insurance, string.Format(Properties.Resources.TypeConverters_ConvertUVG_Keine_Kundennummer_auf_Versicherung__0___1__, Commons.API.i18n.I18nUtils.GetBezeichnung(versicherung), versicherung.ShortName), ErrorSource.UVG(versicherung));
                }

                // An empty accounting number becomes null, so the optional sub-number is null
                // rather than an empty string. The branch and customer numbers are copied as they
                // are, even when empty.
                returnList.Add(new AHVAVSCustomerIdentificationType
                {
                    institutionID = identRef.InstitutionIdRef,
                    AKCCBranchNumber = versicherung.InsuranceContractNr,
                    AKCCCustomerNumber = versicherung.InsuranceNr1,
                    Comment = null,
                    AKCCSubNumber = versicherung.InsuranceContractAccountingNr.IsNullOrEmpty() ? null : versicherung.InsuranceContractAccountingNr,
                    BVGLPPInsurance = GetInsuranceInfo(versicherungBvg, provider),
                    UVGLAAInsurance = GetInsuranceInfo(versicherungUvg, provider)
                }
                );
            }
            return returnList;
        }

        /// <summary>
        /// Returns the first insurance, in list order, whose type is UV or UVG, or null when there
        /// is none.
        /// </summary>
        private static IInsurance GetUvgInsurance(List<IInsurance> versicherungen)
        {
            return FilterAndGetFirst(versicherungen, new List<LohncodePerson>
            {
                LohncodePerson.UV,
                LohncodePerson.UVG
            });
        }

        /// <summary>
        /// Prefers a BVG insurance that counts as defined, then a defined PK insurance. When
        /// neither is defined it returns the BVG candidate anyway, which may be null or undefined,
        /// and leaves it to GetInsuranceInfo to report. Example: a BVG insurance without an
        /// accounting number and a PK insurance with one yields the PK record; if both lack the
        /// number, the BVG record is returned.
        /// </summary>
        private static IInsurance GetBvgOrPkInsurance(List<IInsurance> versicherungen)
        {
            Logger.Debug("Getting BVG insurance info");
            var bvgVersicherung = FilterAndGetFirst(versicherungen, new List<LohncodePerson> { LohncodePerson.BVG });
            if (IsVersicherungDefined(bvgVersicherung))
            {
                return bvgVersicherung;
            }

            Logger.Debug("BVG undefined, trying with PK");
            // The PK search runs on the same list; it has already had its nulls removed by the
            // first Filter call.
            var pkVersicherung = FilterAndGetFirst(versicherungen, new List<LohncodePerson> { LohncodePerson.PK });
            if (IsVersicherungDefined(pkVersicherung))
            {
                return pkVersicherung;
            }
            return bvgVersicherung;
        }

        /// <summary>
        /// An insurance is defined when it is present and has a non-empty contract accounting
        /// number; the logs in GetInsuranceInfo call this the police number.
        /// </summary>
        private static bool IsVersicherungDefined(IInsurance v)
        {
            return v != null && v.InsuranceContractAccountingNr.IsNotNullOrEmpty();
        }

        /// <summary>
        /// Produces one of three results. A defined insurance gives a block with company name, UID
        /// and valid-from date. An undefined insurance with a none reason gives a block holding
        /// only that reason. An undefined insurance without a reason adds a validation error and
        /// gives null. ItemsElementName and Items are parallel arrays in which each Items entry is
        /// named by the entry at the same index, so both must keep the same length and order.
        /// </summary>
        private static InsuranceControlType GetInsuranceInfo(IInsurance versicherung, IBrirelioDataProvider provider)
        {
            Logger.Debug($"Getting insurance info for {versicherung}");
            if (!IsVersicherungDefined(versicherung))
            {
                Logger.Debug("Insurance not defined, policenr is empty");
                // A none reason marks an undefined insurance as deliberately absent, and only then
                // is it exported without an error.
                var versicherungNonereason = Commons.API.i18n.I18nUtils.GetNoneReason(versicherung); // z.B. 1 = keine Versicherung
                if (versicherungNonereason.IsNullOrEmpty())
                {
                    Logger.Debug("Insurance none reason not defined");
                    var versicherungErr = string.Empty;
                    // Picks the error path by insurance type. Types other than PK, BVG, BVGPlus,
                    // UV and UVG keep the empty string, and the error is still added.
                    switch (versicherung.VersType)
                    {
                        case LohncodePerson.PK:
                            versicherungErr = ErrorSource.PK(versicherung);
                            break;
                        case LohncodePerson.BVG:
                        case LohncodePerson.BVGPlus:
                            versicherungErr = ErrorSource.BVG(versicherung);
                            break;
                        case LohncodePerson.UV:
                        case LohncodePerson.UVG:
                            versicherungErr = ErrorSource.UVG(versicherung);
                            break;
                    }
                    provider.AddValidationError(ErrorSource.Insurance, string.Format(Properties.Resources.TypeConverters_GetInsuranceInfo_Versicherung__0_____1___ist_nicht_definiert__keine_Policenummer__und_hat_keine_Begründung_warum_, versicherung.ShortName, Commons.API.i18n.I18nUtils.GetBezeichnung(versicherung)), versicherungErr);
                    // Returning null leaves the insurance block unset on the caller's entry.
                    return null;
                }

                Logger.Debug($"Insurance {versicherung} with  none reason");
                // Es handelt sich um keine richtige Versicherung, sondern nur ein Platzhalter z.B: 1 = keine Versicherung
                return new InsuranceControlType
                {
                    ItemsElementName = new[]
                        {
                            ItemsChoiceType1.InsuranceNoneReason
                        },
                    Items = new object[] { versicherungNonereason }
                };
            }
            Logger.Debug($"Insurance {versicherung} defined");
            // The valid-from date comes from the provider for this insurance, not from the report
            // period.
            var dateVon = provider.GetValidFrom(versicherung);
            // An empty UID is still emitted as a UID element holding EmptyType, so a defined
            // insurance always carries all three named items.
            return new InsuranceControlType
            {
                ItemsElementName = new[]
                {
                    ItemsChoiceType1.InsuranceCompanyName,
                    ItemsChoiceType1.InsuranceUID,
                    ItemsChoiceType1.InsuranceValidFrom
                },
                Items = new object[] { Commons.API.i18n.I18nUtils.GetBezeichnung(versicherung),
                    !versicherung.UID.IsNullOrEmpty()
                    ? new UIDBFSUnknownType
                    {
                        Item = versicherung.UID
                    }
                    : new UIDBFSUnknownType
                    {
                        Item = new EmptyType()
                    },
                    dateVon
                 }
            };
        }


        //Unfällvernischerung Arbeitsnehmer
        public static List<BaseCustomerIdentificationMultiType> ConvertUVG(IBrirelioDataProvider provider, List<IAdresseeReference> source)
        {
            // Accident insurance list: one entry per reference, built from the contract number,
            // company, customer number and accounting number. Each of the four fields is checked,
            // and a validation error is added for every empty one, but the entry is still added. A
            // record with all four fields missing therefore produces four errors and one entry
            // with empty fields.
            var returnList = new List<BaseCustomerIdentificationMultiType>(source.Count);
            foreach (var identRef in source)
            {
                var versicherung = (IInsurance)identRef.Adressee;

                // Every error here is tagged with the UVG path of this insurance, so it leads back
                // to the accident insurance record.
                if (string.IsNullOrEmpty(versicherung.InsuranceContractNr))
                {
                    provider.AddValidationError(ErrorSource.Insurance, string.Format(Properties.Resources.TypeConverters_ConvertUVG_Kein_Versicherernummer_auf_Versicherung__0___1__, Commons.API.i18n.I18nUtils.GetBezeichnung(versicherung), versicherung.ShortName), ErrorSource.UVG(versicherung));
                }

                if (string.IsNullOrEmpty(versicherung.Company))
                {
                    provider.AddValidationError(ErrorSource.Insurance, string.Format(Properties.Resources.TypeConverters_ConvertUVG_Keine_Name_auf_Versicherung__0___1__, Commons.API.i18n.I18nUtils.GetBezeichnung(versicherung), versicherung.ShortName), ErrorSource.UVG(versicherung));
                }

                if (string.IsNullOrEmpty(versicherung.InsuranceNr1))
                {
                    provider.AddValidationError(ErrorSource.Insurance, string.Format(Properties.Resources.TypeConverters_ConvertUVG_Keine_Kundennummer_auf_Versicherung__0___1__, Commons.API.i18n.I18nUtils.GetBezeichnung(versicherung), versicherung.ShortName), ErrorSource.UVG(versicherung));
                }
                if (string.IsNullOrEmpty(versicherung.InsuranceContractAccountingNr))
                {
                    provider.AddValidationError(ErrorSource.Insurance, string.Format(Properties.Resources.TypeConverters_ConvertUVG_Keine_Vertagsnummer_Subnummer_auf_Versicherung__0___1__, Commons.API.i18n.I18nUtils.GetBezeichnung(versicherung), versicherung.ShortName), ErrorSource.UVG(versicherung));
                }

                // Unlike ConvertAHV, empty values are copied unchanged; none of them is turned
                // into null.
                returnList.Add(new BaseCustomerIdentificationMultiType
                {
                    institutionID = identRef.InstitutionIdRef,
                    InsuranceID = versicherung.InsuranceContractNr,
                    InsuranceCompanyName = versicherung.Company,
                    CustomerIdentity = versicherung.InsuranceNr1,
                    ContractIdentity = versicherung.InsuranceContractAccountingNr
                });
            }
            return returnList;
        }

        //Unfällvernischerung Zusatz
        public static List<BaseCustomerIdentificationMultiType> ConvertUVGZ(IBrirelioDataProvider provider, List<IAdresseeReference> source)
        {
            // Supplementary accident insurance list. It uses the same four checks and the same
            // field mapping as ConvertUVG, but every error is tagged with the UVGZ path so that it
            // points at the supplementary record.
            var returnList = new List<BaseCustomerIdentificationMultiType>(source.Count);
            foreach (var identRef in source)
            {
                var versicherung = (IInsurance)identRef.Adressee;

                if (string.IsNullOrEmpty(versicherung.InsuranceContractNr))
                {
                    provider.AddValidationError(ErrorSource.Insurance, string.Format(Properties.Resources.TypeConverters_ConvertUVG_Kein_Versicherernummer_auf_Versicherung__0___1__, Commons.API.i18n.I18nUtils.GetBezeichnung(versicherung), versicherung.ShortName), ErrorSource.UVGZ(versicherung));
                }

                if (string.IsNullOrEmpty(versicherung.Company))
                {
                    provider.AddValidationError(ErrorSource.Insurance, string.Format(Properties.Resources.TypeConverters_ConvertUVG_Keine_Name_auf_Versicherung__0___1__, Commons.API.i18n.I18nUtils.GetBezeichnung(versicherung), versicherung.ShortName), ErrorSource.UVGZ(versicherung));
                }

                if (string.IsNullOrEmpty(versicherung.InsuranceNr1))
                {
                    provider.AddValidationError(ErrorSource.Insurance, string.Format(Properties.Resources.TypeConverters_ConvertUVG_Keine_Kundennummer_auf_Versicherung__0___1__, Commons.API.i18n.I18nUtils.GetBezeichnung(versicherung), versicherung.ShortName), ErrorSource.UVGZ(versicherung));
                }
                if (string.IsNullOrEmpty(versicherung.InsuranceContractAccountingNr))
                {
                    provider.AddValidationError(ErrorSource.Insurance, string.Format(Properties.Resources.TypeConverters_ConvertUVG_Keine_Vertagsnummer_Subnummer_auf_Versicherung__0___1__, Commons.API.i18n.I18nUtils.GetBezeichnung(versicherung), versicherung.ShortName), ErrorSource.UVGZ(versicherung));
                }

                returnList.Add(new BaseCustomerIdentificationMultiType
                {
                    institutionID = identRef.InstitutionIdRef,
                    InsuranceID = versicherung.InsuranceContractNr,
                    InsuranceCompanyName = versicherung.Company,
                    CustomerIdentity = versicherung.InsuranceNr1,
                    ContractIdentity = versicherung.InsuranceContractAccountingNr
                });
            }
            return returnList;
        }

        public static List<BaseCustomerIdentificationMultiType> ConvertKTG(IBrirelioDataProvider provider, List<IAdresseeReference> source)
        {
            // Daily sickness allowance list with the same shape as ConvertUVG, its errors tagged
            // with the KTG path. Only the contract number, company and accounting number are
            // checked; the customer number is copied without a check.
            var returnList = new List<BaseCustomerIdentificationMultiType>(source.Count);
            foreach (var identRef in source)
            {
                var versicherung = (IInsurance)identRef.Adressee;

                if (string.IsNullOrEmpty(versicherung.InsuranceContractNr))
                {
                    provider.AddValidationError(ErrorSource.Insurance, string.Format(Properties.Resources.TypeConverters_ConvertUVG_Kein_Versicherernummer_auf_Versicherung__0___1__, Commons.API.i18n.I18nUtils.GetBezeichnung(versicherung), versicherung.ShortName), ErrorSource.KTG(versicherung));
                }

                if (string.IsNullOrEmpty(versicherung.Company))
                {
                    provider.AddValidationError(ErrorSource.Insurance, string.Format(Properties.Resources.TypeConverters_ConvertUVG_Keine_Name_auf_Versicherung__0___1__, Commons.API.i18n.I18nUtils.GetBezeichnung(versicherung), versicherung.ShortName), ErrorSource.KTG(versicherung));
                }

                if (string.IsNullOrEmpty(versicherung.InsuranceContractAccountingNr))
                {
                    provider.AddValidationError(ErrorSource.Insurance, string.Format(Properties.Resources.TypeConverters_ConvertUVG_Keine_Vertagsnummer_Subnummer_auf_Versicherung__0___1__, Commons.API.i18n.I18nUtils.GetBezeichnung(versicherung), versicherung.ShortName), ErrorSource.KTG(versicherung));
                }
                returnList.Add(new BaseCustomerIdentificationMultiType
                {
                    institutionID = identRef.InstitutionIdRef,
                    InsuranceID = versicherung.InsuranceContractNr,
                    InsuranceCompanyName = versicherung.Company,
                    CustomerIdentity = versicherung.InsuranceNr1,
                    ContractIdentity = versicherung.InsuranceContractAccountingNr
                });
            }
            return returnList;
        }

        /// <summary>
        /// Pension insurance list. It checks the same four fields as ConvertUVG with the BVG error
        /// path and still emits every entry. Each entry also carries the GeneralValidAsOf date,
        /// computed per insurance id by GetGeneralValidAsOf, and PayrollUnit is set to null for
        /// every entry.
        /// </summary>
        public static List<BVGLPPCustomerIdentificationMultiType> ConvertBVG(IBrirelioDataProvider provider, List<IAdresseeReference> source)
        {
            var returnList = new List<BVGLPPCustomerIdentificationMultiType>(source.Count);
            foreach (var identRef in source)
            {
                var versicherung = (IInsurance)identRef.Adressee;

                if (string.IsNullOrEmpty(versicherung.InsuranceContractNr))
                {
                    provider.AddValidationError(ErrorSource.Insurance, string.Format(Properties.Resources.TypeConverters_ConvertUVG_Kein_Versicherernummer_auf_Versicherung__0___1__, Commons.API.i18n.I18nUtils.GetBezeichnung(versicherung), versicherung.ShortName), ErrorSource.BVG(versicherung));
                }

                if (string.IsNullOrEmpty(versicherung.Company))
                {
                    provider.AddValidationError(ErrorSource.Insurance, string.Format(Properties.Resources.TypeConverters_ConvertUVG_Keine_Name_auf_Versicherung__0___1__, Commons.API.i18n.I18nUtils.GetBezeichnung(versicherung), versicherung.ShortName), ErrorSource.BVG(versicherung));
                }

                if (string.IsNullOrEmpty(versicherung.InsuranceNr1))
                {
                    provider.AddValidationError(ErrorSource.Insurance, string.Format(Properties.Resources.TypeConverters_ConvertUVG_Keine_Kundennummer_auf_Versicherung__0___1__, Commons.API.i18n.I18nUtils.GetBezeichnung(versicherung), versicherung.ShortName), ErrorSource.BVG(versicherung));
                }

                if (string.IsNullOrEmpty(versicherung.InsuranceContractAccountingNr))
                {
                    provider.AddValidationError(ErrorSource.Insurance, string.Format(Properties.Resources.TypeConverters_ConvertUVG_Keine_Vertagsnummer_Subnummer_auf_Versicherung__0___1__, Commons.API.i18n.I18nUtils.GetBezeichnung(versicherung), versicherung.ShortName), ErrorSource.BVG(versicherung));
                }

                //WICHTIG bei "Übermittlung NICHT MÖGLICH" ist der Tag zu identifizieren und die zuletzt übermittelte
                //Auskunft als Grundlage beizubehalten. >>> siehe 3.6.4.2 
                var gvd = GetGeneralValidAsOf(provider, versicherung.Id);


                returnList.Add(new BVGLPPCustomerIdentificationMultiType
                {
                    institutionID = identRef.InstitutionIdRef,
                    CustomerIdentity = versicherung.InsuranceNr1,
                    ContractIdentity = versicherung.InsuranceContractAccountingNr,
                    InsuranceCompanyName = versicherung.Company,
                    GeneralValidAsOf = gvd,
                    InsuranceID = versicherung.InsuranceContractNr,
                    PayrollUnit = null
                });
            }
            return returnList;

        }

        /// <summary>
        /// Picks the date the BVG data applies from, according to the report mode. An entry/exit
        /// run uses the first day of the month in which the period ends. Otherwise a BVG run uses
        /// the manually entered date, whose .Value throws if none was set. Otherwise the result is
        /// the first day of the year in which the period ends, moved later to the insurance's first
        /// timeline start when that start falls after it. Example: a period ending in autumn, with
        /// a timeline starting in spring of that year, yields the spring start.
        /// </summary>
        static DateTime GetGeneralValidAsOf(IBrirelioDataProvider provider, int bvgInsId)
        {

            // The checks run in this order, so when both flags are set the entry/exit rule wins.
            if (provider.InputParams.IsEintrittAustrittSelected)
            {
                return provider.InputParams.Date.End.FirstDayOfMonth(); //AHV Begin Lohnmonat
            }
            else if (provider.InputParams.IsBVGSelected)
            {
                return provider.InputParams.BvgDataDate.Value; //Manuelles Datum
            }
            var inputDate = provider.InputParams.Date.End.FirstDayOfYear();
            var startZeitlinieBvg = provider.GetInsuranceFirstTimeLine(bvgInsId);
            // A timeline start on or before the first day of the year is ignored, so this branch
            // never returns a date earlier than that first day.
            if (startZeitlinieBvg.HasValue && startZeitlinieBvg > inputDate)
            {
                return startZeitlinieBvg.Value;//TB_VERSIKASSE.MIN(TB_VERSMODELL.VALIDAB)
            }
            return inputDate; //Lohnperiode > erster Tag des Lohnjahres
        }

        /// <summary>
        /// Splits the references by type into FAK association and plain FAK, renders the
        /// association entries first and the plain ones after, and returns both in one list. The ?.
        /// calls make both parts null when source is null, and references of any other type are
        /// ignored.
        /// </summary>
        public static List<FAKCAFCustomerIdentificationType> ConvertFAK(
            IBrirelioDataProvider provider,
            List<IAdresseeReference> source)
        {
            var fakVerband = source?.Where(x => x.Type == InstitutionIDProvider.IdRefType.FAKVERB).ToList();
            var fak = source?.Where(x => x.Type == InstitutionIDProvider.IdRefType.FAK).ToList();
            var returnList = new List<FAKCAFCustomerIdentificationType>();

            // Each part is rendered only when it has entries, so an input without association
            // references never reaches RenderFakVerband or its provider lookups.
            if (fakVerband.IsNotNullOrEmpty())
            {
                returnList.AddRange(RenderFakVerband(provider, fakVerband));
            }

            if (fak.IsNotNullOrEmpty())
            {
                returnList.AddRange(RenderFak(provider, fak));
            }
            return returnList;
        }

        /// <summary>
        /// Works in two modes. When the cantonal association check on the provider's details
        /// passes, each reference is matched by its canton to a detail row. An entry is added only
        /// if the canton, the row, the cantonal member number and the branch number are all
        /// present; each failed step adds one validation error and skips the reference. Otherwise
        /// the references are not used at all, and a single entry is built from the provider's main
        /// FAK insurance.
        /// </summary>
        private static IEnumerable<FAKCAFCustomerIdentificationType> RenderFakVerband(IBrirelioDataProvider provider, List<IAdresseeReference> fakVerband)
        {
            var returnList = new List<FAKCAFCustomerIdentificationType>();
            var fakVerbandViewDetails = provider.GetFamilyAllowanceAssociationDetailsList();


            if (Utils.IsCantonalFamAssociationDefined(fakVerbandViewDetails))
            {
                // ToDictionary throws ArgumentException when two detail rows share a canton, so
                // the details must hold at most one row per canton.
                var detailsDictionary = fakVerbandViewDetails.ToDictionary(x => x.Canton);
                foreach (var addRef in fakVerband)
                {
                    var insurance = (IInsurance)addRef.Adressee;

                    if (addRef.Canton == null)
                    {
                        // The canton is null in this branch, so the message is formatted with an
                        // empty string in place of a canton name.
                        provider.AddValidationError(ErrorSource.Insurance, string.Format(Properties.Resources.TypeConverters_ConvertFAK_Kein_Kanton___0___gefunden_in_kantonale_Fakverband, ""), ErrorSource.FAK(insurance));
                    }
                    else if (!detailsDictionary.TryGetValue(addRef.Canton.Value, out var fakVerbandDetail))
                    {
                        provider.AddValidationError(ErrorSource.Insurance, string.Format(Properties.Resources.TypeConverters_ConvertFAK_Kein_Kanton___0___gefunden_in_kantonale_Fakverband, addRef.Canton.GetDescription()), ErrorSource.FAK(insurance));
                    }
                    else if (fakVerbandDetail?.CantonalNr.IsNullOrEmpty() ?? true)
                    {
                        provider.AddValidationError(ErrorSource.Insurance, string.Format(Properties.Resources.TypeConverters_ConvertFAK_Kein_kantonale_Mitglieder_Nr_für_Kanton___0___gesetzt, addRef.Canton.GetDescription()), ErrorSource.FAK(insurance));
                    }
                    else
                    {
                        // The branch number is trimmed before the check, so a number made only of
                        // spaces counts as missing.
                        var branchNr = insurance.InsuranceContractNr.SecureTrim();
                        // The "___.___" value counts as missing, the same as an empty branch
                        // number.
                        if (string.IsNullOrEmpty(branchNr) || "___.___".Equals(branchNr))
                        {
                            provider.AddValidationError(ErrorSource.Insurance, string.Format(Properties.Resources.TypeConverters_ValidateFakInfo_Versicherer_Nummer_für_FAK_Versicherung__0__ist_nicht_definiert, Commons.API.i18n.I18nUtils.GetBezeichnung(insurance)), ErrorSource.FAK(insurance));
                        }
                        else
                        {
                            // The sub-number comes from the canton's detail row, not from the
                            // insurance. It is trimmed, or set to null when empty.
                            var sub = fakVerbandDetail?.CantonalSubNr; //SSL-Nr and subnr are the same for all inusrancies
                            returnList.Add(new FAKCAFCustomerIdentificationType
                            {
                                institutionID = addRef.InstitutionIdRef,
                                FAKCAFBranchNumber = insurance?.InsuranceContractNr,
                                FAKCAFCustomerNumber = fakVerbandDetail?.CantonalNr,
                                FAKCAFSubNumber = (sub.IsNotNullOrEmpty()) ? sub.SecureTrim() : null

                            });
                        }
                    }
                }
            }
            else
            {
                // Fallback when the details define no cantonal branches: the references passed in
                // are not read, and ValidateFakInfo errors do not stop the single entry from being
                // built.
                Logger.Debug("FAK Verband ohne kantonale Branches");
                var mainFakVerband = provider.GetMainFakVersicherung();
                ValidateFakInfo(provider, mainFakVerband);
                // Returns directly, so returnList is only used in the cantonal mode.
                return new List<FAKCAFCustomerIdentificationType>
                {
                    new FAKCAFCustomerIdentificationType
                    {
                        // The institution reference is requested for a newly built FAKVERB
                        // reference of the main insurance, not taken from one of the input
                        // references.
                        institutionID = provider.GetInstitutionIDRef(new AdresseeReference(InstitutionIDProvider.IdRefType.FAKVERB, mainFakVerband.Id, mainFakVerband)),
                        FAKCAFBranchNumber = mainFakVerband?.InsuranceContractNr,
                        FAKCAFCustomerNumber = mainFakVerband?.InsuranceNr1,
                        FAKCAFSubNumber = mainFakVerband.InsuranceNr2.IsNotNullOrEmpty()?mainFakVerband.InsuranceNr2.SecureTrim():null
                    }
                };
            }
            return returnList;


        }

        /// <summary>
        /// Plain FAK list: one entry per reference, with all three numbers trimmed. ValidateFakInfo
        /// reports missing numbers but never drops the entry, and an empty second number becomes
        /// null.
        /// </summary>
        private static IEnumerable<FAKCAFCustomerIdentificationType> RenderFak(IBrirelioDataProvider provider, List<IAdresseeReference> fakVerband)
        {
            return fakVerband.ConvertAll(x =>
            {
                var insurance = (IInsurance)x.Adressee;
                ValidateFakInfo(provider, insurance);
                return new FAKCAFCustomerIdentificationType
                {
                    institutionID = provider.GetInstitutionIDRef(x),
                    FAKCAFBranchNumber = insurance.InsuranceContractNr.SecureTrim(),
                    FAKCAFCustomerNumber = insurance.InsuranceNr1.SecureTrim(),
                    FAKCAFSubNumber = insurance.InsuranceNr2.IsNullOrEmpty() ? null : insurance.InsuranceNr2.SecureTrim()
                };
            }).ToList();
        }

        /// <summary>
        /// Reports, without throwing, a branch number that is null, blank or the "___.___" value,
        /// and a customer number that is null or blank. Each problem adds its own error, so both
        /// can appear for one insurance.
        /// </summary>
        static void ValidateFakInfo(IBrirelioDataProvider provider, IInsurance input)
        {
            // The ?? "" keeps the checks working when SecureTrim returns null.
            var insuranceContractNr = input.InsuranceContractNr.SecureTrim() ?? "";
            if (insuranceContractNr.IsNullOrEmpty() || "___.___".Equals(insuranceContractNr))
            {
                provider.AddValidationError(ErrorSource.Insurance, string.Format(Properties.Resources.TypeConverters_ValidateFakInfo_Versicherer_Nummer_für_FAK_Versicherung__0__ist_nicht_definiert, Commons.API.i18n.I18nUtils.GetBezeichnung(input)), ErrorSource.FAK(input));
            }

            if ((input.InsuranceNr1.SecureTrim() ?? "").IsNullOrEmpty())
            {
                provider.AddValidationError(ErrorSource.Insurance, string.Format(Properties.Resources.TypeConverters_ValidateFakInfo_Mitglieder_für_FAK_Versicherung__0__ist_nicht_definiert, Commons.API.i18n.I18nUtils.GetBezeichnung(input)), ErrorSource.FAK(input));
            }
        }

        /// <summary>
        /// Tax-at-source entries for cross-border references. Each reference passes five checks in
        /// order: branch id set, canton set on the insurance, branch found among that insurance's
        /// tax-at-source branches, canton convertible, SSL number present. The first check that
        /// fails adds one error and skips the reference, so the result may be shorter than the
        /// input.
        /// </summary>
        public static List<TaxAtSourceCustomerIdentificationType> ConvertCrossBorder(
            IBrirelioDataProvider dataProvider, List<IAdresseeReference> crossboarderRelInsurances)
        {
            var returnList = new List<TaxAtSourceCustomerIdentificationType>(crossboarderRelInsurances.Count);
            foreach (var insRef in crossboarderRelInsurances)
            {
                var insurance = (IInsurance)insRef.Adressee;
                if (insRef.BranchId == null)
                {
                    // Error entries point at the first insurance the provider returns for this
                    // adressee id, or at null if it returns none.
                    dataProvider.AddValidationError(ErrorSource.Insurance, string.Format(Properties.Resources.TypeConverters_ConvertCrossBorder_Keine_QST_Filale_gefunden_mit_Id__0__für_QST_Versicherung___1_, insRef.BranchId, insRef.AdresseeId), ErrorSource.QST(dataProvider.GetVersicherungen(insRef.AdresseeId.AsHashSet()).FirstOrDefault()));
                    continue;
                }
                if (insurance.Canton == null)
                {
                    dataProvider.AddValidationError(ErrorSource.Insurance, string.Format(Properties.Resources.TypeConverters_ConvertCrossBorder_Kein_Kanton_gesetzt_auf_QST_Versicherung__1_, insRef.AdresseeId), ErrorSource.QST(dataProvider.GetVersicherungen(insRef.AdresseeId.AsHashSet()).First()));
                    continue;
                }
                // Branches are looked up for each reference by building a dictionary keyed by id,
                // and ToDictionary throws if the provider returns two branches with the same id.
                // The (int) cast is reached only after the null check on BranchId, and a null
                // result from GetOrElse is reported as a missing branch.
                var branch = dataProvider.GetTaxAtSourceBranches(insRef.AdresseeId).ToDictionary(x => x.Id).GetOrElse((int)insRef.BranchId);
                if (branch == null)
                {
                    dataProvider.AddValidationError(ErrorSource.Insurance, string.Format(Properties.Resources.TypeConverters_ConvertCrossBorder_Keine_QST_Filale_gefunden_mit_Id__0__für_QST_Versicherung___1_, insRef.BranchId, insRef.AdresseeId), ErrorSource.QST(dataProvider.GetVersicherungen(insRef.AdresseeId.AsHashSet()).FirstOrDefault()));
                    continue;
                }

                // A canton with no report equivalent yields null and is reported instead of
                // throwing.
                var cH_QStCantonType = ConvertCanton(insurance.Canton);
                if (cH_QStCantonType == null)
                {
                    dataProvider.AddValidationError(ErrorSource.Insurance, string.Format(Properties.Resources.TypeConverters_ConvertCrossBorder_Canton_mit_Id__0__kann_nicht_konvertiert_werden_, insRef.AdresseeId), ErrorSource.QST(dataProvider.GetVersicherungen(insRef.AdresseeId.AsHashSet()).FirstOrDefault()));
                    continue;
                }

                // The SSL number becomes the customer identity, so an entry without it is skipped
                // rather than emitted empty.
                if (branch.SslNr.IsNullOrEmpty())
                {
                    dataProvider.AddValidationError(ErrorSource.Insurance, string.Format(Properties.Resources.TypeConverters_ConvertQST_Kein_SSL_Nummer_definiert_für_QST_Kanton__0_, cH_QStCantonType.Value), ErrorSource.QST(dataProvider.GetVersicherungen(insRef.AdresseeId.AsHashSet()).FirstOrDefault()));
                    continue;
                }

                // An empty company code is sent as a null payroll unit instead of an empty string.
                returnList.Add(new TaxAtSourceCustomerIdentificationType
                {
                    institutionID = insRef.InstitutionIdRef,
                    CustomerIdentity = branch.SslNr,
                    PayrollUnit = branch.CompanyCode.IsNullOrEmpty() ? null : branch.CompanyCode,
                    CantonID = cH_QStCantonType.Value
                });
            }
            return returnList;
        }

        /// <summary>
        /// Same checks and mapping as ConvertCrossBorder, except that there is no separate test for
        /// a missing canton. The results are gathered in a HashSet, so entries that compare equal
        /// under the type's equality appear only once, and the returned list follows the set's
        /// enumeration order rather than the input order.
        /// </summary>
        public static List<TaxAtSourceCustomerIdentificationType> ConvertQST(IBrirelioDataProvider dataProvider, List<IAdresseeReference> source)
        {
            var returnList = new HashSet<TaxAtSourceCustomerIdentificationType>(source.Count);
            foreach (var insRef in source)
            {
                var insurance = (IInsurance)insRef.Adressee;
                if (insRef.BranchId == null)
                {
                    dataProvider.AddValidationError(ErrorSource.Insurance, string.Format(Properties.Resources.TypeConverters_ConvertCrossBorder_Keine_QST_Filale_gefunden_mit_Id__0__für_QST_Versicherung___1_, insRef.BranchId, insRef.AdresseeId), ErrorSource.QST(dataProvider.GetVersicherungen(insRef.AdresseeId.AsHashSet()).FirstOrDefault()));
                    continue;
                }
                
                var branch = dataProvider.GetTaxAtSourceBranches(insRef.AdresseeId).ToDictionary(x => x.Id).GetOrElse((int)insRef.BranchId);
                if (branch == null)
                {
                    dataProvider.AddValidationError(ErrorSource.Insurance, string.Format(Properties.Resources.TypeConverters_ConvertCrossBorder_Keine_QST_Filale_gefunden_mit_Id__0__für_QST_Versicherung___1_, insRef.BranchId, insRef.AdresseeId), ErrorSource.QST(dataProvider.GetVersicherungen(insRef.AdresseeId.AsHashSet()).FirstOrDefault()));
                    continue;
                }

                var cH_QStCantonType = ConvertCanton(insurance.Canton);
                if (cH_QStCantonType == null)
                {
                    // Unlike ConvertCrossBorder, this message is formatted with the canton value
                    // rather than the adressee id.
                    dataProvider.AddValidationError(ErrorSource.Insurance, string.Format(Properties.Resources.TypeConverters_ConvertCrossBorder_Canton_mit_Id__0__kann_nicht_konvertiert_werden_, insurance.Canton), ErrorSource.QST(dataProvider.GetVersicherungen(insRef.AdresseeId.AsHashSet()).FirstOrDefault()));
                    continue;
                }

                if (branch.SslNr.IsNullOrEmpty())
                {
                    dataProvider.AddValidationError(ErrorSource.Insurance, string.Format(Properties.Resources.TypeConverters_ConvertQST_Kein_SSL_Nummer_definiert_für_QST_Kanton__0_, cH_QStCantonType.Value), ErrorSource.QST(dataProvider.GetVersicherungen(insRef.AdresseeId.AsHashSet()).FirstOrDefault()));
                    continue;
                }

                returnList.Add(new TaxAtSourceCustomerIdentificationType
                {
                    institutionID = insRef.InstitutionIdRef,
                    CustomerIdentity = branch.SslNr,
                    PayrollUnit = branch.CompanyCode.IsNullOrEmpty() ? null : branch.CompanyCode,
                    CantonID = cH_QStCantonType.Value
                });
            }
            // ToList copies the set into the list type that callers expect.
            return returnList.ToList();
        }

        /// <summary>
        /// Keeps the insurances whose type, compared as an int, is in the requested list;
        /// insurances with no type are skipped.
        /// </summary>
        private static List<IInsurance> Filter(List<IInsurance> source, List<LohncodePerson> lcps)
        {
            // The requested types are turned into ints once, so each insurance's type can be
            // compared with them as a number.
            var lcpValues = lcps.ConvertAll(x => (int)x);
            // RemoveAll deletes null entries from the caller's list itself, so later filters on
            // the same list see it without nulls.
            source.RemoveAll(x => x == null);
            return source.Where(x => x.VersType != null && lcpValues.Contains(Convert.ToInt32(x.VersType.Value))).ToList();
        }

        /// <summary>
        /// Returns the first match in list order, or null when nothing matches.
        /// </summary>
        private static IInsurance FilterAndGetFirst(List<IInsurance> source, List<LohncodePerson> lcps)
        {
            var insurances = Filter(source, lcps);
            return insurances?.FirstOrDefault();
        }

        /// <summary>
        /// Nine civil states map one to one.
        /// </summary>
        public static CivilStatusType ConvertCivilStatus(Zivilstand? civilStatusKey)
        {
            switch (civilStatusKey)
            {
                case Zivilstand.Geschieden:
                    return CivilStatusType.Divorced; // Geschieden
                case Zivilstand.Verwitwet:
                    return CivilStatusType.Widowed; // Verwitwet
                case Zivilstand.GetrenntLebend:
                    return CivilStatusType.Separated; // Getrennt lebend
                case Zivilstand.Verheiratet:
                    return CivilStatusType.Married; // Verheiratet
                case Zivilstand.Ledig:
                    return CivilStatusType.Single; // Ledig
                case Zivilstand.GetrennteKonkubinatspartner:
                    return CivilStatusType.SeparatedConcubines; // Getrennte KK-Partner
                case Zivilstand.Getrennt:
                    return CivilStatusType.SeparatedConcubine; //Getrennt (KK)
                case Zivilstand.GleichgeschlechtlichePartnerschaft:
                    return CivilStatusType.samCivilUnion; // Gleichgeschlechtliche Partnerschaft
                case Zivilstand.AufgelosteGleichgeschlechtlichePartnerschaft:
                    return CivilStatusType.samCivilUnionDisolve; // Aufgelöste gleichgeschlechtliche Partnerschaft
                // Null and any other value return default(CivilStatusType), the target enum's zero
                // value, instead of throwing, so a missing civil status cannot be told apart from
                // the member that has that value.
                default:
                    return default(CivilStatusType);
            }
        }

        /// <summary>
        /// Only W and M are mapped and any other gender value throws. The employee must not be
        /// null, because Gender is read directly.
        /// </summary>
        public static SexType ConvertGender(IEmployee mitarbeiter)
        {
            switch (mitarbeiter.Gender)
            {
                case Geschlecht.W:
                    return SexType.Female; // Weiblich
                case Geschlecht.M:
                    return SexType.Man; // Männlich
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Mitarbeitersprache
        /// </summary>
        /// <returns></returns>
        public static LanguageCodeType ConvertLanguage(string code)
        {
            // Matching is exact and case sensitive: "DE", "de-CH", null and any unknown code all
            // fall to the default, which is German.
            switch (code)
            {
                case "de":
                    return LanguageCodeType.GER;
                case "fr":
                    return LanguageCodeType.FR;
                case "it":
                    return LanguageCodeType.IT;
                case "en":
                    return LanguageCodeType.EN;
                default:
                    return LanguageCodeType.GER;
            }
        }

        /// <summary>
        /// convert Enum 
        /// </summary>
        /// <returns></returns>
        public static LanguageCodeType ConvertLanguage(Language language)
        {
            // The four languages map directly, and any other enum value falls back to German, as
            // in the string overload.
            switch (language)
            {
                case Language.German:
                    return LanguageCodeType.GER;
                case Language.French:
                    return LanguageCodeType.FR;
                case Language.Italian:
                    return LanguageCodeType.IT;
                case Language.English:
                    return LanguageCodeType.EN;
                default:
                    return LanguageCodeType.GER;
            }
        }

        /// <summary>
        /// Maps the canton enum that also holds EX. The twenty-six cantons map by name, EX yields
        /// null, and any undefined value throws ArgumentOutOfRangeException.
        /// </summary>
        public static CantonAddressType? ConvertCanton(Payroll.Brirelio.Model.CantonAndEXType canton)
        {
            switch (canton)
            {
                case CantonAndEXType.ZH:
                    return CantonAddressType.ZH;
                case CantonAndEXType.BE:
                    return CantonAddressType.BE;
                case CantonAndEXType.LU:
                    return CantonAddressType.LU;
                case CantonAndEXType.UR:
                    return CantonAddressType.UR;
                case CantonAndEXType.SZ:
                    return CantonAddressType.SZ;
                case CantonAndEXType.OW:
                    return CantonAddressType.OW;
                case CantonAndEXType.NW:
                    return CantonAddressType.NW;
                case CantonAndEXType.GL:
                    return CantonAddressType.GL;
                case CantonAndEXType.ZG:
                    return CantonAddressType.ZG;
                case CantonAndEXType.FR:
                    return CantonAddressType.FR;
                case CantonAndEXType.SO:
                    return CantonAddressType.SO;
                case CantonAndEXType.BS:
                    return CantonAddressType.BS;
                case CantonAndEXType.BL:
                    return CantonAddressType.BL;
                case CantonAndEXType.SH:
                    return CantonAddressType.SH;
                case CantonAndEXType.AR:
                    return CantonAddressType.AR;
                case CantonAndEXType.AI:
                    return CantonAddressType.AI;
                case CantonAndEXType.SG:
                    return CantonAddressType.SG;
                case CantonAndEXType.GR:
                    return CantonAddressType.GR;
                case CantonAndEXType.AG:
                    return CantonAddressType.AG;
                case CantonAndEXType.TG:
                    return CantonAddressType.TG;
                case CantonAndEXType.TI:
                    return CantonAddressType.TI;
                case CantonAndEXType.VD:
                    return CantonAddressType.VD;
                case CantonAndEXType.VS:
                    return CantonAddressType.VS;
                case CantonAndEXType.NE:
                    return CantonAddressType.NE;
                case CantonAndEXType.GE:
                    return CantonAddressType.GE;
                case CantonAndEXType.JU:
                    return CantonAddressType.JU;
                case CantonAndEXType.EX:
                    // EX has no address-type counterpart, so callers receive null and decide how
                    // to report it.
                    return null;
                default:
                    throw new ArgumentOutOfRangeException("No canton set");
            }
        }

        /// <summary>
        /// Looks the canton up in _cantonMappings; null and any canton missing from the table
        /// return null rather than throwing.
        /// </summary>
        public static CantonAddressType? ConvertCanton(Canton? canton)
        {
            if (canton == null) return null;

            if (_cantonMappings.TryGetValue((Canton)canton, out var cantonAddresssType))
            {
                return cantonAddresssType;
            }
            return null;
        }

        /// <summary>
        /// Reverse lookup that scans the table's values.
        /// </summary>
        public static Canton? ConvertCanton(CantonAddressType? source)
        {
            if (source == null) return null;
            // This check is needed because FirstOrDefault returns a default pair on no match,
            // whose Key is the zero Canton value. Without the check, an unknown input would come
            // back as a real canton instead of null.
            if (!_cantonMappings.ContainsValue((CantonAddressType)source)) return null;

            return _cantonMappings.FirstOrDefault(x => x.Value == source).Key;
        }

        /// <summary>
        /// Null maps to EX, so only a non-null canton missing from the table returns null.
        /// </summary>
        public static CantonAndEXType? ConvertCantonAndEx(Canton? canton)
        {
            if (canton == null) return CantonAndEXType.EX;
            // The table is keyed by Canton?, so the nullable argument serves as the key directly,
            // without unwrapping.
            if (_cantonAndExMappings.TryGetValue(canton, out var cantonAndEX))
            {
                return cantonAndEX;
            }

            return null;
        }

        /// <summary>
        /// Reverse scan of the table. When nothing matches, the default pair has a null nullable
        /// Key, so EX and any other unmapped value return null. The trip is not symmetric:
        /// ConvertCantonAndEx(null) gives EX, but EX converts back to null here.
        /// </summary>
        public static Canton? ConvertCantonAndEx(CantonAndEXType? canton)
        {
            if (canton == null) return null;
            var kvp = _cantonAndExMappings.FirstOrDefault(x => x.Value == canton);
            return kvp.Key;
        }



        #region private

        /// <summary>
        /// Forward table for ConvertCanton(Canton?) and for its reverse. It holds twenty-six
        /// cantons, each with a distinct target value, which keeps the reverse scan unambiguous.
        /// </summary>
        private readonly static Dictionary<Canton, CantonAddressType> _cantonMappings = new Dictionary<Canton, CantonAddressType>
        {
            { Canton.ZH, CantonAddressType.ZH },
            { Canton.BE, CantonAddressType.BE },
            { Canton.LU, CantonAddressType.LU },
            { Canton.UR, CantonAddressType.UR },
            { Canton.SZ, CantonAddressType.SZ },
            { Canton.OW, CantonAddressType.OW },
            { Canton.NW, CantonAddressType.NW },
            { Canton.GL, CantonAddressType.GL },
            { Canton.ZG, CantonAddressType.ZG },
            { Canton.FR, CantonAddressType.FR },
            { Canton.SO, CantonAddressType.SO },
            { Canton.BS, CantonAddressType.BS },
            { Canton.BL, CantonAddressType.BL },
            { Canton.SH, CantonAddressType.SH },
            { Canton.AR, CantonAddressType.AR },
            { Canton.AI, CantonAddressType.AI },
            { Canton.SG, CantonAddressType.SG },
            { Canton.GR, CantonAddressType.GR },
            { Canton.AG, CantonAddressType.AG },
            { Canton.TG, CantonAddressType.TG },
            { Canton.TI, CantonAddressType.TI },
            { Canton.VD, CantonAddressType.VD },
            { Canton.VS, CantonAddressType.VS },
            { Canton.NE, CantonAddressType.NE },
            { Canton.GE, CantonAddressType.GE },
            { Canton.JU, CantonAddressType.JU },
        };

        /// <summary>
        /// The same twenty-six cantons with nullable keys. It has no entry for EX, which is
        /// produced only for a null canton and converts back to null.
        /// </summary>
        private readonly static Dictionary<Canton?, CantonAndEXType> _cantonAndExMappings = new Dictionary<Canton?, CantonAndEXType>
        {
            { Canton.ZH, CantonAndEXType.ZH },
            { Canton.BE, CantonAndEXType.BE },
            { Canton.LU, CantonAndEXType.LU },
            { Canton.UR, CantonAndEXType.UR },
            { Canton.SZ, CantonAndEXType.SZ },
            { Canton.OW, CantonAndEXType.OW },
            { Canton.NW, CantonAndEXType.NW },
            { Canton.GL, CantonAndEXType.GL },
            { Canton.ZG, CantonAndEXType.ZG },
            { Canton.FR, CantonAndEXType.FR },
            { Canton.SO, CantonAndEXType.SO },
            { Canton.BS, CantonAndEXType.BS },
            { Canton.BL, CantonAndEXType.BL },
            { Canton.SH, CantonAndEXType.SH },
            { Canton.AR, CantonAndEXType.AR },
            { Canton.AI, CantonAndEXType.AI },
            { Canton.SG, CantonAndEXType.SG },
            { Canton.GR, CantonAndEXType.GR },
            { Canton.AG, CantonAndEXType.AG },
            { Canton.TG, CantonAndEXType.TG },
            { Canton.TI, CantonAndEXType.TI },
            { Canton.VD, CantonAndEXType.VD },
            { Canton.VS, CantonAndEXType.VS },
            { Canton.NE, CantonAndEXType.NE },
            { Canton.GE, CantonAndEXType.GE },
            { Canton.JU, CantonAndEXType.JU },
        };

        /// <summary>
        /// Maps the three custody kinds to choice letters C, L and B; any other value throws,
        /// reporting the parameter name and value.
        /// </summary>
        public static ItemChoiceType7 ConvertConubinageType(ConcubinageCustody mitarbeiterConcubinageCustody)
        {
            switch (mitarbeiterConcubinageCustody)
            {
                case ConcubinageCustody.Child:
                    return ItemChoiceType7.C;
                case ConcubinageCustody.Custody:
                    return ItemChoiceType7.L;
                case ConcubinageCustody.Both:
                    return ItemChoiceType7.B;
                default:
                    throw new ArgumentOutOfRangeException(nameof(mitarbeiterConcubinageCustody), mitarbeiterConcubinageCustody, null);
            }
        }

        /// <summary>
        /// Builds the statistics identification from the company pay agreement. On success, the
        /// STAT reference with id 0 and the converted agreement are set.
        /// </summary>
        public static StatisticCustomerIdentificationType ConvertStatistics(IBrirelioDataProvider dataProvider)
        {
            var company = dataProvider.Company();
            // A null agreement, or one below 1, adds a company validation error. A value above 4
            // passes this guard and then throws in ConvertFirmaLohnvereinbarung.
            if (company.PayAgreementType == null || Convert.ToInt32(company.PayAgreementType) < 1)
            {
                dataProvider.AddValidationError(ErrorSource.Company, Properties.Resources.TypeConverters_ConvertStatistics_Keine_Lohnvereinbarung_gesetzt, ErrorPath.Firma.Statistic);
                // The returned object has no institution reference and no agreement, but the
                // caller still receives an object.
                return new StatisticCustomerIdentificationType();
            }
            return new StatisticCustomerIdentificationType
            {
                institutionID = dataProvider.GetInstitutionIDRef(new AdresseeReference(InstitutionIDProvider.IdRefType.STAT, 0)),
                PayAgreement = ConvertFirmaLohnvereinbarung(Convert.ToInt32(dataProvider.Company().PayAgreementType.Value))
            };
        }


        /// <summary>
        /// Five BVG mutation reasons map here, and Retirement maps to Item6, so the target values
        /// are not contiguous. Any other value throws.
        /// </summary>
        public static BVGLPPDeclarationCategoryReasonMutationType ConvertBvgMutationType(BVGMutationType mutation)
        {
            switch (mutation)
            {
                case BVGMutationType.ReasonNotGiven:
                    return BVGLPPDeclarationCategoryReasonMutationType.Item0;//no reason given
                case BVGMutationType.EmployeeProgressSalary:
                    return BVGLPPDeclarationCategoryReasonMutationType.Item1;//Employee Salary Progression
                case BVGMutationType.Error:
                    return BVGLPPDeclarationCategoryReasonMutationType.Item2;//Correction
                case BVGMutationType.FundChange:
                    return BVGLPPDeclarationCategoryReasonMutationType.Item3;//Change off fund
                case BVGMutationType.Retirement:
                    return BVGLPPDeclarationCategoryReasonMutationType.Item6;//retirement
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// The three entry reasons map in order to Item0 through Item2, and any other value throws.
        /// </summary>
        public static BVGLPPDeclarationCategoryReasonEntryType ConvertBvgEntryType(BVGEntryType entry)
        {
            switch (entry)
            {
                case BVGEntryType.ReasonNotGiven:
                    return BVGLPPDeclarationCategoryReasonEntryType.Item0;//no reason
                case BVGEntryType.EntryWithBuyback:
                    return BVGLPPDeclarationCategoryReasonEntryType.Item1;//Buy in
                case BVGEntryType.EntryWithoutBuyback:
                    return BVGLPPDeclarationCategoryReasonEntryType.Item2;//Entry without buy in
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }


        /// <summary>
        /// Four withdrawal reasons map here. Discretion maps to Item2 and Withdrawal to Item1,
        /// which is not source order, and Retirement maps to Item6. Any other value throws.
        /// </summary>
        public static BVGLPPDeclarationCategoryReasonWithdrawalType ConvertBvgWithdrawalType(BVGWithdrawalType entry)
        {
            switch (entry)
            {
                case BVGWithdrawalType.ReasonNotGiven:
                    return BVGLPPDeclarationCategoryReasonWithdrawalType.Item0;//no reason given
                case BVGWithdrawalType.Discretion:
                    return BVGLPPDeclarationCategoryReasonWithdrawalType.Item2;//Discretion
                case BVGWithdrawalType.Withdrawal:
                    return BVGLPPDeclarationCategoryReasonWithdrawalType.Item1;//withdrawal
                case BVGWithdrawalType.Retirement:
                    return BVGLPPDeclarationCategoryReasonWithdrawalType.Item6;//retirement
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
        #endregion
    }

}
