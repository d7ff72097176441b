/*
 * Small contracts for tree nodes: something that can be processed, and a named value with an
 * optional namespace.
 */
namespace Payroll.Serializers.API
{
    public interface IProcessor
    {
        void Process();
    }

    public interface IAttribute
    {
        string Name { get; }
        string Value { get; }
        string NameSpace { get; }
    }
}
