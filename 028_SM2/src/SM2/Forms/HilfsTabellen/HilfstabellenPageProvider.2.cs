/*
 * Pairs each HilfsTabellenPages value with the form type that serves it, all inside the
 * constructor. Seventeen pages are registered with a callback that calls
 * DisableDirtyStateController on the form. The AHVSplits and ReportLabels pages are registered
 * with the type alone, so no such callback is given for them.
 */
using SM2.BIZ.Model;

namespace SM2.Forms.HilfsTabellen {
	class HilfstabellenPageProvider : ModControlPageProvider<HilfstabelleModel, HilfsTabellenPages> {
		/// <summary>
		/// The parent MainHilfstabellenForm is passed straight to the base constructor, and the
		/// Register calls follow it, so every page listed here is registered once construction
		/// ends.
		/// </summary>
		internal HilfstabellenPageProvider(MainHilfstabellenForm parent) : base(parent) {
			// The lambda acts on the form it is handed, not on the parent passed to the
			// constructor.
			this.Register(HilfsTabellenPages.Ortschaften, typeof(OrtschaftenForm), form => form.DisableDirtyStateController());
			this.Register(HilfsTabellenPages.Banken, typeof(BankenForm), form => form.DisableDirtyStateController());
			this.Register(HilfsTabellenPages.Währungen, typeof(WährungenForm), form => form.DisableDirtyStateController());
			this.Register(HilfsTabellenPages.MwSt, typeof(MwStForm), form => form.DisableDirtyStateController());
			this.Register(HilfsTabellenPages.Funktionen, typeof(FunktionenForm), form => form.DisableDirtyStateController());
			this.Register(HilfsTabellenPages.Abteilungen, typeof(AbteilungenForm), form => form.DisableDirtyStateController());
			this.Register(HilfsTabellenPages.HierarchischeStellungen, typeof(HierStellungenForm), form => form.DisableDirtyStateController());
			this.Register(HilfsTabellenPages.Nationalitäten, typeof(NationalitätenForm), form => form.DisableDirtyStateController());
			this.Register(HilfsTabellenPages.PK, typeof(PkTabelleForm), form => form.DisableDirtyStateController());
			this.Register(HilfsTabellenPages.OrgCodes, typeof(OrgCodesForm), form => form.DisableDirtyStateController());
			this.Register(HilfsTabellenPages.Ausbildung, typeof(AusbildungForm), form => form.DisableDirtyStateController());
			this.Register(HilfsTabellenPages.Sprachen, typeof(SprachenForm), form => form.DisableDirtyStateController());
			this.Register(HilfsTabellenPages.Austrittsgründen, typeof(AustrittsgründenForm), form => form.DisableDirtyStateController());
			this.Register(HilfsTabellenPages.Stellebezeichnungen, typeof(StellebezeichnungenForm), form => form.DisableDirtyStateController());
			this.Register(HilfsTabellenPages.Sperrgründe, typeof(SperrgründeForm), form => form.DisableDirtyStateController());
			this.Register(HilfsTabellenPages.Titel, typeof(TitelForm), form => form.DisableDirtyStateController());
			this.Register(HilfsTabellenPages.Verwandschaftsgrad, typeof(VerwandschaftsGradForm), form => form.DisableDirtyStateController());
			// No callback is given, so DisableDirtyStateController is not requested for
			// AhvSplitForm here.
			this.Register(HilfsTabellenPages.AHVSplits, typeof(AhvSplitForm));
			// MainReportLabelsForm is in the SM2.Forms.ReportLabels namespace, hence the qualified
			// name, and like AHVSplits it gets no callback.
			this.Register(HilfsTabellenPages.ReportLabels, typeof(SM2.Forms.ReportLabels.MainReportLabelsForm));
		}
	}
}
