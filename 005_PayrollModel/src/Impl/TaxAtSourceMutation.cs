/*
 * Holds one tax-at-source change for an employee: salary cycle, locality, reason, type, valid-from
 * date, Sent flag and canton. Canton falls back to the locality's canton when none is set. The
 * copy constructor turns any ITaxAtSourceMutation into this type.
 */
using System;
using Commons;
using Payroll.Model.API;

namespace Payroll.Model.Impl
{
    public class TaxAtSourceMutation : ITaxAtSourceMutation
    {
        public TaxAtSourceMutation() { }

        /// <summary>Copy of another ITaxAtSourceMutation (e.g. a row of the client database).</summary>
        public TaxAtSourceMutation(ITaxAtSourceMutation source)
        {
            // Copies all nine properties by assignment. When source is a TaxAtSourceMutation with
            // no canton of its own, its getter returns Locality's canton, so the copy stores that
            // value as its own and no longer follows Locality.
            this.EmployeeId = source.EmployeeId;
            this.Id = source.Id;
            this.SalaryCycle = source.SalaryCycle;
            this.Locality = source.Locality;
            this.Reason = source.Reason;
            this.Type = source.Type;
            this.ValidFrom = source.ValidFrom;
            this.Sent = source.Sent;
            this.Canton = source.Canton;
        }

        public int EmployeeId { get; set; }

        public int Id { get; set; }

        public ISalaryCycle SalaryCycle { get; set; }

        public ILocality Locality { get; set; }

        public QSTMutationsGrund Reason { get; set; }

        public QSTMutationTyp Type { get; set; }

        public DateTime ValidFrom { get; set; }

        public bool Sent { get; set; }

        /// <summary>
        /// The mutation's own canton; null makes the getter fall back to Locality.
        /// </summary>
        private Canton? _canton;

        public Canton? Canton
        {
            // For example, with _canton null and Locality.Canton set, this returns the locality's
            // canton; with Locality also null it returns null. Setting null brings the fallback
            // back.
            get => _canton ?? Locality?.Canton;
            set => _canton = value;
        }

        public override string ToString()
        {
            return $"TaxAtSourceMutation[Id:{Id}, SalaryCycle:{SalaryCycle},Reason:{Reason}, Type:{Type}, ValidFrom:{ValidFrom:dd.MM.yyyy}]";
        }
    }
}
