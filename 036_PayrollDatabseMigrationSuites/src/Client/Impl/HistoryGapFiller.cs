/*
 * One-time migration that fills gaps in employees' QST code history for the salary cycles of the
 * current year, by copying each employee's previous entry forward. Execute loads employees, the
 * year's salary cycles and the existing history rows. It takes the active regular cycle as the
 * reference date and calls CreateMissingHistories for each employee. That method walks the
 * employee's cycles in date order and asks InsertQstHistory for a row wherever one is absent. The
 * new rows are saved in one call, and a config flag then stops later runs.
 */
using Commons;
using DevExpress.Xpo;
using MigrationService.API;
using NLog;
using Payroll.Model;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Mdo;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Payroll.Databse.Migration.Suites.Client.Impl
{
    internal class HistoryGapFiller : IClientExecutable, ISqlExecutable
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private readonly Mitarbeiter _mitarbeiterDao = Bootstrapper.GetInstance<Mitarbeiter>();
        private readonly MitarbQstCodeHistDao _mitarbeiterQstCodeHistoryDao = Bootstrapper.GetInstance<MitarbQstCodeHistDao>();
        private readonly Lohnlauf _lohnlaufDao = Bootstrapper.GetInstance<Lohnlauf>();
        private readonly IConfigDao _confgDao = Bootstrapper.GetInstance<IConfigDao>();

        public void Execute(UnitOfWork uow)
        {
            Logger.Debug("Checking missing history");
            // A true completion flag skips the whole run. A null value reads as false.
            if (Convert.ToBoolean(_confgDao.GetValue(ConfigKeys.HistoryGapFillerMigrationKey)))
            {
                Logger.Debug("Migration already executed, skip");
                return;
            };
            List<PersBrowserStruct> mitarbeiters = _mitarbeiterDao.AllePersonenData(true, uow);

            List<sal_firmaLohnlaeufe> allSalaryCyclesActive = _lohnlaufDao.GetLohnläufeInYear(uow);
            // Only the first cycle with aktiv == 1 and type LLTyp.Lohn is used. Its date bounds
            // every employee's range.
            sal_firmaLohnlaeufe currentSalaryCycle = allSalaryCyclesActive.FirstOrDefault(x => x.aktiv == 1
                && x.lohnlauftyp == (int)LLTyp.Lohn);
            if (currentSalaryCycle == null)
            {
                Logger.Debug("No current LL found");
                // Without such a cycle the flag is still set, so this migration will not run
                // again, even after such a cycle exists.
                _confgDao.SetValue(ConfigKeys.HistoryGapFillerMigrationKey, bool.TrueString, uow);
                return;
            }
            // _currentDate must be assigned here, before any CreateMissingHistories call reads it.
            _currentDate = currentSalaryCycle.abrechnungsdatum;

            List<int> salaryCycleKeys = allSalaryCyclesActive.Select(x => x.key_Lohnlauf).ToList();
            // History rows for all loaded cycles are fetched in one query and grouped by employee
            // key, so each employee's lookup is a single dictionary access.
            Dictionary<int, List<sal_mitarbQstCodeHist>> existingHistory = _mitarbeiterQstCodeHistoryDao.ByLLs(uow, salaryCycleKeys)
                                                                    .GroupBy(x => x.FK_Mitarbeiter.key_mitarbeiter)
                                                                    .ToDictionary(x => x.Key, y => y.ToList());
            List<sal_mitarbQstCodeHist> missingHistories = new();
            foreach (PersBrowserStruct employee in mitarbeiters)
            {
                Logger.Debug($"Checking employee {employee}");

                List<sal_mitarbQstCodeHist> qstHistory = new();
                // An employee with no history gets an empty list. Each cycle in their range can
                // still be filled if the DAO finds an earlier entry.
                if (existingHistory.TryGetValue(employee.key_mitarbeiter, out List<sal_mitarbQstCodeHist> qstH))
                {
                    qstHistory = qstH;
                }
                List<sal_mitarbQstCodeHist> insertedHistories = CreateMissingHistories(uow, employee, qstHistory, allSalaryCyclesActive, currentSalaryCycle.abrechnungsdatum);

                missingHistories.AddRange(insertedHistories);
            }

            // All new rows are handed to the unit of work in one Save, together with the flag
            // update.
            uow.Save(missingHistories);
            _confgDao.SetValue(ConfigKeys.HistoryGapFillerMigrationKey, bool.TrueString, uow);

            Logger.Debug("Finished checking missing history");
        }

        private List<sal_mitarbQstCodeHist> CreateMissingHistories(UnitOfWork uow, PersBrowserStruct employee, List<sal_mitarbQstCodeHist> qsthistory, List<sal_firmaLohnlaeufe> salaryCycles, DateTime currentDate)
        {
            // The range starts at the entry date if it falls in the current cycle's year or later.
            // Otherwise it starts on January 1 of that year, so an entry in an earlier year starts
            // the range at the beginning of the year.
            DateTime startDate = employee.Stelle_Eintritt.HasValue && employee.Stelle_Eintritt.Value.Year >= _currentDate.Year
                ? employee.Stelle_Eintritt.Value : _currentDate.FirstDayOfYear();

            // The range ends at the exit date if that is on or before the current cycle's date.
            // Otherwise it ends on the last day of the current cycle's month, so an employee
            // leaving later counts as active to month end.
            DateTime endDate = employee.Stelle_Austritt.HasValue && employee.Stelle_Austritt.Value <= currentDate
                ? employee.Stelle_Austritt.Value : currentDate.LastDayOfMonth();

            Logger.Debug($"Date range {startDate:dd.MM.yyyy}-{endDate:dd.MM.yyyy}");

            List<sal_firmaLohnlaeufe> allSalaryCyclesEmployeeActiveTime = salaryCycles.Where(x => x.abrechnungsdatum.InRange(startDate, endDate))
                                                                .OrderBy(x => x.abrechnungsdatum).ToList();
            // History rows are filtered by their own cycle's date over the same range and sorted
            // the same way.
            List<sal_mitarbQstCodeHist> relevantQstHistory = qsthistory.Where(x => x.fk_lohnlauf.abrechnungsdatum.InRange(startDate, endDate))
                                                                .OrderBy(x => x.fk_lohnlauf.abrechnungsdatum).ToList();

            Logger.Debug($"relevant salary cycles: {allSalaryCyclesEmployeeActiveTime}, relevant qst-history: {relevantQstHistory}");

            // This check compares counts only. Five cycles and five rows skip the employee. Five
            // cycles and three rows go on to fill the two cycles that have no row.
            if (relevantQstHistory.Count >= allSalaryCyclesEmployeeActiveTime.Count)
            {
                Logger.Debug("no need to update, skip");
                return new List<sal_mitarbQstCodeHist>();
            }

            List<sal_mitarbQstCodeHist> result = new();

            // Carries the most recent row, existing or new, into the next cycle, so each gap
            // copies its nearest predecessor.
            sal_mitarbQstCodeHist lastKnown = null;
            foreach (var ll in allSalaryCyclesEmployeeActiveTime)
            {
                // Cycles are matched by key, not by date.
                var qstHistoryInLl = relevantQstHistory.FirstOrDefault(x => x.fk_lohnlauf.key_Lohnlauf == ll.key_Lohnlauf);
                if (qstHistoryInLl == null)
                {
                    qstHistoryInLl = InsertQstHistory(uow, employee.key_mitarbeiter, ll, lastKnown);
                    if (qstHistoryInLl != null)
                    {
                        result.Add(qstHistoryInLl);
                    }
                }

                // If no row could be created this is null, so the next gap falls back to the DAO
                // lookup again.
                lastKnown = qstHistoryInLl;
            }

            return result;
        }

        /// <summary>
        /// Returns an unsaved new row for cycle ll copied from lastKnown, or null when no earlier
        /// entry exists.
        /// </summary>
        private sal_mitarbQstCodeHist InsertQstHistory(UnitOfWork uow, int employee, sal_firmaLohnlaeufe ll, sal_mitarbQstCodeHist lastKnown)
        {
            if (lastKnown == null)
            {
                // When the loop carries nothing in, the DAO supplies the employee's last known
                // entry relative to ll. If there is none, no row is made for this cycle.
                lastKnown = _mitarbeiterQstCodeHistoryDao.GetLastKnown(uow, employee, ll);
                if (lastKnown == null)
                {
                    return null;
                }
            }

            Logger.Debug($"Inserting history foe employee {employee} and salary cycle {ll}, last known {lastKnown}");

            // Referenced objects are loaded through uow, so the new row points only at objects of
            // this session. The fields tied to the tax code (CHTage, Nebenerwerb, QstCode,
            // Sonderfall, fk_kanton and fk_qstort) are copied only when FK_qst > 0; otherwise they
            // are cleared to null, false or 0. FK_qst itself becomes 0 unless it is positive. All
            // other fields are copied unchanged.
            var newEntry = new sal_mitarbQstCodeHist(uow)
            {
                FK_Mitarbeiter = uow.GetObjectByKey<sal_mitarbeiter>(employee),
                fk_lohnlauf = ll,
                CHTage = lastKnown.FK_qst > 0 ? lastKnown.CHTage : null,
                CrossborderValidAsOf = lastKnown.CrossborderValidAsOf,
                FK_Filiale = lastKnown.FK_Filiale != null ? uow.GetObjectByKey<sal_qstfiliale>(lastKnown.FK_Filiale.Id) : null,
                FK_qst = lastKnown.FK_qst > 0 ? lastKnown.FK_qst : 0,
                Kinder = lastKnown.Kinder,
                NachzahlungAlsKorr = lastKnown.NachzahlungAlsKorr,
                Nebenerwerb = lastKnown.FK_qst > 0 ? lastKnown.Nebenerwerb : false,
                PlaceOfBirth = lastKnown.PlaceOfBirth,
                QstCode = lastKnown.FK_qst > 0 ? lastKnown.QstCode : null,
                Sonderfall = lastKnown.FK_qst > 0 ? lastKnown.Sonderfall : 0,
                TaxID = lastKnown.TaxID,
                fk_kanton = lastKnown.FK_qst > 0 ? lastKnown.fk_kanton : null,
                fk_qstort = lastKnown.FK_qst > 0 && lastKnown.fk_qstort != null ? uow.GetObjectByKey<sal_ortschaften>(lastKnown.fk_qstort?.key_plzortnr) : null,
            };
            newEntry.IsNew = true;

            // The row is not saved here. Execute saves the collected rows.
            return newEntry;
        }

        /// <summary>
        /// CurrentDate
        /// </summary>
        private DateTime _currentDate;
    }
}
