/*
 * Fixes the inherited Lohncode to the GesetzlicheBvg label when the form is constructed.
 */
namespace SM2.Forms.GlobalAction
{
    class BvgForm : BvgFormBase
    {
        public BvgForm()
        {
            Lohncode = (Commons.LohncodePerson)Domain.Common.Lohncode.Label.GesetzlicheBvg;
        }
    }
}
