/*
 * Holds the state of the data provider: caches keyed by int that map to lists or single model
 * objects, two hash sets of canton mappings, a list of Ema entries and three dictionaries of Ema
 * lists. All fields but one are readonly, so they are assigned only in a constructor or
 * initializer, though the collections they reference can still change afterwards.
 */
using System;
using System.Collections.Generic;
using Commons;
using Commons.API;
using Commons.API.Common;
using Commons.Model;
using DevExpress.Xpo;
using Payroll.Model.API;
using Payroll.Model.Impl;
using Payroll.Brirelio.ModelBuilder.Model;
using Ema = Payroll.Model.Impl.Ema;
using StructureMap;
using Payroll.Brirelio.ModelBuilder.API;

namespace Payroll.Brirelio.ModelBuilder
{
    public partial class BrireLioDataProvider : IBrirelioDataProvider
    {
        private readonly InstitutionIDProvider _institutionIdProvider;
        private readonly LazyDictionaryCache<int, List<IEmployeeAddress>> _adressenCache;
        private readonly LazyDictionaryCache<int, List<IEmployment>> _stellenCache;
        private readonly LazyDictionaryCache<int, IEmployee> _mitarbeiterCache;
        /// <summary>
        /// A HashSet keeps each mapping once, with duplicates judged by the mapping type's own
        /// equality and hash code.
        /// </summary>
        private readonly HashSet<StelleKantonMapping> _stelleKantonMappings;
        private readonly HashSet<VersKantonMapping> _versKantonMappings;
        private readonly LazyDictionaryCache<int, List<BurstelleMapping>> _fakBurstelleStelleMappings;
        private readonly LazyDictionaryCache<int, ISalaryStatement> _stelleNlaMappings;
        private readonly LazyDictionaryCache<int, List<IEmployeeTaxAtSourceHistory>> _qstCodeHist;
        private readonly LazyDictionaryCache<int, List<ITaxAtSourceMutation>> _qstMutationen;
        private readonly LazyDictionaryCache<int, QstData> _qstData;
        private readonly LazyDictionaryCache<int, DateTime> _lohnlaufMappings;
        private readonly LazyDictionaryCache<int, List<IEmployeeHistory>> _mitarbeiterHist;
        private readonly LazyDictionaryCache<int, List<IEmploymentHistory>> _mitarbeiterStelleHist;
        private readonly LazyDictionaryCache<int, IBurEmployment> _burEmploymentsByEmployment;
        private readonly LazyDictionaryCache<int, int> _fakInsurances;
        private readonly LazyDictionaryCache<int, IAhvSplit> _ahvSplits;
        private readonly LazyDictionaryCache<int, List<MitarbeiterVersHistory>> _ahvHistPerSMappings;
        private readonly LazyDictionaryCache<int, List<MitarbeiterVersHistory>> _bvgHistPerSMappings;
        private readonly LazyDictionaryCache<int, List<MitarbeiterVersHistory>> _fakHistPerSMappings;
        private readonly LazyDictionaryCache<int, IEmployeeStatistic> _statisticStelleMappings;
        private readonly LazyDictionaryCache<int, double> _employmentNrHolidays;
        private readonly List<Ema> _einAustritte;
        private readonly LazyDictionaryCache<int, IEmployeeSalaryCode> _13thsalaryMappings;
        /// <summary>
        /// Readonly, so this flag keeps the value it receives at construction for the object's
        /// whole lifetime.
        /// </summary>
        private readonly bool _useFakVerband;
        /// <summary>
        /// This is the only field not marked readonly, so the insurance list can be replaced as a
        /// whole after construction, not just changed in place.
        /// </summary>
        private List<IInsurance> _versicherungen;
        /// <summary>
        /// These three fields share one shape, a list of Ema entries per int key, and are plain
        /// Dictionary instances rather than LazyDictionaryCache.
        /// </summary>
        private readonly Dictionary<int, List<Ema>> _bvgChanges;
        private readonly Dictionary<int, List<Ema>> _ahvChanges;
        private readonly Dictionary<int, List<Ema>> _fakChanges;
        private readonly CountryProvider _countryProvider;
    }
}
