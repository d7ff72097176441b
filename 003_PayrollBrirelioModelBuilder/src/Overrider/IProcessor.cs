/*
 * Handles a single item, given the XML generation input parameters.
 */
using Payroll.Brirelio.ModelBuilder.API;

namespace Payroll.Brirelio.ModelBuilder.Overrider
{
    internal interface IProcessor<in T>
    {
        void Process(T item,BrirelioXmlInputParams inputParams);
    }
}
