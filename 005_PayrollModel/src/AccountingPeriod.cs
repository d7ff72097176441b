/*
 * Immutable pair of optional period bounds. The two-argument constructor sets both, and the
 * parameterless one leaves both null for good. A null bound prints as empty text.
 */
using System;

namespace Payroll.Model
{
    public class AccountingPeriod
    {
        public AccountingPeriod(DateTime? from, DateTime? to)
        {
            From = from;
            To = to;
        }

        public AccountingPeriod()
        {
        }

        public DateTime? From { get; }
        public DateTime? To { get; }

        public override string ToString()
        {
            return $"AccountingPeriod[From:{From:dd-MM-yyyy}, To:{To:dd-MM-yyyy}]";
        }
    }
}
