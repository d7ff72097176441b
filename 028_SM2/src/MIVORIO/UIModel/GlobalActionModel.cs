/*
 * Declares an empty model class with no state or behaviour.
 */
namespace SM2.UIModel
{
    public class GlobalActionModel
    {
        public GlobalActionModel()
        {
        }
    }
}
