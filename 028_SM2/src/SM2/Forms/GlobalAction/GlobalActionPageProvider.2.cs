/*
 * Maps each global-action page key to the form type that shows it, handing the parent form to the
 * base provider. All twelve registrations attach the same callback, which calls
 * DisableDirtyStateController on the form it is given.
 */
using SM2.Forms;

namespace SM2.Forms.GlobalAction
{
    internal class GlobalActionPageProvider : ModControlPageProvider<UIModel.GlobalActionModel, GlobalActionPages>
    {
        /// <summary>
        /// The mappings are made in the constructor, so they exist as soon as the provider does; a
        /// page key left out here gets no form type from this class.
        /// </summary>
        internal GlobalActionPageProvider(MainGlobalActionForm parent) : base(parent)
        {
            // The lambda receives the form registered for this page and turns off its dirty-state
            // controller.
            Register(GlobalActionPages.AHV, typeof(AhvForm), (form => form.DisableDirtyStateController()));
            Register(GlobalActionPages.PK, typeof(PkForm), (form => form.DisableDirtyStateController()));
            Register(GlobalActionPages.UVG, typeof(UvgForm), (form => form.DisableDirtyStateController()));
            Register(GlobalActionPages.UVGZ, typeof(UvgzForm), (form => form.DisableDirtyStateController()));
            Register(GlobalActionPages.UVGZ2, typeof(Uvgz2Form), (form => form.DisableDirtyStateController()));
            Register(GlobalActionPages.KTG, typeof(KtgForm), (form => form.DisableDirtyStateController()));
            Register(GlobalActionPages.KTG2, typeof(Ktg2Form), (form => form.DisableDirtyStateController()));
            Register(GlobalActionPages.BVG, typeof(BvgForm), (form => form.DisableDirtyStateController()));
            Register(GlobalActionPages.BVG2, typeof(Bvg2Form), (form => form.DisableDirtyStateController()));
            Register(GlobalActionPages.StelleLohncodes, typeof(StelleLohncodesForm), (form => form.DisableDirtyStateController()));
            Register(GlobalActionPages.FAK, typeof(FakForm), (form => form.DisableDirtyStateController()));
            Register(GlobalActionPages.Firmakonto, typeof(FirmakontoForm), (form => form.DisableDirtyStateController()));
        }
    }
}
