/*
 * Links each export page key to the form type that shows it. Personal and Cytarel50 also pass a
 * delegate that calls DisableControlReadonlyState; Rewe passes none.
 */
namespace SM2.Forms.Export {
  internal class ExportPageProvider : ModControlPageProvider<SM2.UIModel.ExportModel, ExportPages> {
    internal ExportPageProvider(MainExportForm parent) : base(parent) {
      Register(ExportPages.Personal, typeof(PersonalExportForm), x => x.DisableControlReadonlyState());
      Register(ExportPages.Rewe, typeof(ReweExportForm));
      Register(ExportPages.Cytarel50, typeof(Cytarel50ExportForm), x => x.DisableControlReadonlyState());
    }
  }
}
