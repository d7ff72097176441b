/*
 * Maps each ReWePages value to the form type that serves it, so MainReWeForm can open any page
 * through the base provider by its enum value.
 */
using CommonsUI.Controllers.PageProvider;
using DevExpress.XtraEditors;
using SM2.UIModel;

namespace SM2.Forms.ReWe
{
	class ReWePageProvider : ModControlPageProvider<ReWeModel, ReWePages>
	{
		
		internal ReWePageProvider(MainReWeForm parent) : base(parent)
		{
            Register(ReWePages.Lohnart, typeof(LohnartForm));
            Register(ReWePages.IndBuchungskreise, typeof(IndBuchKreiseForm));
			Register(ReWePages.Stelle, typeof(StelleForm));
            
			// The three view pages also pass a callback that calls DisableControlReadonlyState on
			// the page control.
			Register(ReWePages.Fibu, typeof(FibuSichtForm),
				x => { x.DisableControlReadonlyState(); });

			Register(ReWePages.Kostenträger, typeof(KostenträgerSichtForm),
				x => { x.DisableControlReadonlyState(); });

			Register(ReWePages.Kostenstelle, typeof(KostenstelleSichtForm),
				x => { x.DisableControlReadonlyState(); });
		}

		
	}
}
