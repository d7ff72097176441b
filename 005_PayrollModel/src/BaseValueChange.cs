/*
 * Generic old/new value pair whose ToString names the type argument, so a BaseValueChange<int>
 * going from 3 to 5 prints Int32[OldValue:3, NewValue:5].
 */
namespace Payroll.Model
{
    public class BaseValueChange<T>
    {
        public override string ToString()
        {
            return $"{typeof(T).Name}[OldValue:{OldValue}, NewValue:{NewValue}]";
        }

        public T OldValue { get; set; }
        public T NewValue { get; set; }
    }
}
