/*
 * Abstract base whose only member is an abstract Id of type T, which each subclass overrides.
 */
namespace Payroll.Model
{
    public abstract class ModelBase<T> : IModel<T>
    {
        public abstract T Id { get; set; }
    }
}
