/*
 * Holds no state; it has only a parameterless constructor.
 */
namespace SM2.UIModel
{
    public class ReWeModel
    {
        #region Constructor

        public ReWeModel()
        {
        }

        #endregion
    }
}
