/*
 * Base of keyed records: a settable Id of type T.
 */
namespace Payroll.Model
{
    public interface IModel<T>
    {
        T Id { get; set; }
    }
}
