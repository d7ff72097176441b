/*
 * Declares an internal model class for the main form, currently empty.
 */
namespace SM2.Forms.Main
{
    internal class MainFormModel
    {
        #region Constructor
        public MainFormModel()
        {
        }
        #endregion
    }
}
