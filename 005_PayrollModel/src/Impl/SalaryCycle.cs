/*
 * Plain ISalaryCycle implementation; ToString shows Id and the accounting date as dd.MM.yyyy but
 * leaves SortKey out.
 */
using System;
using Payroll.Model.API;

namespace Payroll.Model.Impl
{
    public class SalaryCycle : ISalaryCycle
    {
        public int Id { get; set; }

        public DateTime AccountingDate { get; set; }

        public int SortKey { get; set; }

        public override string ToString()
        {
            return $"SalaryCycle[Id:{Id}, abrechnungsdatum:{AccountingDate:dd.MM.yyyy}]";
        }
    }
}
