/*
 * Maps each export page key to the form type that displays it, registering all four pages in the
 * constructor of the provider owned by MainExportForm.
 */
using CommonsUI.Controllers.PageProvider;
using DevExpress.XtraEditors;
using SM2.UIModel;

namespace SM2.Forms.Export
{
    internal class ExportPageProvider : ModControlPageProvider<ExportModel, ExportPages>
    {
        internal ExportPageProvider(MainExportForm parent) : base(parent)
        {
            Register(ExportPages.Personal, typeof(PersonalExportForm), x =>
                x.DisableControlReadonlyState());
            // Rewe is the only page registered without an options lambda, so
            // DisableControlReadonlyState is never called for it.
            Register(ExportPages.Rewe, typeof(ReweExportForm));
            Register(ExportPages.Cytarel50, typeof(Cytarel50ExportForm), x =>
                x.DisableControlReadonlyState());
            Register(ExportPages.PersonalHistory, typeof(PersonalHistoryExportForm), x =>
                x.DisableControlReadonlyState());
        }
    }
}
