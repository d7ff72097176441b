/*
 * Supplies the Brirelio model builder with employee addresses, country names, employment (Stelle)
 * history, institution id references, validation errors, AHV splits, insurances and salary rows.
 * Most lookups read caches held in fields first and fall back to DAOs that use a fresh XPO Session
 * when the cache has nothing. The canton and insurance mappings run raw SQL through
 * XpoDefault.Session.ExecuteQueryWithMetadata and read each row's values by column name.
 * Validation errors and resolved adressee references build up in shared lists across calls, so
 * later reads see everything added before.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using Commons.API.Common;
using Commons.API.i18n;
using static Commons.Extensions;
using Commons.Service;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Helpers;
using NLog;
using Payroll.DataAccess.Extensions;
using Payroll.Model;
using Payroll.Model.API;
using Payroll.Model.Impl;
using Payroll.Brirelio.ModelBuilder.API;
using Payroll.Brirelio.ModelBuilder.Model;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.Mdo;
using SelectStatementResultRows = System.Collections.Generic.IEnumerable<DevExpress.Xpo.DB.SelectStatementResultRow>;
using Type = System.Type;

namespace Payroll.Brirelio.ModelBuilder
{
    public partial class BrireLioDataProvider : IBrirelioDataProvider
    {
        IEmployeeAddress IBrirelioDataProvider.Adresse(IEmployee key, AdressTyp typ)
        {
            // Keeps only the cached addresses of the employee that have the requested type and are
            // marked as payroll sheet addresses.
            var adressen =
                _adressenCache.Get(key.Id).Where(x => x.Address.AdressType == typ && x.IsPayrollSheetAddress).ToList();
            // More than one match is only logged as a validation error and the first match is
            // still returned. With no match the method returns null.
            if (adressen.Count > 1)
                AddValidationError(ErrorSource.Employee(key),
                    string.Format(Properties.Resources.BrireLioDataProvider_Adresse_Mehr_als_1__0__definiert, typ.GetDescription()),
                    ErrorPath.Person.Personalien);
            return adressen.FirstOrDefault();
        }

        public string LandBezeichnung(IAddress address)
        {
            // The null-conditional chain returns null when the address, its locality or its
            // country is missing, instead of throwing.
            if (address?.Locality?.Country == null)
                return null;
            // The country object is cast to I18nBezeichnung to read its localized label. An
            // explicit cast to a type the object does not implement throws InvalidCastException.
            return Commons.API.i18n.I18nUtils.GetBezeichnung((I18nBezeichnung)address.Locality.Country);
        }


        public string LandBezeichnung(string isoCode)
        {
            // The two-letter ISO code must match exactly. An unknown or null code gives null.
            return _countryProvider.GetCountries().FirstOrDefault(x => x.TwoLetterISOCode == isoCode)?.Name;
        }


        public IEmployment GetLastStelleAt(IEmployment employment, int year)
        {
            // The history cache is keyed by the employment id.
            var hisListCached = _mitarbeiterStelleHist.Get(employment.Id);
            // On a cache miss only the employee's latest history entry is loaded, and it is
            // wrapped as a one-element list. This DAO call takes the employee id, not the
            // employment id.
            if (hisListCached == null)
            {
                var history = _mitarbeiterStelleHistoryDao.GetLatest(employment.Employee.Id);
                hisListCached = _modelConverter.Convert(history).AsList();
            }
            // Picks the entry whose salary cycle accounting date falls in the given year, taking
            // the latest date. For example, entries for March and November 2023 with year 2023
            // yield the November entry.
            var history1 = hisListCached
                           .Where(x => x.SalaryCycle.AccountingDate.Year == year)
                           .OrderByDescending(x => x.SalaryCycle.AccountingDate).FirstOrDefault();
            // If no entry falls in the year, or the chosen entry has no employment, the employment
            // passed in is returned unchanged.
            return history1?.Employment ?? employment
                ;
        }

        public List<IEmploymentHistory> GetStelleHistory(int employeeId, List<int> employmentIds, int year)
        {
            // Narrows the full-year history to entries whose employment id is in the list. Entries
            // without an employment are dropped before Contains is tried.
            return GetStelleHistory(employeeId, year).Where(x => x.Employment != null && employmentIds.Contains(x.Employment.Id)).ToList();
        }

        public List<IEmploymentHistory> GetStelleHistory(int employeeId, int year)
        {
            // The session lives only for this call, so every conversion has to finish inside the
            // using block.
            using (var session = new Session())
            {
                var items = _mitarbeiterStelleHistoryDao.GetByEmployee(employeeId, year, session);
                // Only a null result falls back to the latest entry. An empty result goes down the
                // conversion path and comes back as an empty list.
                if (items != null)
                    return items
                           .ConvertAll(x => _modelConverter.Convert(x))
                           .OrderBy(x => x.SalaryCycle.AccountingDate)
                           .ToList();
                var history = _mitarbeiterStelleHistoryDao.GetLatest(employeeId);
                // With no latest entry either, an empty list is returned rather than null.
                return history == null ? new List<IEmploymentHistory>() : _modelConverter.Convert(history).AsList();
            }
        }

        public IEmployment GetLetzteStelle(int mitarbeiterKey, IRange<System.DateTime> date)
        {
            // This checks only whether the key exists. An employee cached with a null list still
            // takes the cache path and gets null.
            var mitarbeiterCached = _stellenCache.GetCache().ContainsKey(mitarbeiterKey);
            if (mitarbeiterCached)
                return GetLetzteStelleFromCache(mitarbeiterKey, date);
            // For an employee that is not cached, the database lookup uses InputParams.VorJahrDate
            // and ignores the date argument.
            return GetLetzteStelleBisJahr(mitarbeiterKey, InputParams.VorJahrDate);
        }

        private IEmployment GetLetzteStelleFromCache(int mitarbeiter, IRange<System.DateTime> date)
        {
            List<IEmployment> employments = _stellenCache.Get(mitarbeiter);
            if (employments == null)
                return null;
            // Compares only the entry year with the end year of the range, and the latest entry
            // date wins. Entries starting in 2019 and 2024 with a range ending in 2023 yield the
            // 2019 employment.
            return employments.Where(x => x.EntryDate.Year <= date.End.Year).OrderBy(x => x.EntryDate)
                              .LastOrDefault();
        }

        private void AddReference(IAdresseeReference reference)
        {
            // Contains relies on the reference type's equality, so equal references are recorded
            // only once in _adresseeReferences.
            if (_adresseeReferences.Contains(reference))
                return;
            _adresseeReferences.Add(reference);
        }

        public string GetInstitutionIDRef(IAdresseeReference reference)
        {
            // In every branch the adressee, and for tax at source also the branch, is filled in
            // before GetInstitutionIdRef runs. The reference is recorded only after the id has
            // been computed.
            switch (reference.Type)
            {
                case InstitutionIDProvider.IdRefType.STAT:
                    {
                        string ret = _institutionIdProvider.GetInstitutionIdRef(reference);
                        AddReference(reference);
                        return ret;
                    }
                case InstitutionIDProvider.IdRefType.AHV:
                case InstitutionIDProvider.IdRefType.UVG:
                case InstitutionIDProvider.IdRefType.BVG:
                case InstitutionIDProvider.IdRefType.KTG:
                case InstitutionIDProvider.IdRefType.UVGZ:
                case InstitutionIDProvider.IdRefType.FAKVERB:
                case InstitutionIDProvider.IdRefType.FAK:
                    {
                        // Insurance-type references load their adressee lazily from the insurance
                        // DAO by AdresseeId. The result is written back into the reference, so
                        // later calls skip the lookup.
                        if (reference.Adressee == null)
                            reference.Adressee = _modelConverter.Convert(_versicherungDao.ByPk(reference.AdresseeId));
                        string ret = _institutionIdProvider.GetInstitutionIdRef(reference);
                        AddReference(reference);
                        return ret;
                    }
                case InstitutionIDProvider.IdRefType.QST:
                case InstitutionIDProvider.IdRefType.XB:
                    {
                        if (reference.Adressee == null)
                            reference.Adressee = _modelConverter.Convert(_versicherungDao.ByPk(reference.AdresseeId));
                        // Tax-at-source references also need the branch, which is loaded only when
                        // BranchId has a value and no branch is set yet.
                        if (reference.TaxAtSourceBranch == null && reference.BranchId.HasValue)
                            reference.TaxAtSourceBranch = _qstFilialeDao.GetModel(reference.BranchId.Value);
                        string ret = _institutionIdProvider.GetInstitutionIdRef(reference);
                        AddReference(reference);
                        return ret;
                    }
                case InstitutionIDProvider.IdRefType.WP:
                case InstitutionIDProvider.IdRefType.CWTL:
                case InstitutionIDProvider.IdRefType.CWTH:
                case InstitutionIDProvider.IdRefType.CWTWAL:
                    {
                        // These types resolve the adressee through the BUR DAO instead of the
                        // insurance DAO.
                        if (reference.Adressee == null)
                            reference.Adressee = _modelConverter.Convert(_burDao.ById(reference.AdresseeId));
                        string ret = _institutionIdProvider.GetInstitutionIdRef(reference);
                        AddReference(reference);
                        return ret;
                    }
                // As with STAT, the reference goes to the provider without any adressee being
                // loaded first.
                case InstitutionIDProvider.IdRefType.UNDEF:
                    {
                        string ret = _institutionIdProvider.GetInstitutionIdRef(reference);
                        AddReference(reference);
                        return ret;
                    }
                default:
                    // Any type without a case throws, so a new IdRefType value needs its own case
                    // here.
                    throw new ArgumentOutOfRangeException("Type", reference.Type, null);
            }
        }

        public List<IErrorLog> GetValidationErrors()
        {
            // Returns the live list, so anything a caller adds or removes changes the errors seen
            // by everyone.
            return _validationErrors;
        }

        public void AddValidationError(string source, string error, string path)
        {
            Logger.Debug("Brirelio validation error:" + error);
            _validationErrors.Add(new ErrorLog(source, error, path));
        }

        public IAhvSplit GetAhvSplit(int employeeId, int year)
        {
            // The result comes only from the _ahvSplits cache keyed by employee id. A missing
            // entry is not loaded from the database here.
            return _ahvSplits.Get(employeeId);

        }

        private HashSet<VersKantonMapping> GetVersKantonMappings()
        {
            // Reads the distinct insurance, canton and insurance type triples, limited to
            // insurances that have a positive canton key and a non-null type.
            SelectedData data = XpoDefault.Session.ExecuteQueryWithMetadata(@" select distinct  key_versicherung as VersicherungKey, sal_versicherungen.fk_kanton as KantonKey, VersTyp " +
                                                                            " from sal_versicherungen " +
                                                                            " where sal_versicherungen.fk_kanton is not null" +
                                                                            "    and sal_versicherungen.fk_kanton > 0" +
                                                                            " and VersTyp is not null");
            // ResultSet[0] carries the column metadata. ColumnNames maps each alias to its index
            // within the row values of ResultSet[1].
            Dictionary<string, int> columnNames = data.ResultSet[0].ColumnNames();
            // Each column is read by its alias and unboxed to int. VersTyp becomes a
            // LohncodePerson and the canton short name is resolved through _cantonUtils. ToHashSet
            // removes duplicates according to VersKantonMapping equality.
            return data.ResultSet[1].Rows.Select(row => new
                {
                    VersicherungKey = (int)(row.Values)[columnNames["VersicherungKey"]],
                    Row = row
                })
                       .Select(a => new
                       {
                           KantonKey = (int)(a.Row.Values)[columnNames["KantonKey"]],
                           a.VersicherungKey,
                           a.Row
                       })
                       .Select(a => new
                       {
                           VersTyp = (int)(a.Row.Values)[columnNames["VersTyp"]],
                           a.KantonKey,
                           a.VersicherungKey
                       })
                       .Select(a => new VersKantonMapping
                       {
                           VersicherungKey = a.VersicherungKey,
                           KantonKey = a.KantonKey,
                           Kanton = _cantonUtils.GetCantonShortName(a.KantonKey),
                           LohncodePerson = (LohncodePerson)a.VersTyp
                       }).ToHashSet();
        }


        private HashSet<StelleKantonMapping> GetStelleKantonMappings(IRange<System.DateTime> date)
        {
            // Joins each employment to its BUR assignment, the BUR locality and the insurances of
            // that locality's canton. It keeps employments that started by the start year and are
            // either still open or ended in the end year. With a 2023 range, an entry from 2020
            // with no exit is kept, while one that ended in 2022 is dropped. The years are put
            // directly into the SQL text.
            string query = @"select distinct sal_xxmitarbeiterstelle.Key_MaStelle as StelleKey,sal_versicherungen.fk_kanton as KantonKey, sal_xxmitarbeiterstelle.fk_mitarbeiter as MitarbeiterKey, sal_xxmitarbeiterstelle.Stelle_Eintritt as Eintritt, sal_xxmitarbeiterstelle.Stelle_Austritt as Austritt, sal_burstelle.Von as 'From' from sal_xxmitarbeiterstelle inner join sal_burstelle on sal_xxmitarbeiterstelle.Key_MaStelle = sal_burstelle.fk_Stelle_Key inner join sal_bur on sal_burstelle.fk_bur = sal_bur.BUR_ID inner join sal_ortschaften on sal_bur.PLZOrt_ID = sal_ortschaften.key_plzortnr inner join sal_versicherungen on sal_ortschaften.fk_kanton = sal_versicherungen.fk_kanton where " +
                           $"YEAR(sal_xxmitarbeiterstelle.Stelle_Eintritt) <= {date.Start.Year} " +
                           $"and ( sal_xxmitarbeiterstelle.Stelle_Austritt is null or YEAR(sal_xxmitarbeiterstelle.Stelle_Austritt) = {date.End.Year} )";
            SelectedData data = XpoDefault.Session.ExecuteQueryWithMetadata(query);
            Dictionary<string, int> columnNames = data.ResultSet[0].ColumnNames();

            // Entry and exit dates that come back as null become DateTime.MinValue through
            // GetValueOrDefault. The From column is cast to a non-nullable DateTime.
            return data.ResultSet[1].Rows.Select(row => new
                {
                    MitarbeiterKey = (int)(row.Values)[columnNames["MitarbeiterKey"]],
                    Row = row
                })
                       .Select(a => new
                       {
                           StelleKey = (int)(a.Row.Values)[columnNames["StelleKey"]],
                           a.MitarbeiterKey,
                           a.Row
                       })
                       .Select(a => new
                       {
                           KantonKey = (int)(a.Row.Values)[columnNames["KantonKey"]],
                           a.StelleKey,
                           a.MitarbeiterKey,
                           a.Row
                       })
                       .Select(a => new
                       {
                           Eintritt = (DateTime?)(a.Row.Values)[columnNames["Eintritt"]],
                           a.KantonKey,
                           a.StelleKey,
                           a.MitarbeiterKey,
                           a.Row
                       })
                       .Select(a => new
                       {
                           Austritt = (DateTime?)(a.Row.Values)[columnNames["Austritt"]],
                           a.Eintritt,
                           a.KantonKey,
                           a.StelleKey,
                           a.MitarbeiterKey,
                           a.Row
                       })
                       .Select(a => new
                       {
                           DateFrom = (DateTime)(a.Row.Values)[columnNames["From"]],
                           a.Austritt,
                           a.Eintritt,
                           a.KantonKey,
                           a.StelleKey,
                           a.MitarbeiterKey
                       })
                       .Select(a => new StelleKantonMapping
                       {
                           MitarbeiterKey = a.MitarbeiterKey,
                           StelleKey = a.StelleKey,
                           Eintritt = a.Eintritt.GetValueOrDefault(),
                           Austritt = a.Austritt.GetValueOrDefault(),
                           KantonKey = a.KantonKey,
                           From = a.DateFrom

                       }).ToHashSet();
        }

        public List<SalaryExtended> GetEmployeeSalaries(int id, IRange<System.DateTime> date)
        {
            // Both the query text and the row mapping come from helper methods of this class.
            SelectedData data = XpoDefault.Session.ExecuteQueryWithMetadata(SalaryExtendedQuery(id, date));

            return GetSalaryExtendedFromQuery(data);
        }

        private HashSet<int> GetAktuelleVersicherungen()
        {
            // Keeps insurances coordinated with a year record whose date lies within the input
            // range, checking years and months separately. For March to August 2023, only months 3
            // to 8 of 2023 qualify.
            SelectedData data = XpoDefault.Session.ExecuteQueryWithMetadata("select DISTINCT(sal_jahrberkoord.fk_vers) as VersicherungKey from sal_jahr left outer join sal_jahrberkoord on sal_jahr.Key_Jahr = sal_jahrberkoord.fk_jahr " +
                                                                            $"where YEAR(sal_jahr.datum) <= {InputParams.Date.End.Year} " +
                                                                            $"and YEAR(sal_jahr.datum) >= {InputParams.Date.Start.Year} " +
                                                                            $"and MONTH(sal_jahr.datum) <= {InputParams.Date.End.Month} " +
                                                                            $"and MONTH(sal_jahr.datum) >= {InputParams.Date.Start.Month} " +
                                                                            "and sal_jahrberkoord.fk_vers is not null");
            Dictionary<string, int> columnNames = data.ResultSet[0].ColumnNames();
            // Only the VersicherungKey column is read, and the set removes repeated keys.
            return (from SelectStatementResultRow row in data.ResultSet[1].Rows
                    select (int)(row.Values)[columnNames["VersicherungKey"]]).ToHashSet();
        }

        public List<IEmployment> GetStellen(int mitarbeiterKey)
        {
            List<IEmployment> ret = _stellenCache.Get(mitarbeiterKey);
            // A null or empty cache result becomes a new empty list, so callers never receive null
            // from this method.
            if (ret.IsNullOrEmpty())
                return new List<IEmployment>();
            return ret;
        }

        private IEmployment GetStelleAt(int mitarbeiterKey, System.DateTime date)
        {
            using (Session session = new Session())
            {
                // The conversion runs inside the using block while the session that loaded the
                // entity is still open.
                sal_xxmitarbeiterstelle stelle = _mitarbeiterStelleDao.GetAktuelleStelleAt(mitarbeiterKey, date, session);
                return _modelConverter.Convert(stelle);
            }
        }

        public IEmployment GetLetzteStelleBisJahr(int keymitarbeiter, IRange<System.DateTime> date)
        {
            // Only the start year of the range is passed to the DAO.
            sal_xxmitarbeiterstelle letzteStelle = _mitarbeiterStelleDao.GetLetzteStelleBisJahr(keymitarbeiter, date.Start.Year);
            return _modelConverter.Convert(letzteStelle);
        }

        public IEmployee GetMitarbeiter(int key)
        {
            // The cache is checked first. A miss reads the employee by primary key in a
            // short-lived session.
            IEmployee ret = _mitarbeiterCache.Get(key);
            if (ret != null)
                return ret;
            using (var session = new Session())
            {
                return _modelConverter.Convert(_mitarbeiterDao.ByPK(key, session));
            }
        }

        public string GetStelleBezeichnung(int? mitarbeiterStelleKey)
        {
            if (mitarbeiterStelleKey == null)
                return null;
            // Both queries run on XpoDefault.Session, unlike the methods above that open their own
            // Session.
            XPQuery<sal_xxmitarbeiterstelle> mitarbeiterStelles = new XPQuery<sal_xxmitarbeiterstelle>(XpoDefault.Session);
            XPQuery<sal_Stellen> stellenQuery = new XPQuery<sal_Stellen>(XpoDefault.Session);
            // Joins the employee's Stelle to its Stelle definition by key, takes the first
            // definition matching the given key and reads its label through GetBezeichnung.
            return (mitarbeiterStelles.Join(stellenQuery, mitstelle => mitstelle.FK_Stelle.Key_Stelle,
                       stelle => stelle.Key_Stelle,
                       (mitstelle, stelle) => new { mitstelle, stelle })
                                      .Where(x => x.mitstelle.Key_MaStelle == mitarbeiterStelleKey)
                                      .Select(x => x.stelle)
                                      .FirstOrDefault())
                   .GetBezeichnung();
        }

        public List<IInsurance> GetVersicherungen(HashSet<int> versicherungenIds)
        {
            // Loads all requested insurances by primary key in one DAO call and converts each one
            // to the model type.
            return _versicherungDao.ByPKs(versicherungenIds.ToList())
                                   .ConvertAll(x => _modelConverter.Convert(x));
        }
    }
}
