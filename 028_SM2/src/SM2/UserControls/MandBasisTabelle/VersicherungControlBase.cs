/*
 * Base control for the insurance pages: construction attaches a MouseScrollController to the
 * control, and the empty virtual ToUI leaves showing a VersicherungModel to subclasses.
 */
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using SM2.BIZ.Model;

namespace SM2.UserControls.MandBasisTabelle
{
    internal class VersicherungControlBase : UserControlBase
    {
        private readonly MouseScrollController _mouseController;

        public VersicherungControlBase()
        {
            this._mouseController = new MouseScrollController(this);
        }

        public virtual void ToUI(VersicherungModel model)
        {
        }
    }
}
