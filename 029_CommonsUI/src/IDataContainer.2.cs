/*
 * Declares a read-write Data property of type T.
 */
namespace CommonsUI
{
    public interface IDataContainer<T>
    {
        T Data { get; set; }
    }
}
