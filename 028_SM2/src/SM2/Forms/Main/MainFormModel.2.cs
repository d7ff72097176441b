/*
 * Empty model type that serves only as the page provider's model argument.
 */
using Commons;

namespace SM2.Forms.Main
{
    internal class MainFormModel
    {
        public MainFormModel()
        {
        }
    }
}
