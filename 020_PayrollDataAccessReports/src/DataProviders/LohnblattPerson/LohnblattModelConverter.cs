/*
 * Groups the row models into one Employee for each pair of employee key and payroll-run key. Where
 * payments were supplied for the same pair, it replaces that employee's payment positions with
 * positions built from those payments. UsePayments stores the payment list and returns the
 * converter, so it can be chained before Get. Without payments, each Employee keeps the positions
 * it builds from its own rows.
 */
using System.Collections.Generic;
using System.Linq;
using Commons;
using Payroll.DataAccess.Reports.DataProviders.Auszahlungsliste;
using Payroll.DataAccess.Reports.DataProviders.LohnblattPerson.Model;

namespace Payroll.DataAccess.Reports.DataProviders.LohnblattPerson
{
    /// <summary>
    /// Converter to build correct lohnblatt data model (Employee) by using sql models (LohnblattPersonModel).
    /// </summary>
    public class LohnblattModelConverter
    {
        private List<AuszahlungslisteModel> _payments;

        public LohnblattModelConverter UsePayments(List<AuszahlungslisteModel> payments)
        {
            _payments = payments;
            return this;
        }


        public List<Employee> Get(List<LohnblattPersonModel> source)
        {
            // Get returns a new list in every case, including when there is no input.
            if (source.IsNullOrEmpty())
            {
                return new List<Employee>();
            }

            // Payments are keyed by PayoffEmplKey and ParRunKey, so they line up with rows keyed
            // by EmplKey and ParRunKey. If no payments were set, the dictionary stays null.
            Dictionary<EmployeeLLKey, List<AuszahlungslisteModel>> groupedPayments =
                _payments
                    ?.GroupBy(x => new EmployeeLLKey(x.PayoffEmplKey, x.ParRunKey))
                    .ToDictionary(x => x.Key, x => x.ToList());

            Dictionary<EmployeeLLKey, List<LohnblattPersonModel>> groupedRows =
                source.GroupBy(x => new EmployeeLLKey(x.EmplKey, x.ParRunKey))
                    .ToDictionary(x => x.Key, y => y.ToList());

            List<Employee> result = new List<Employee>(groupedRows.Count);
            result.AddRange(groupedRows.Select(item =>
            {
                Employee employee = new Employee(item.Value);
                // An employee with no matching payments keeps the positions its constructor
                // produced.
                if (groupedPayments == null || !groupedPayments.TryGetValue(item.Key, out List<AuszahlungslisteModel> payments) || payments.IsNullOrEmpty())
                {
                    return employee;
                }

                // if there is payments, need to recalculate payment position by using payment data

                List<PaymentPosition> recalculatedPaymentPositions =
                    payments.ConvertAll(payoff => new PaymentPosition(payoff, employee));

                // Clearing first keeps row-derived positions from staying beside the recalculated
                // ones; for example, 3 row positions and 2 payments leave 2 positions.
                employee.PaymentPositions.Clear();
                employee.PaymentPositions.AddRange(recalculatedPaymentPositions);

                return employee;
            }));
            return result;
        }


        private class EmployeeLLKey
        {
            public EmployeeLLKey(int emplKey, int lLKey)
            {
                EmplKey = emplKey;
                LLKey = lLKey;
            }


            public int EmplKey { get; }
            public int LLKey { get; }


            public override bool Equals(object obj)
            {
                return obj != null
                       && EmplKey.Equals(((EmployeeLLKey)obj).EmplKey)
                       && LLKey.Equals(((EmployeeLLKey)obj).LLKey);
            }


            public override int GetHashCode()
            {
                // Keys (1,2) and (2,1) share a hash, but Equals still tells them apart.
                return EmplKey.GetHashCode() ^ LLKey.GetHashCode();
            }


            public override string ToString()
            {
                return $"EmployeeLLKey[EmplKey:{EmplKey},LLKey:{LLKey}]";
            }
        }
    }
}
