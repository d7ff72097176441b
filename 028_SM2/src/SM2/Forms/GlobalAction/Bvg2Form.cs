/*
 * Builds the shared pension dialog with wage code Bvg2 and the tag BVG2 at construction.
 */
using Commons;

namespace SM2.Forms.GlobalAction
{
    internal class Bvg2Form : BvgFormBase
    {
        public Bvg2Form()
        {
            this.Lohncode = LohncodePerson.Bvg2;
            this.SetTag("BVG2");
        }
    }
}
