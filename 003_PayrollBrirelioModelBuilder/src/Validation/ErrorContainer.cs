/*
 * Collects errors of one type in a list that is only ever added to. GetErrors hands out that same
 * list, so callers see every later addition.
 */
using System.Collections.Generic;

namespace Payroll.Brirelio.ModelBuilder.Validation
{
    internal class ErrorContainer<T>
    {
        protected readonly List<T> Errors = new List<T>();

        public void AddErrors(List<T> errors) => Errors.AddRange(errors);

        public void AddError(T error) => Errors.Add(error);

        public bool HasErrors() => Errors.Count > 0;

        public List<T> GetErrors() => Errors;
    }
}
