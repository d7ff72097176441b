/*
 * Keeps the given data source of type T in a protected field for derived builders.
 */
using Commons;

namespace Payroll.Brirelio.ModelBuilder
{
    public abstract class BrirelioBuilderBase<T, TOUT> : SimpleTrackeableBuilder<TOUT>
    {
        protected T DataProvider;

        internal BrirelioBuilderBase(T dataProvider)
        {
            DataProvider = dataProvider;
        }
    }
}
