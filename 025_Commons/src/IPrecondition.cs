/*
 * Couples a boolean check with a separate error-handling method.
 */
namespace Commons
{
    public interface IPrecondition
    {
        bool Check();
        void HandleError();                
    }
}
