/*
 * Loads tax-at-source salary data for one employee from the payroll database and looks up a
 * canton's commission rate. QstSalariesQuery builds the SQL text. GetQstSalariesFromLastYear
 * appends extra conditions to it and runs it on XpoDefault.Session. GetQstSalaryExtendedFromQuery
 * then maps each result row to a QstSalaryExtended and prunes the list with
 * CleanseSalariesFromLLWithoudData. Row mapping relies on state shared across the partial class:
 * InputParams for the date range, and the lookups _lohnlaufMappings, _qstMutationen, _plzOrtDao
 * and _cantonUtils. GetAnsatzCommission stands apart and resolves a rate through the canton
 * mappings and the insurance history.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NLog;
using Payroll.Brirelio.ModelBuilder;
using Payroll.Brirelio.ModelBuilder.Model;
using StructureMap;
using Payroll.Model.API;
using Payroll.Model.Impl;
using Commons.Service;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Commons;
using Payroll.Model;
using System.Globalization;
using System.Xml.Linq;
using System.Collections.Concurrent;
using Payroll.DataAccess.Extensions;
using DevExpress.Xpo.DB.Helpers;
using Payroll.Brirelio.ModelBuilder.API;
using sal_firmaversicherungen = SM2.BIZ.sal_firmaversicherungen;
using L = Commons;
using L1 = Payroll.Model;
namespace Payroll.Brirelio.ModelBuilder
{
    public partial class BrireLioDataProvider : IBrirelioDataProvider
    {
        #region LoadQstSalaries
        /// <summary>
        /// Turns a query result into one QstSalaryExtended per row. Result set 0 supplies column
        /// metadata and result set 1 supplies the rows. Each column is read by the alias chosen in
        /// QstSalariesQuery, so renaming an alias there means changing the key here. A row without
        /// code history or employment data is completed from other methods of the class.
        /// </summary>
        private List<QstSalaryExtended> GetQstSalaryExtendedFromQuery(SelectedData data, int mitarbeiterKey)
        {
            var qstSalaries = new List<QstSalaryExtended>();
            // A missing result or missing ResultSet yields an empty list rather than an exception,
            // so callers never get null.
            if (data?.ResultSet is null)
            {
                Logger.Debug("==> No QST Data found ");
                return qstSalaries;
            }

            Logger.Debug($"==> Getting QST Salaries for Mitarbeiter {mitarbeiterKey}");

            // Builds the name-to-position lookup used by every row.Values[colums[...]] read below.
            // It is computed once, because all rows share the same columns.
            var colums = data.ResultSet[0].ColumnNames();

            // There is one row per joined combination, so a payroll run with several year rows,
            // corrections or mutations produces several entries carrying the same SalaryCycle.
            foreach (var row in data.ResultSet[1].Rows)
            {
                var qstSalaryItem = new QstSalaryExtended()
                {
                    EmployeeId = mitarbeiterKey,
                    SalaryCycle = new SalaryCycle()
                    {
                        Id = (int)row.Values[colums["LLKey"]],
                        AccountingDate = (DateTime)row.Values[colums["Abrechnungsdatum"]],
                        SortKey = (int)row.Values[colums["LLSortKey"]],
                    },
                };

                // A non-null history key means the left join to sal_mitarbQstCodeHist matched this
                // payroll run for the employee.
                if (row.Values[colums["QstCodeHistKey"]] != null)
                {
                    // A null canton key becomes a null Canton, and any other number is cast
                    // directly to the Canton enum. NachzahlungAlsKorr goes through
                    // Convert.ToBoolean, so a null column reads as false.
                    int? qstCodeHistKantonKey = (int?)row.Values[colums["QstCodeHistKantonKey"]];
                    qstSalaryItem.QstCodeHistory = new EmployeeTaxAtSourceHistory
                    {
                        TaxAtSourceCode = (string)row.Values[colums["QstCode"]],
                        IsSpecialCase = (int)row.Values[colums["QstSonderfall"]],
                        Id = (int)row.Values[colums["QstCodeHistKey"]],
                        Canton = qstCodeHistKantonKey == null ? (Canton?)null : (Canton)qstCodeHistKantonKey.Value,
                        ChildrenCount = (int)row.Values[colums["QstCodeHistKinder"]],
                        EmployeeId = (int)row.Values[colums["MitarbeiterKey"]],
                        IsSupplementaryPaymentAsCorrection = Convert.ToBoolean(row.Values[colums["NachzahlungAlsKorr"]]),
                        TaxAtSourceBranch = (int?)row.Values[colums["FkFiliale"]],
                        CrossborderValidAsOf = (DateTime?)row.Values[colums["CrossborderValidAsOf"]],
                        TaxID = ((string)row.Values[colums["TaxID"]]).SecureTrim(),
                        PlaceOfBirth = ((string)row.Values[colums["PlaceOfBirth"]]).SecureTrim(),
                    };
                }
                else
                {
                    // This date is used only in the debug message below.
                    var accountingDate = (DateTime)row.Values[colums["Abrechnungsdatum"]];

                    Logger.Debug($"No QstCodeHistory found for Mitarbeiter {mitarbeiterKey} and Lohnlaufdatum {accountingDate:yyyy-MM-dd}");

                    // When the run has no code history of its own, the history is derived from the
                    // employee's last entry up to the end of InputParams.Date, not up to this
                    // run's date.
                    qstSalaryItem.QstCodeHistory = CreateHistoryFromLastEntry(
                        mitarbeiterKey,
                        InputParams.Date.End);
                }

                // KeyJahr marks that a sal_jahr row was joined. Only then are the year
                // calculation, the employment and the wage type filled from the row.
                if (row.Values[colums["KeyJahr"]] != null)
                {
                    // Fixiert counts as true only when the column converts to exactly 1. Einheit
                    // may be null.
                    qstSalaryItem.JahresBerechnung = new JahresBerechnung
                    {
                        Ansatz = (double)row.Values[colums["Ansatz"]],
                        Betrag = (double)row.Values[colums["Betrag"]],
                        VorerfassungKey = (int)row.Values[colums["VorerfassungsKey"]],
                        Einheit = (double?)row.Values[colums["Einheit"]],
                        Fixiert = Convert.ToInt32(row.Values[colums["Fixiert"]]) == 1,
                        Id = (int)row.Values[colums["KeyJahr"]]
                    };

                    // WorkingType 0 maps to Stunden and any other value to Lohn. Convert.ToInt32
                    // turns a null column into 0, so null also gives Stunden.
                    qstSalaryItem.Stelle = new Employment
                    {
                        Id = (int)row.Values[colums["StelleKey"]],
                        EntryDate = (DateTime)row.Values[colums["Stelle_Eintritt"]],
                        LeaveDate = (DateTime?)row.Values[colums["Stelle_Austritt"]],
                        WorkingType = Convert.ToInt32(row.Values[colums["WorkingType"]]) == 0 ? WorkingType.Stunden : WorkingType.Lohn
                    };

                    // BvgFaktor is stored as an integer and widened to double, and null stays
                    // null. A null QSTTyp is defaulted by GetQstTyp. TypJahresAuswertung is
                    // unboxed as int? before the enum cast, so null is kept.
                    qstSalaryItem.Lohnart = new Lohnart
                    {
                        TypJahresAuswertung = (TypJahresAuswertung?)(int?)row.Values[colums["TypJahresAuswertung"]],
                        StatistikKuerzel = (string)row.Values[colums["StatistikKuerzel"]],
                        QstKorr = (int)row.Values[colums["QSTKorr"]],
                        Id = (int)row.Values[colums["KeyLohnart"]],
                        IsBvgPflichtig = Convert.ToBoolean(row.Values[colums["IsBvgPflichtig"]]),
                        IsBvgRückwirkend = Convert.ToBoolean(row.Values[colums["IsBvgRückwirkend"]]),
                        BvgFaktor = (double?)((int?)(row.Values[colums["BvgFaktor"]])),
                        QSTTyp = GetQstTyp((int?)row.Values[colums["QSTTyp"]]),
                        IsDeduction = Convert.ToBoolean(row.Values[colums["Deduction"]]),
                    };
                }
                else
                {
                    // Without year data, the employment is taken as the employee's last one
                    // between the start of InputParams.Date and this run's accounting date. Only
                    // WorkingType still comes from the row.
                    var accountingDate = (DateTime)row.Values[colums["Abrechnungsdatum"]];

                    Payroll.Model.API.IEmployment employment = GetLetzteStelle(mitarbeiterKey,
                        new Range<DateTime>
                        {
                            Start = InputParams.Date.Start,
                            End = accountingDate
                        });

                    qstSalaryItem.Stelle = new Employment
                    {
                        Id = employment.Id,
                        EntryDate = employment.EntryDate,
                        LeaveDate = employment.LeaveDate,
                        WorkingType = Convert.ToInt32(row.Values[colums["WorkingType"]]) == 0 ? WorkingType.Stunden : WorkingType.Lohn
                    };
                }

                // A mutation is attached only when the sal_mitarbQstELM join matched this run. At
                // most one mutation is attached per row.
                if (row.Values[colums["MutationsId"]] != null)
                {
                    var mutationCanton = (string)row.Values[colums["MutationKanton"]];
                    var mutationLocalityPK = (int?)row.Values[colums["MutationsOrt"]];
                    ILocality locality = null;
                    // The locality is loaded by primary key only when the mutation names one, so
                    // Locality stays null otherwise.
                    if (mutationLocalityPK != null)
                    {
                        locality = _modelConverter.Convert(_plzOrtDao.ByPk((int)mutationLocalityPK, false));
                    }

                    // The canton is stored as text in this table and is resolved through
                    // _cantonUtils. MutationGesendet and MutationAb are cast without a null check.
                    qstSalaryItem.Mutation = new TaxAtSourceMutation
                    {
                        Id = (int)row.Values[colums["MutationsId"]],
                        Type = (QSTMutationTyp)row.Values[colums["MutationTyp"]],
                        Reason = (QSTMutationsGrund)row.Values[colums["MutationGrund"]],
                        Canton = _cantonUtils.GetCanton(mutationCanton),
                        Sent = (bool)row.Values[colums["MutationGesendet"]],
                        Locality = locality,
                        ValidFrom = (DateTime)row.Values[colums["MutationAb"]]
                    };
                }

                // The correction is joined by the run it concerns (fk_betrifftlohnlauf), not by
                // the run in which it was booked.
                if (row.Values[colums["QstCorrKey"]] != null)
                {
                    // Both the booking run and the concerned run get their accounting dates from
                    // _lohnlaufMappings rather than from the query. The amount pairs go through
                    // Convert.ToDecimal, so a null column reads as 0.
                    qstSalaryItem.QstCorrection = new TaxAtSourceCorrection
                    {
                        TaxAtSourceCode = new BaseValueChange<string>
                        {
                            NewValue = (string)row.Values[colums["QstCorrCodeNew"]],
                            OldValue = (string)row.Values[colums["QstCorrCodeOld"]]
                        },
                        SalaryCycle = new SalaryCycle
                        {
                            Id = (int)row.Values[colums["QstCorrLL"]],
                            AccountingDate = _lohnlaufMappings.Get((int)row.Values[colums["QstCorrLL"]])
                        },
                        Canton = _cantonUtils.GetCanton((int?)row.Values[colums["QstCorrKanton"]]),
                        Id = (int)row.Values[colums["QstCorrKey"]],
                        ChildrenCount = new BaseValueChange<int>
                        {
                            NewValue = (int)row.Values[colums["QstCorrKinderNew"]],
                            OldValue = (int)row.Values[colums["QstCorrKinderOld"]]
                        },
                        ConcernsSalaryCycle = new SalaryCycle
                        {
                            Id = (int)row.Values[colums["QstCorrBetrifftLL"]],
                            AccountingDate = _lohnlaufMappings.Get((int)row.Values[colums["QstCorrBetrifftLL"]])
                        },
                        VonKSTV = (bool)row.Values[colums["VonKSTV"]],
                        Settled = (bool)row.Values[colums["Abgerechnet"]],
                        Percentage = new BaseValueChange<decimal>
                        {
                            NewValue = Convert.ToDecimal(row.Values[colums["QSTPsatzNew"]]),
                            OldValue = Convert.ToDecimal(row.Values[colums["QSTPsatzOld"]])
                        },
                        Income = new BaseValueChange<decimal>
                        {
                            NewValue = Convert.ToDecimal(row.Values[colums["QSTLohnNew"]]),
                            OldValue = Convert.ToDecimal(row.Values[colums["QSTLohnOld"]])
                        },
                        Deduction = new BaseValueChange<decimal>
                        {
                            NewValue = Convert.ToDecimal(row.Values[colums["QSTAbzugNew"]]),
                            OldValue = Convert.ToDecimal(row.Values[colums["QSTAbzugOld"]])
                        },
                        Type = (QSTKorrekturTyp?)(int?)row.Values[colums["KorrekturTyp"]],
                    };
                }

                qstSalaries.Add(qstSalaryItem);
            }

            // Post-processing runs on the whole list after all rows are mapped, because the
            // cleansing step compares entries of the same month with each other.
            AddEntriesWithNoHistory(qstSalaries);
            // This step removes entries in place, so the returned list can be shorter than the
            // number of result rows.
            CleanseSalariesFromLLWithoudData(qstSalaries);

            return qstSalaries;
        }



        /// <summary>
        /// Maps the raw wage-type QST type. Null falls back to Monatlich_tatsächlich, and any
        /// number is cast to QSTTyp without a range check.
        /// </summary>
        private QSTTyp GetQstTyp(int? rowValue)
        {
            if (!rowValue.HasValue)
            {
                return QSTTyp.Monatlich_tatsächlich;
            }
            return (QSTTyp)rowValue.Value;
        }

        /// <summary>
        /// Drops every salary with a null code history. It also drops a salary whose history Id is
        /// negative when another salary in the same month and year has a history with a positive
        /// Id. Example: March holds one entry with Id -1 and one with Id 42, so the -1 entry is
        /// removed. If March holds only the -1 entry, it is kept. An Id of 0 counts neither as
        /// negative nor as positive.
        /// </summary>
        private void CleanseSalariesFromLLWithoudData(List<QstSalaryExtended> salaries)
        {
            // The candidates are copied with ToList, so removing from salaries inside the loop
            // does not disturb the enumeration.
            foreach (QstSalaryExtended salary in salaries.Where(x => x.QstCodeHistory == null || x.QstCodeHistory.Id < 0).ToList())
            {
                if (salary.QstCodeHistory == null)
                {
                    Logger.Debug($"Found salary {salary} with no QstCodeHistory to be removed");
                    salaries.Remove(salary);
                }
                else
                {
                    // The count is taken over the list as it is at this point, including removals
                    // made earlier in the loop.
                    if (salaries.Count(x => x.AccountingDate.SameMonthAndYear(salary.AccountingDate) && x.QstCodeHistory != null && x.QstCodeHistory.Id > 0) > 0)
                    {
                        Logger.Debug($"Found salary {salary.QstCodeHistory.Id} to be removed");
                        salaries.Remove(salary);
                    }
                }
            }
        }

        /// <summary>
        /// For each salary whose code history has a negative Id, collects into a local list the
        /// per-mutation copies built by AddMutationsToSalary.
        /// </summary>
        private void AddEntriesWithNoHistory(List<QstSalaryExtended> source)
        {
            var entriesToBeAdded = new List<QstSalaryExtended>();
            // The source is snapshotted into a new list before iterating.
            foreach (var item in new List<QstSalaryExtended>(source.Where(x => x.QstCodeHistory != null && x.QstCodeHistory.Id < 0)))
            {
                entriesToBeAdded.AddRange(AddMutationsToSalary(item));
            }
        }

        /// <summary>
        /// Builds one copy of the salary for each tax-at-source mutation of the employee whose
        /// salary cycle falls within InputParams.Date by year and month. For example, two mutations
        /// in range give two copies. All other properties are assigned by reference, so the copies
        /// share the salary's SalaryCycle, history, year and employment objects. Only the Mutation
        /// object is new.
        /// </summary>
        private IEnumerable<QstSalaryExtended> AddMutationsToSalary(QstSalaryExtended salary)
        {
            var mutationsToAdd = new List<QstSalaryExtended>();
            // Mutations come from the _qstMutationen lookup keyed by employee. A null or empty
            // result returns an empty list.
            var historyentries = _qstMutationen.Get(salary.EmployeeId);
            if (historyentries.IsNullOrEmpty())
            {
                return mutationsToAdd;
            }
            // The filter is deferred and is evaluated only when AddRange enumerates it below.
            var filteredEntries = historyentries.Where(x => InputParams.Date.InYearMonthRange(x.SalaryCycle.AccountingDate));
            if (historyentries.IsNullOrEmpty())
            {
                return mutationsToAdd;
            }
            mutationsToAdd.AddRange(filteredEntries.Select(mutation => new QstSalaryExtended()
            {
                SalaryCycle = salary.SalaryCycle,
                QstCodeHistory = salary.QstCodeHistory,
                AccountingPeriod = salary.AccountingPeriod,
                JahresBerechnung = salary.JahresBerechnung,
                Lohnart = salary.Lohnart,
                EmployeeId = salary.EmployeeId,
                QstCorrection = salary.QstCorrection,
                Stelle = salary.Stelle,
                Mutation = new TaxAtSourceMutation()
                {
                    Id = mutation.Id,
                    Type = mutation.Type,
                    Reason = mutation.Reason,
                    ValidFrom = mutation.ValidFrom,
                    Canton = mutation.Canton,
                    Sent = mutation.Sent,
                    Locality = mutation.Locality
                }
            }));
            return mutationsToAdd;
        }

        /// <summary>
        /// Returns one row per payroll run (sal_firmaLohnlaeufe) that has at least one sal_jahr row
        /// for the employee, because sal_jahr, sal_lohnarten and sal_xxmitarbeiterstelle are joined
        /// inner. Code history (only fk_qst &gt; 0), corrections and ELM mutations are left-joined,
        /// so their columns may be null. A correction additionally needs both the payroll run it
        /// concerns and the run it was booked in to exist.
        /// </summary>
        private string QstSalariesQuery(IRange<DateTime> date, int mitarbeiterKey)
        {
            // The text ends after the WHERE conditions with a trailing space and no ORDER BY, so
            // callers can append further "and ..." clauses. Year and month are bounded separately.
            // For example, 2023-03 to 2024-06 admits March to June of both 2023 and 2024.
            return $@"select " +
                   $@"	sal_firmaLohnlaeufe.abrechnungsdatum as Abrechnungsdatum, " +
                   $@"   sal_firmaLohnlaeufe.sortkey as LLSortKey, " +
                   $@"	sal_firmaLohnlaeufe.key_Lohnlauf as LLKey, " +
                   $@"	sal_mitarbQstCodeHist.fk_kanton as QstCodeHistKantonKey, " +
                   $@"	sal_mitarbQstCodeHist.Key_mitarbQst QstCodeHistKey, " +
                   $@"	sal_mitarbQstCodeHist.Kinder as QstCodeHistKinder, " +
                   $@"	sal_mitarbQstCodeHist.Sonderfall as QstSonderfall, " +
                   $@"	sal_mitarbQstCodeHist.QstCode as QstCode, " +
                   $@"	sal_mitarbQstCodeHist.FK_Mitarbeiter as MitarbeiterKey, " +
                   $@"   sal_mitarbqstcodehist.NachzahlungAlsKorr AS NachzahlungAlsKorr, " +
                   $@"	sal_mitarbqstcodehist.CrossborderValidAsOf AS CrossborderValidAsOf," +
                   $@"	sal_mitarbqstcodehist.FK_Filiale AS FkFiliale," +
                   $@"	sal_mitarbqstcodehist.fk_qstort AS FkQstOrt," +
                   $@"	sal_mitarbqstcodehist.PlaceOfBirth AS PlaceOfBirth,"+ 
                   $@"	sal_mitarbqstcodehist.TaxID As TaxID,"+
                   $@"	sal_jahr.Key_Jahr as KeyJahr, " +
                   $@"	sal_jahr.FK_PersStelle as StelleKey, " +
                   $@"	sal_jahr.Betrag as Betrag, " +
                   $@"	sal_jahr.Fixiert as Fixiert, " +
                   $@"	sal_jahr.FK_LohnLauf as LohnlaufKey, " +
                   $@"	sal_jahr.fk_vorerfassung as VorerfassungsKey, " +
                   $@"	sal_jahr.Ansatz, " +
                   $@"	sal_jahr.Einheit as Einheit, " +
                   $@"	sal_xxmitarbeiterstelle.Stelle_Eintritt as Stelle_Eintritt, " +
                   $@"	sal_xxmitarbeiterstelle.Stelle_Austritt as Stelle_Austritt, " +
                   $@"	sal_xxmitarbeiterstelle.workingType as WorkingType, " +
                   $@"	sal_lohnarten.Key_Lohnart as KeyLohnart, " +
                   $@"	sal_lohnarten.QSTKorr, " +
                   $@"	sal_lohnarten.QSTTyp, " +
                   $@"	sal_lohnarten.b_abzug as Deduction, " +
                   $@"	sal_lohnarten.TypJahresAuswertung as TypJahresAuswertung, " +
                   $@"	sal_lohnarten.StatistikKuerzel as StatistikKuerzel, " +
                   $@"   sal_lohnarten.b_pflichtbvg as IsBvgPflichtig, " +
                   $@"   sal_lohnarten.b_BVGRueck as IsBvgRückwirkend, " +
                   $@"   sal_lohnarten.FaktorBVG as BvgFaktor, " +
                   $@"	sal_mitarbQstKorr.Key_mitarbQst as QstCorrKey, " +
                   $@"	sal_mitarbQstKorr.fk_betrifftlohnlauf as QstCorrBetrifftLL, " +
                   $@"	sal_mitarbQstKorr.fk_lohnlauf as QstCorrLL, " +
                   $@"	sal_mitarbQstKorr.QSTCode as QstCorrCodeNew, " +
                   $@"	sal_mitarbQstKorr.QSTCodeOld as QstCorrCodeOld, " +
                   $@"	sal_mitarbQstKorr.KinderNew as QstCorrKinderNew, " +
                   $@"	sal_mitarbQstKorr.KinderOld as QstCorrKinderOld, " +
                   $@"	sal_mitarbQstKorr.fk_kanton as QstCorrKanton, " +
                   $@"	sal_mitarbQstKorr.QSTPsatzOld as QSTPsatzOld, " +
                   $@"	sal_mitarbQstKorr.QSTPsatzNew as QSTPsatzNew, " +
                   $@"	sal_mitarbQstKorr.QSTLohnOld as QSTLohnOld, " +
                   $@"	sal_mitarbQstKorr.QSTLohnNew as QSTLohnNew, " +
                   $@"	sal_mitarbQstKorr.QSTAbzugOld as QSTAbzugOld, " +
                   $@"	sal_mitarbQstKorr.QSTAbzugNew as QSTAbzugNew, " +
                   $@"	sal_mitarbQstKorr.VonKSTV as VonKSTV, " +
                   $@"	sal_mitarbQstKorr.Abgerechnet as Abgerechnet, " +
                   $@"   sal_mitarbQstKorr.KorrekturTyp as KorrekturTyp, " +
                   $@"	sal_mitarbQstELM.Key_mitarbQst as MutationsId, " +
                   $@"	sal_mitarbQstELM.fk_qstort as MutationsOrt, " +
                   $@"	sal_mitarbQstELM.Gesendet as MutationGesendet,"+
                   $@"	sal_mitarbQstELM.Grund as MutationGrund, " +
                   $@"	sal_mitarbQstELM.Typ as MutationTyp, " +
                   $@"	sal_mitarbQstELM.Gueltig_ab as MutationAb, " +
                   $@"	sal_mitarbQstELM.Kanton as MutationKanton " +
                   $@"from sal_firmaLohnlaeufe" +
                   $@"	left join sal_mitarbQstCodeHist 	" +
                   $@"		on sal_firmaLohnlaeufe.key_Lohnlauf = sal_mitarbQstCodeHist.fk_lohnlauf " +
                   $@"		and sal_mitarbQstCodeHist.FK_Mitarbeiter = {mitarbeiterKey} " +
                   $@"		and sal_mitarbQstCodeHist.fk_qst > 0 " +
                   $@"	left join sal_mitarbQstKorr 	" +
                   $@"		inner join sal_firmaLohnlaeufe as QstCodeCorrBetrLL 	" +
                   $@"			on sal_mitarbQstKorr.fk_betrifftlohnlauf = QstCodeCorrBetrLL.key_Lohnlauf  	" +
                   $@"		inner join sal_firmaLohnlaeufe as QstCodeCorrLL 	" +
                   $@"			on sal_mitarbQstKorr.fk_lohnlauf = QstCodeCorrLL.key_Lohnlauf 	" +
                   $@"		on sal_mitarbQstKorr.fk_betrifftlohnlauf =  sal_firmaLohnlaeufe.key_Lohnlauf " +
                   $@"		and sal_mitarbQstKorr.FK_Mitarbeiter = {mitarbeiterKey} " +
                   $@"	left join sal_mitarbQstELM 	" +
                   $@"		on sal_mitarbQstELM.fk_lohnlauf =  sal_firmaLohnlaeufe.key_Lohnlauf  " +
                    $@"		and sal_mitarbQstELM.FK_Mitarbeiter = {mitarbeiterKey} " +
                    $@"	inner join sal_jahr  " +
                   $@"		inner join sal_lohnarten  " +
                   $@"			on sal_jahr.FK_Lohnart = sal_lohnarten.Key_Lohnart  " +
                   $@"		inner join sal_xxmitarbeiterstelle  " +
                   $@"			on sal_xxmitarbeiterstelle.Key_MaStelle = sal_jahr.FK_PersStelle 	" +
                   $@"			and sal_xxmitarbeiterstelle.FK_Mitarbeiter = sal_jahr.FK_Pers 	" +
                   $@"		on sal_firmaLohnlaeufe.key_Lohnlauf  = sal_jahr.fk_lohnlauf  " +
                   $@"		and sal_jahr.FK_Pers = {mitarbeiterKey} " +
                   $@"where " +
                   $@"YEAR(sal_firmaLohnlaeufe.abrechnungsdatum) <= {date.End.Year} " +
                   $@"and YEAR(sal_firmaLohnlaeufe.abrechnungsdatum) >= {date.Start.Year} " +
                   $@"and MONTH(sal_firmaLohnlaeufe.abrechnungsdatum) <= {date.End.Month} " +
                   $@"and MONTH(sal_firmaLohnlaeufe.abrechnungsdatum) >= {date.Start.Month} ";
        }

        /// <summary>
        /// Loads the QST salaries tied to the employee's last employment up to the previous year,
        /// keeping only rows of that employment that ended in the previous year. The base query
        /// still uses the passed range, not the previous year, for its date conditions.
        /// </summary>
        public List<QstSalaryExtended> GetQstSalariesFromLastYear(int mitarbeiterPk, IRange<DateTime> date)
        {
            // The previous-year range is used only to pick the employment and the exit year.
            IRange<DateTime> prevYear = date.PrevYear();
            IEmployment employment = GetLetzteStelleBisJahr(mitarbeiterPk, prevYear);
            // The extra conditions are appended to the base WHERE clause, which is why
            // QstSalariesQuery ends with a trailing space. The employment Id comes from
            // GetLetzteStelleBisJahr above and is used without a null check.
            SelectedData data = XpoDefault.Session.ExecuteQueryWithMetadata(QstSalariesQuery(date, mitarbeiterPk) +
                                                                            $"and sal_jahr.FK_Pers = {mitarbeiterPk} " +
                                                                            $"and sal_xxmitarbeiterstelle.Stelle_Austritt is not null " +
                                                                            $"and YEAR(sal_xxmitarbeiterstelle.Stelle_Austritt) = {prevYear.Start.Year} " +
                                                                            $"and sal_jahr.FK_PersStelle  = {employment.Id} ");

            return GetQstSalaryExtendedFromQuery(data, mitarbeiterPk);
        }

        #endregion

        /// <summary>
        /// Returns the commission rate for a canton given by its code string, or 0.0 when no
        /// mapping, history entry or value row is found. A genuine zero rate therefore looks the
        /// same as a missing one. Each lookup failure logs a warning.
        /// </summary>
        public double GetAnsatzCommission(string canton)
        {
            // Prefers a canton mapping whose LohncodePerson is 5010. Only when none matches the
            // canton does it fall back to the mappings taken from mutations, and that fallback has
            // no 5010 filter. The canton comparison is exact string equality.
            var mapping = _versKantonMappings
                              .Where(x => (int)x.LohncodePerson == 5010)
                              .FirstOrDefault(x => x.Kanton == canton)
                          ??
                          GetMappingsAusMutationen()
                              .FirstOrDefault(x => x.Kanton == canton);

            if (mapping == null)
            {
                Logger.Warn("Unable to find a qst versicherung in canton id:" + canton);
                return 0.0d;
            }

            // Only the latest history entry of the mapped insurance is considered.
            var history = _versicherungsHistoryDao.LetztesHistoryEntry(mapping.VersicherungKey, null);

            // Without a history entry there are no rate rows to read, so 0.0 is returned.
            if (history == null)
            {
                Logger.Warn($"Unable to find versHistoryfor versKey :{mapping.VersicherungKey}");
                return 0.0d;
            }

            // Among the company insurance rows of that history entry, the one with the lowest
            // codenummer supplies the value.
            var first = new XPCollection<sal_firmaversicherungen>(XpoDefault.Session)
                .Where(x => x.fk_versicherungenHist.key_versicherungshist == history.key_versicherungshist)
                .OrderBy(x => x.key.codenummer)
                .FirstOrDefault();
            // A missing row or a null wert both give 0.0.
            return first?.wert ?? 0.0d;
        }
    }
}
