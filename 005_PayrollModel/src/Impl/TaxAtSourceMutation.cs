using System;
using Commons;
using Payroll.Model.API;

namespace Payroll.Model.Impl
{
    public class TaxAtSourceMutation : ITaxAtSourceMutation
    {
        public int EmployeeId { get; set; }

        public int Id { get; set; }

        public ISalaryCycle SalaryCycle { get; set; }

        public ILocality Locality { get; set; }

        public QSTMutationsGrund Reason { get; set; }

        public QSTMutationTyp Type { get; set; }

        public DateTime ValidFrom { get; set; }

        public bool Sent { get; set; }

        private Canton? _canton;

        public Canton? Canton
        {
            get => _canton ?? Locality?.Canton;
            set => _canton = value;
        }

        public override string ToString()
        {
            return $"TaxAtSourceMutation[Id:{Id}, SalaryCycle:{SalaryCycle},Reason:{Reason}, Type:{Type}, ValidFrom:{ValidFrom:dd.MM.yyyy}]";
        }
    }
}
