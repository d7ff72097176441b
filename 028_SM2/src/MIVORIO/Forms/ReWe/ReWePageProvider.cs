/*
 * Registers, at construction, one form type for each of six ReWePages values with the base
 * ModControlPageProvider, tied to the given MainReWeForm parent.
 */
using SM2.UIModel;

namespace SM2.Forms.ReWe
{
    internal class ReWePageProvider : ModControlPageProvider<ReWeModel, ReWePages>
    {
        internal ReWePageProvider(MainReWeForm parent) : base(parent)
        {
            Register(ReWePages.Lohnart, typeof(LohnartForm));
            Register(ReWePages.IndBuchungskreise, typeof(IndBuchKreiseForm));
            Register(ReWePages.Stelle, typeof(StelleForm));
            // Only these three Sicht forms are registered with a callback that calls
            // DisableControlReadonlyState; the first three pass the type alone.
            Register(ReWePages.Fibu, typeof(FibuSichtForm), x => x.DisableControlReadonlyState());
            Register(ReWePages.Kostenträger, typeof(KostenträgerSichtForm), x => x.DisableControlReadonlyState());
            Register(ReWePages.Kostenstelle, typeof(KostenstelleSichtForm), x => x.DisableControlReadonlyState());
        }
    }
}
