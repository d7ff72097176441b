/*
 * Exposes a single readable and writable value of type T.
 */
namespace CommonsUI;

public interface IDataContainer<T>
{
    T Data { get; set; }
}
