/*
 * Maps each page key of the bulk-change dialog to the form type that shows it, so the base
 * provider can create the right form when a page is requested. All thirteen registrations are made
 * once, in the constructor, and every one uses the same option lambda.
 */
using CommonsUI.Controllers.PageProvider;
using DevExpress.XtraEditors;
using SM2.UIModel;

namespace SM2.Forms.GlobalAction
{
    internal class GlobalActionPageProvider : ModControlPageProvider<GlobalActionModel, GlobalActionPages>
    {
        /// <summary>
        /// The owning form goes to the base provider first, because C# runs the base constructor
        /// before any Register call here.
        /// </summary>
        internal GlobalActionPageProvider(MainGlobalActionForm parent) : base(parent)
        {

            // Each lambda gets the registration options and calls DisableDirtyStateController on
            // them, so every page is set up the same way. A page added without this lambda would
            // be registered differently from the rest.
            Register(GlobalActionPages.AHV, typeof(AhvForm), o => o
                .DisableDirtyStateController());

            Register(GlobalActionPages.PK, typeof(PkForm), o => o
                .DisableDirtyStateController());

            Register(GlobalActionPages.UVG, typeof(UvgForm), o => o
                .DisableDirtyStateController());

            Register(GlobalActionPages.UVGZ, typeof(UvgzForm), o => o
                .DisableDirtyStateController());

            Register(GlobalActionPages.UVGZ2, typeof(Uvgz2Form), o => o
                .DisableDirtyStateController());

            Register(GlobalActionPages.KTG, typeof(KtgForm), o => o
                .DisableDirtyStateController());

            Register(GlobalActionPages.KTG2, typeof(Ktg2Form), o => o
                .DisableDirtyStateController());

            Register(GlobalActionPages.BVG, typeof(BvgForm), o => o
                .DisableDirtyStateController());

            Register(GlobalActionPages.BVG2, typeof(Bvg2Form), o => o
                .DisableDirtyStateController());

            Register(GlobalActionPages.StelleLohncodes, typeof(StelleLohncodesForm), o => o
                .DisableDirtyStateController());

            Register(GlobalActionPages.FAK, typeof(FakForm), o => o
                .DisableDirtyStateController());

            Register(GlobalActionPages.Firmakonto, typeof(FirmakontoForm), o => o
                .DisableDirtyStateController());

            Register(GlobalActionPages.BUR, typeof(BurForm), o => o
                .DisableDirtyStateController());
        }
    }
}
