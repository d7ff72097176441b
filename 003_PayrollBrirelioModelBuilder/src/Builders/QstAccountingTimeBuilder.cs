using System;
using System.Linq;
using Commons;
using NLog;
using Payroll.Model;
using Payroll.Brirelio.ModelBuilder.API;
using Payroll.Brirelio.ModelBuilder.Model;

namespace Payroll.Brirelio.ModelBuilder.Builders
{
    /// <summary>
    ///     AccountingPeriod1 ist immer die aktuelle Verrechnungsperiode,
    /// </summary>
    internal class QstAccountingTimeBuilder
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private readonly IBrirelioDataProvider _dataProvider;

        private SalaryGroup<QstSalaryExtended> _salary;
	    

	    public QstAccountingTimeBuilder(IBrirelioDataProvider provider)
        {
	        _dataProvider = provider;
        }

        public QstAccountingTimeBuilder UseSalary(SalaryGroup<QstSalaryExtended> salary)
        {
	        _salary = salary;
	        return this;
        }
        public AccountingPeriod Build()
        {
            Logger.Debug($"Building AccountingTime for mitarbeiter {_salary.MitarbeiterKey} und Stelle {_salary.StelleKey}");
	        if (_salary.StellenAustritt != null && _dataProvider.InputParams.VorJahrDate.InYearRange(_salary.StellenAustritt.Value))
            {
                //Nachzahlung nach austritt, letzter Monat ist die AccountingTime1
                // Das heisst, er muss den letzten Monat, welcher einen LohnLauf hatte
                // zu der 1 Periode hinzufÃ¼gen
                return AccountingPeriodNachzahlungNachAustritt();
            }
            else
            {
                //AccountingPeriod1 ist immer die aktuelle Verrechnungsperiode,
                return QstHistoryAccountingPeriod(_salary.AccountingPeriod?.From, _salary.AccountingPeriod?.To);
            }
        }

	    private AccountingPeriod QstHistoryAccountingPeriod(DateTime? from, DateTime? to)
	    {
            return new AccountingPeriod(from, to);
	    }


		/// <summary>
		///     In diesem Modus haben alle Employees nur eine Accountingtime
		///     Ausser diejenigen welche nachzahlungen nach austritt haben
		/// </summary>
		private AccountingPeriod AccountingPeriodNachzahlungNachAustritt()
        {
            Logger.Debug($"Accounting period for Nachzahlung nach Austritt..");
       
            var first = _salary.First.AccountingDate;
            var last = _salary.Last.AccountingDate;
            //auf ganzen Monat ausdehnen
            var airPeriod = new AccountingPeriod(first.FirstDayOfMonth(), last.LastDayOfMonth());
            return airPeriod;
            
        }

    }
}
