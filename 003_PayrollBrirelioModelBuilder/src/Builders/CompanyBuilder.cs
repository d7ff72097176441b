/*
 * Assembles the company section of a salary declaration from the data provider: company name,
 * address and UID, an optional delegate, the workplaces, the staff, the institution references and
 * the salary counters and totals. Build first gets the staff from a nested PersonBuilder, which
 * reports through this builder's handlers. It then passes those persons and their flattened
 * tax-at-source and cross-border salaries to a SalarySummaryAggregator. Missing data is recorded
 * with DataProvider.AddValidationError and building carries on, so the result can hold null or
 * empty fields that the recorded errors explain. Workplace, working-time and institution IDs come
 * from DataProvider.GetInstitutionIDRef.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using Commons.API.i18n;
using NLog;
using Payroll.Model.API;
using Payroll.Brirelio.Model;
using Payroll.Brirelio.ModelBuilder.API;
using Payroll.Brirelio.ModelBuilder.Model;
using Payroll.Brirelio.ModelBuilder.Properties;

namespace Payroll.Brirelio.ModelBuilder.Builders
{
    /// <summary>
    /// Builds one CompanyType per Build call from the company object returned by
    /// DataProvider.Company().
    /// </summary>
    internal class CompanyBuilder : BrirelioBuilderBase<IBrirelioDataProvider, CompanyType>
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public CompanyBuilder(IBrirelioDataProvider dataProvider) : base(dataProvider)
        {
        }

        public override CompanyType Build()
        {
            Logger.Debug("Building Company Section");

            // Address is dereferenced directly, but Locality and Country are read with ?., so a
            // missing locality only leads to the validation errors further down.
            var oFirma = DataProvider.Company();
            var localityFirma = oFirma.Address.Locality;

            var oLandFirma = oFirma.Address.Locality?.Country;
            var personsBuilder = new PersonBuilder(DataProvider);
            // Forwarding the handlers lets subscribers of this builder see the max count, progress
            // and errors raised while the persons are built.
            personsBuilder.ForwardEventHandlers(NotifyMaxCountHandler, NotifyProgressHandler, NotifyErrorHandler);

            var persons = personsBuilder
                .Build();

            // Persons whose salary lists are null or empty are dropped first, because SelectMany
            // throws on a null inner sequence. Both queries are deferred and are evaluated only
            // when enumerated.
            var qstSalaries = persons.Where(x => x.TaxAtSourceSalaries.IsNotNullOrEmpty()).SelectMany(x => x.TaxAtSourceSalaries);
            var grenzSalaries = persons.Where(x => x.TaxCrossborderSalaries.IsNotNullOrEmpty()).SelectMany(x => x.TaxCrossborderSalaries);

            // The aggregator gets the same persons that later become Staff, plus the two flattened
            // salary sequences.
            var myAggregator = new SalarySummaryAggregator(DataProvider, persons, qstSalaries, grenzSalaries);

            // Stays null when the company has no delegate, which leaves
            // CompanyDescription.Delegate unset.
            DelegateType delegateThing = null;
            if (oFirma.CompanyDelegate != null)
            {
                // A missing delegate ZIP or place only records an error. The delegate is still
                // built with whatever values exist.
                if (oFirma.CompanyDelegate.Address.Locality.Zip.IsNullOrEmpty())
                {
                    DataProvider.AddValidationError(ErrorSource.Company,
                        Resources.CompanyBuilder_Build_Firma_Stellvertertung__PLZ_fehlt_, ErrorPath.Firma.Info);
                }

                if (oFirma.CompanyDelegate.Address.Locality.Location.IsNullOrEmpty())
                {
                    DataProvider.AddValidationError(ErrorSource.Company,
                        Resources.CompanyBuilder_Build_Firma_Stellvertertung__Ortschaft_fehlt_, ErrorPath.Firma.Info);
                }

                // ComplementaryLine always gets two entries, AdditionaInfo then TrustOrFilial,
                // even when either of them is null.
                delegateThing = new DelegateType
                {
                    Address = new AddressType
                    {
                        Street = oFirma.CompanyDelegate.Address.Street,
                        ZIPCode = oFirma.CompanyDelegate.Address.Locality.Zip,
                        City = oFirma.CompanyDelegate.Address.Locality.Location
                    },
                    Name = new CompanyNameType
                    {
                        HRRCName = oFirma.CompanyDelegate.Name,
                        ComplementaryLine = new[]
                        {
                            oFirma.CompanyDelegate.AdditionaInfo,
                            oFirma.CompanyDelegate.TrustOrFilial
                        }
                    },
                    UIDBFS = oFirma.CompanyDelegate.UID
                };
            }

            // The ?. test also catches a missing locality. localityFirma?.Zip is then null, so the
            // error is added and the company address gets a null ZIP.
            if (localityFirma?.Zip == null || localityFirma.Zip.IsNullOrEmpty())
            {
                DataProvider.AddValidationError(ErrorSource.Company, Resources.CompanyBuilder_Build_Firma__PLZ_fehlt,
                    ErrorPath.Firma.Info);
            }

            if (localityFirma?.Location == null || localityFirma.Location.IsNullOrEmpty())
            {
                DataProvider.AddValidationError(ErrorSource.Company,
                    Resources.CompanyBuilder_Build_Firma__Ortschaft_fehlt, ErrorPath.Firma.Info);
            }

            // Validation only. The UID element is still produced below in either case.
            if (oFirma.UID.IsNullOrEmpty())
            {
                DataProvider.AddValidationError(ErrorSource.Company, Resources.CompanyBuilder_Build_UID_BFS_fehlt,
                    ErrorPath.Firma.Info);
            }

            // UIDBFS always holds an item: the UID string when one is recorded, otherwise an
            // EmptyType.
            UIDBFSUnknownType uid;
            if (oFirma.UID.IsNotNullOrEmpty())
            {
                uid = new UIDBFSUnknownType {Item = oFirma.UID};
            }
            else
            {
                uid = new UIDBFSUnknownType {Item = new EmptyType()};
            }

            // Country is the name that I18nUtils.GetBezeichnung gives for the locality's country.
            // An empty additional address text becomes null through Utils.GetNullIfEmpty.
            // Workplaces() is called here, so the BUR entries are processed after the staff have
            // been built.
            var result = new CompanyType
            {
                CompanyDescription = new CompanyDescriptionType
                {
                    Name = new CompanyNameType {HRRCName = oFirma.Name},
                    Address = new AddressType
                    {
                        City = localityFirma?.Location,
                        Country = I18nUtils.GetBezeichnung(oLandFirma),
                        ComplementaryLine = Utils.GetNullIfEmpty(oFirma.Address.AdditionalText),
                        Street = oFirma.Address.Street,
                        ZIPCode = localityFirma?.Zip
                    },
                    UIDBFS = uid,
                    Workplace = Workplaces()?.ToArray(),
                    Delegate = delegateThing
                },
                Staff = persons.ToArray(),
                Institutions = Institutions(DataProvider.GetAdresseeReferences()),
                SalaryCounters = myAggregator.GetSalaryCounters(),
                SalaryTotals = myAggregator.GetSalaryTotals()
            };
            return result;
        }


        /// <summary>
        /// Builds the customer identification section. It groups the addressee references by
        /// IdRefType and registers one filler action per institution kind on an InputTypeProcessor,
        /// then calls Process with a fresh CustomerIdentificationType.
        /// </summary>
        private CustomerIdentificationType Institutions(List<IAdresseeReference> references)
        {
            Logger.Debug("Building Institutions");

            // Each list is materialised with ToList before the lambdas below capture it.
            // References of any type not tested here are ignored.
            var ahvRefs = references.Where(x => x.Type == InstitutionIDProvider.IdRefType.AHV).ToList();
            // FAK and FAKVERB references are merged into the one list that fills FAKCAF.
            var fakRefs = references.Where(x => x.Type == InstitutionIDProvider.IdRefType.FAK || x.Type == InstitutionIDProvider.IdRefType.FAKVERB).ToList();
            var ktgRefs = references.Where(x => x.Type == InstitutionIDProvider.IdRefType.KTG).ToList();
            var uvgRefs = references.Where(x => x.Type == InstitutionIDProvider.IdRefType.UVG).ToList();
            var uvgzRefs = references.Where(x => x.Type == InstitutionIDProvider.IdRefType.UVGZ).ToList();
            var bvgRefs = references.Where(x => x.Type == InstitutionIDProvider.IdRefType.BVG).ToList();
            var crossborderRefs = references.Where(x => x.Type == InstitutionIDProvider.IdRefType.XB).ToList();

            var qstRefs = references.Where(x => x.Type == InstitutionIDProvider.IdRefType.QST).ToList();

            // Each action fills one array field of the target. The statistic action uses no
            // references, since ConvertStatistics is given only the data provider.
            return new InputTypeProcessor<CustomerIdentificationType>(DataProvider)
                .AHVAction(t => { t.AHVAVS = TypeConverters.ConvertAHV(DataProvider, ahvRefs).ToArray(); })
                .FAKAction(t => { t.FAKCAF = TypeConverters.ConvertFAK(DataProvider, fakRefs).ToArray(); })
                .KTGAction(t => { t.KTGAMC = TypeConverters.ConvertKTG(DataProvider, ktgRefs).ToArray(); })
                .QSTAction(t => { t.TaxAtSource = TypeConverters.ConvertQST(DataProvider, qstRefs).ToArray(); })
                .UVGAction(t => { t.UVGLAA = TypeConverters.ConvertUVG(DataProvider, uvgRefs).ToArray(); })
                .UVGZAction(t => { t.UVGZLAAC = TypeConverters.ConvertUVGZ(DataProvider, uvgzRefs).ToArray(); })
                .BVGAction(t => { t.BVGLPP = TypeConverters.ConvertBVG(DataProvider, bvgRefs).ToArray(); })
                .CrossBorderAction(t =>
                {
                    t.TaxCrossborder = TypeConverters.ConvertCrossBorder(DataProvider, crossborderRefs).ToArray();
                })
                .StatisticSalaryAction(t =>
                {
                    t.Statistic = TypeConverters.ConvertStatistics(DataProvider);
                })
                .Process(new CustomerIdentificationType());
        }

        private List<WorkplaceType> Workplaces()
        {
            Logger.Debug("Building Workplaces");

            // Null workplace results are filtered out. An empty BUR list yields an empty list,
            // which Build turns into an empty array.
            var bururs = DataProvider.BURList().Select(Workplace).Where(wp => wp != null).ToList();
            return bururs;
        }

        /// <summary>
        /// Maps one BUR entry to a WorkplaceType. A missing locality is reported, but the workplace
        /// is still produced with null city and ZIP.
        /// </summary>
        private WorkplaceType Workplace(IBur buritem)
        {
            Logger.Debug($"Building Workplace for BUR {buritem.Id}");

            // The country is looked up before the locality null check, so DataProvider.Land may be
            // passed a null locality.
            var landBur = DataProvider.Land(buritem.Locality);
            var localityBur = buritem.Locality;
            if (localityBur == null)
            {
                DataProvider.AddValidationError(ErrorSource.Company,
                    string.Format(Resources.CompanyBuilder_Workplace_Ortschaft_mit_ID__0___bei_BUR__1__wurde_nicht_gefunden_,
                        buritem.Nr.SecureTrim()),
                    ErrorPath.Firma.BUR);
            }

            // Canton and municipality number stay nullable. The Specified flags below are set from
            // HasValue, so under XmlSerializer the GetValueOrDefault defaults are left out when
            // there is no value.
            var canton = TypeConverters.ConvertCanton(localityBur?.Canton);
            var municipalityId = localityBur?.MunicipalityNr;

            // The workplace ID is requested with type WP and the BUR id. The BUR number goes into
            // Item, tagged as UID through ItemElementName, and Locality stays null.
            var result = new WorkplaceType
            {
                workplaceID = DataProvider.GetInstitutionIDRef(new AdresseeReference(
                    InstitutionIDProvider.IdRefType.WP, buritem.Id, buritem)),
                AddressExtended = new AddressExtensionType
                {
                    ComplementaryLine = Utils.GetNullIfEmpty(buritem.Name),
                    Canton = canton.GetValueOrDefault(),
                    City = localityBur?.Location,
                    Country = landBur,
                    Locality = null,
                    MunicipalityID = municipalityId.GetValueOrDefault(),
                    Street = buritem.Street,
                    ZIPCode = localityBur?.Zip,
                    CantonSpecified = canton.HasValue,
                    MunicipalityIDSpecified = municipalityId.HasValue
                },
                ItemElementName = ItemChoiceType.UID,
                Item = buritem.Nr,
                CompanyWorkingTime = CompanyWorkingTime(buritem)
            };
            return result;
        }

        /// <summary>
        /// Chooses one of three working-time shapes from the BUR's weekly hours and lessons. Each
        /// shape gets its own ID type from GetInstitutionIDRef, and its values pass through
        /// SerializationHelper.WithTwoDecimals.
        /// </summary>
        private CompanyWorkingTimeIDType[] CompanyWorkingTime(IBur buritem)
        {
            Logger.Debug("Building CompanyWorkingTime");

            // Zero or negative values count as not recorded. For example, Hours 42 with Lessons 0
            // takes the hours-only branch, while Hours 42 with Lessons 10 produces the combined
            // WeeklyHoursAndLessonsIDType.
            var hasHours = buritem.Hours > 0;
            var hasLessons = buritem.Lessons > 0;

            if (hasHours && hasLessons)
                return new[]
                {
                    new CompanyWorkingTimeIDType
                    {
                        Item = new WeeklyHoursAndLessonsIDType
                        {
                            WeeklyLessons = SerializationHelper.WithTwoDecimals((decimal) buritem.Lessons),
                            WeeklyHours = SerializationHelper.WithTwoDecimals((decimal) buritem.Hours),
                            companyWeeklyHoursAndLessonsID = DataProvider.GetInstitutionIDRef(new AdresseeReference(
                                InstitutionIDProvider.IdRefType.CWTWAL, buritem.Id, buritem))
                        }
                    }
                };

            // Reached only when at most one of the two values is positive, so this branch means
            // lessons without hours.
            if (hasLessons)
                return new[]
                {
                    new CompanyWorkingTimeIDType
                    {
                        Item = new WeeklyLessonsIDType
                        {
                            Value = SerializationHelper.WithTwoDecimals((decimal) buritem.Lessons),
                            companyWeeklyLessonsID = DataProvider.GetInstitutionIDRef(
                                new AdresseeReference(InstitutionIDProvider.IdRefType.CWTL, buritem.Id, buritem))
                        }
                    }
                };
            if (hasHours)
                return new[]
                {
                    new CompanyWorkingTimeIDType
                    {
                        Item = new WeeklyHoursIDType
                        {
                            Value = SerializationHelper.WithTwoDecimals((decimal) buritem.Hours),
                            companyWeeklyHoursID = DataProvider.GetInstitutionIDRef(
                                new AdresseeReference(InstitutionIDProvider.IdRefType.CWTH, buritem.Id, buritem))
                        }
                    }
                };

            // Neither value is positive. An error naming the BUR number and name is recorded and
            // null is returned, which leaves CompanyWorkingTime null while the workplace itself is
            // kept.
            DataProvider.AddValidationError(ErrorSource.Company,
                string.Format(Resources.CompanyBuilder_CompanyWorkingTime_Keine_Stunden_Lektionen_erfasst_für_BUR__Id__0___Name__1_,
                    buritem.Nr, buritem.Name),
                ErrorPath.Firma.BUR);
            return null;
        }
    }
}
