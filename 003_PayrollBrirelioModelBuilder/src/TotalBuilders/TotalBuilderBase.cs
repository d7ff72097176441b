using System.Collections.Generic;
using Payroll.Brirelio.ModelBuilder.API;

namespace Payroll.Brirelio.ModelBuilder.TotalBuilders
{
    /// <summary>
    /// Base class for parser
    /// </summary>
    /// <typeparam name="T">from type</typeparam>
    /// <typeparam name="TOut">to type</typeparam>
    internal abstract class TotalBuilderBase<T, TOut> : ISalaryTotalBuilder<T, TOut>
    {
        protected readonly IBrirelioDataProvider DataProvider;

        protected TotalBuilderBase(IBrirelioDataProvider dataProvider)
        {
            DataProvider = dataProvider;
        }

        /// <summary>
        /// Builds the salary totals for a given institution id
        /// </summary>
        /// <param name="instIdRef">institution id</param>
        /// <param name="salaries">salaries</param>
        /// <returns>salary totals</returns>
        public abstract TOut Build(string instIdRef, List<T> salaries);
    }
}
