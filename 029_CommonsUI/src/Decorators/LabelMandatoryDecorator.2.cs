/*
 * Marks required fields by appending an asterisk to each control's text, skipping null controls.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors;

namespace CommonsUI.Decorators
{
    /**
     *  Decorator mit Methode das ein DevExpress.UI-Control (Pflichtfeld) hervorhebt (CONTROLTYPE="*").
     */
    public class LabelMandatoryDecorator : IDecorator<BaseControl>
    {
        public void Decorate(List<BaseControl> ctrls)
        {
            ctrls.ForEach(Decorate);
        }

        public void Decorate(BaseControl ctrl)
        {
            if (ctrl == null)
            {
                return;
            }

            // Nothing checks for an existing marker, so decorating twice turns "Name" into
            // "Name**".
            ctrl.Text = ctrl.Text + "*";
        }
    }
}
