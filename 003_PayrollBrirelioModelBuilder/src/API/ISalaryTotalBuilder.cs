/*
 * Builds one TOut from an institution reference and a salary list.
 */
using System.Collections.Generic;

namespace Payroll.Brirelio.ModelBuilder.API;

internal interface ISalaryTotalBuilder<T, out TOut>
{
    TOut Build(string instIdRef,List<T> salaries);
}
