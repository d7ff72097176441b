/*
 * Builds the shared pension dialog with wage code Bvg and the tag BVG at construction.
 */
using Commons;

namespace SM2.Forms.GlobalAction
{
    internal class BvgForm : BvgFormBase
    {
        public BvgForm()
        {
            this.Lohncode = LohncodePerson.Bvg;
            this.SetTag("BVG");
        }
    }
}
