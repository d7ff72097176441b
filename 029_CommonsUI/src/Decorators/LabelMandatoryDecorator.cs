/*
 * Marks required fields by appending an asterisk to each control's Text.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors;

namespace CommonsUI.Decorators
{
    /// <summary>
    /// Decorate a collection of control items
    /// with a wildcard to indicate a mandatory field
    /// </summary>
    public class LabelMandatoryDecorator : IDecorator<BaseControl>
    {
        /// <summary>
        /// Begin decoration
        /// </summary>
        /// <param name="ctrls"></param>
        public void Decorate(List<BaseControl> ctrls)
        {
            // The list itself must not be null, but null entries in it are skipped.
            ctrls.ForEach(Decorate);
        }

        /// <summary>
        /// decorate single control
        /// </summary>
        /// <param name="ctrl"></param>
        public void Decorate(BaseControl ctrl)
        {
            if (ctrl == null)
            {
                return;
            }

            // Each call adds another asterisk, so decorating the same control twice turns "Name"
            // into "Name**".
            ctrl.Text += "*";
        }
    }
}
