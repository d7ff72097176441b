/*
 * Turns flat withholding-tax recap rows into a per-canton tree for the report. Rows are grouped by
 * canton in key order. Within each canton they are grouped by employee, and then by calendar month
 * of the pay-period rows. Each employee-month becomes one QstItem carrying summed taxable and
 * reference salaries, plus texts translated into the language given at construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using Commons.Properties;
using Payroll.DataAccess.Reports.DataProviders.QSTAbrechnungRekap.Model;
using NLog;

namespace Payroll.DataAccess.Reports.DataProviders.QSTAbrechnungRekap
{
    public class QstAbrechnungModelConverter
    {
        private readonly Language _language;

        public QstAbrechnungModelConverter(Language language)
        {
            _language = language;
        }

        public List<QstCanton> Get(List<QSTAbrechnungRekapModel> source)
        {
            if(source.IsNullOrEmpty())
            {
                // Returns a new empty list, so callers can iterate without a null check.
                return new List<QstCanton>();
            }

            var allCantons = new List<QstCanton>();
            // Each canton's rows are ordered by EmplKey before use, and the cantons themselves are
            // ordered by their QstState key.
            foreach (var cantonRow in source
                .GroupBy(x => x.QstState)
                .ToDictionary(x => x.Key, y => y.OrderBy(x => x.EmplKey).ToList())
                .OrderBy(x => x.Key))
            {              
                // Police number and commission are read from the first row only, so every row of a
                // canton is expected to carry the same values.
                QSTAbrechnungRekapModel anyCantonRow = cantonRow.Value.First();
                
                var canton = new QstCanton
                {
                    Canton = cantonRow.Key,
                    TasPoliceNo = anyCantonRow.QstStatePoliceNo.SecureTrim(),
                    KommissionInPercent = anyCantonRow.Commission
                };
                // Each item is built with a reference to its canton object, which is completed
                // before the items are attached.
                canton.TasItems = ConvertTasItems(canton, cantonRow.Value);
                allCantons.Add(canton);
            }

            return allCantons;
        }

        private List<QstItem> ConvertTasItems(QstCanton canton, List<QSTAbrechnungRekapModel> source)
        {
            if (source.IsNullOrEmpty())
            {
                return new List<QstItem>();
            }

            var tasItems = new List<QstItem>();
             foreach(var tasRow in source.GroupBy(x => x.EmplKey).ToDictionary(x => x.Key, y => y.ToList())
                 .Select(m => m.Value).ToList())
             {
                 QSTAbrechnungRekapModel anyRow = tasRow.First();
                 var subTable = tasRow.ToList();
                 // The exit flag is decided once per employee from the first row. It applies to
                 // every month of that employee and decides both the date shown and the
                 // entry/leave label.
                 bool exit = anyRow.EmplLeaveDate.Year == anyRow.ParRunDate.Year;

                 // Only pay-period rows form months. Each year/month group is wrapped in one
                 // QSTAbrechnungRekapModel built from that month's rows, and its fields feed the
                 // item.
                 foreach (var row in subTable
                     .Where(x => x.TypJahresAuswertung != null &&  Convert.ToInt32(TypJahresAuswertung.PayPeriod) == x.TypJahresAuswertung)
                     .GroupBy(x => new { x.ParRunDate.Year, x.ParRunDate.Month })
                     .Select(g => new
                     {
                         Date = new DateTime(g.Key.Year, g.Key.Month, 1), 
                         CalculationsByMonth = new QSTAbrechnungRekapModel(g.ToList())
                     }))
                 {
                     // Matches on the exact ParRunDate of the month's combined row, not on year
                     // and month, so only rows of that same run date are summed.
                     double qstSalary = subTable
                         .Where(x => x.ParRunDate == row.CalculationsByMonth.ParRunDate &&
                                     x.TypJahresAuswertung != null &&  Convert.ToInt32(TypJahresAuswertung.QstTrans) == x.TypJahresAuswertung)
                         .Sum(x => x.Amount);

                     double qstReferenceSalary = subTable
                         .Where(x => x.ParRunDate == row.CalculationsByMonth.ParRunDate &&
                                     x.TypJahresAuswertung != null && Convert.ToInt32(TypJahresAuswertung.QstEven) == x.TypJahresAuswertung)
                         .Sum(x => x.Amount);

                     // Church tax applies unless the religion is set to otherOrNone; a missing
                     // religion counts as liable.
                     var hasChurchTax = row.CalculationsByMonth.Religion == null ||
                                        Convert.ToInt32(Konfession.otherOrNone) != row.CalculationsByMonth.Religion;

                     tasItems.Add(new QstItem(canton)
                     {
                         Canton = canton.Canton.SecureTrim(),
                         Birthdate = anyRow.EmplBirthdate,
                         Firstname = row.CalculationsByMonth.EmplFirstName.SecureTrim(),
                         Lastname = row.CalculationsByMonth.EmplName.SecureTrim(),
                         SocialNr = row.CalculationsByMonth.EmplNationalID.SecureTrim(),
                         Date = row.Date,
                         IsExitYear = exit,
                         EntryOrExitDate = exit
                             ? row.CalculationsByMonth.EmplLeaveDate
                             : row.CalculationsByMonth.EmplEntranceDate, 
                         HasQstRelevantChildren = row.CalculationsByMonth.QstChildren > 0,
                         NrChildren = row.CalculationsByMonth.QstChildren,
                         IsSpecialCase = row.CalculationsByMonth.QstCodeHistSonderfall > 0,
                         NrDaysCH = (row.CalculationsByMonth.CHTage > 0) && (row.CalculationsByMonth.CHTage != 20)
                             ? $"{row.CalculationsByMonth.CHTage}"
                             : string.Empty,
                         TypJahresAuswertung = row.CalculationsByMonth.TypJahresAuswertung,
                         QstCode = row.CalculationsByMonth.QstTarif.SecureTrim(),
                         QstLocation = row.CalculationsByMonth.QstZip + " - " + row.CalculationsByMonth.QstCity,
                         QstSalary = qstSalary,
                         QstReferenceSalary = qstReferenceSalary,
                         QstAmount = row.CalculationsByMonth.Amount < 0 
                             ? row.CalculationsByMonth.Amount.ChangeSign() 
                             : row.CalculationsByMonth.Amount,
                         HasChurchTax = hasChurchTax,
                         EntryLeave = exit
                             ? Utils.Translate(nameof(Resources.QstAbrechnungModelConverter_ConvertTasItems_Austritt), typeof(Resources), _language)
                             : Utils.Translate(nameof(Resources.QstAbrechnungModelConverter_ConvertTasItems_Eintritt), typeof(Resources), _language),
                         ChurchTaxRelevant = Utils.GetLocalizedBoolean(hasChurchTax, _language)
                     });
                }
            }

            return tasItems;
        }
    }
}
