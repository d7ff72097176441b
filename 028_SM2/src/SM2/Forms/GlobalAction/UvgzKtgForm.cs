/*
 * Four form classes derive from UvgzKtgFormBase and differ only in the LohncodePerson value each
 * constructor assigns to the inherited Lohncode.
 */
using Commons;

namespace SM2.Forms.GlobalAction
{
    internal class Uvgz2Form : UvgzKtgFormBase
    {
        public Uvgz2Form()
        {
            // The constructor body runs after the base constructor, so the base constructor cannot
            // see this value.
            Lohncode = LohncodePerson.UVGz2;
        }
    }

    internal class UvgzForm : UvgzKtgFormBase
    {
        public UvgzForm()
        {
            Lohncode = LohncodePerson.UVGz;
        }
    }

    internal class KtgForm : UvgzKtgFormBase
    {
        public KtgForm()
        {
            Lohncode = LohncodePerson.KTG;
        }
    }

    internal class Ktg2Form : UvgzKtgFormBase
    {
        public Ktg2Form()
        {
            Lohncode = LohncodePerson.KTG2;
        }
    }
}
