/*
 * Registers the six wage-type editing pages, each with its form type, for a MainLohnartenForm
 * parent. Steuerung, Berechnung, Lohnblatt and Notizen get a setup callback that calls
 * DisableControlReadonlyState on them. Lohnausweis and Statistik are registered without any
 * callback.
 */
using CommonsUI;
using CommonsUI.API;
using CommonsUI.Controllers.PageProvider;

using SM2.BIZ.Model;
using SM2.UIModel;

namespace SM2.Forms.Lohnarten
{
    internal class LohnartenPageProvider : ModControlPageProvider<LohnartModel, LohnartenPages>
    {
        internal LohnartenPageProvider(MainLohnartenForm parent)
            : base(parent)
        {
            Register(LohnartenPages.Steuerung, typeof(LoaSteuerungForm),
                    x => { x.DisableControlReadonlyState(); });
            Register(LohnartenPages.Berechnung, typeof(LoaBerechnungForm),
                    x => { x.DisableControlReadonlyState(); });
            Register(LohnartenPages.Lohnblatt, typeof(LoaLohnblattForm),
                    x => { x.DisableControlReadonlyState(); });
            Register(LohnartenPages.Notizen, typeof(LoaNotizenForm),
                    x => { x.DisableControlReadonlyState(); });
            Register(LohnartenPages.Lohnausweis, typeof(LoaLohnausweisForm));
            Register(LohnartenPages.Statistik, typeof(LoaStatistikForm));
        }
    }
}
