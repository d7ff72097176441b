/*
 * Stepper data holding the Kontenplan configuration passed to the internal constructor, and a list
 * of ICheckItem checks that stays null until set.
 */
using System.Collections.Generic;
using Commons.API.Common;
using Commons.API.Stepper;
using Commons.Model;
using SM2.BIZ;

namespace SM2.UIModel.Jahresabschluss
{
    public class VerbuchungsModel : TrackableModel, IStepperData
    {
        internal VerbuchungsModel(sal_fibuconfigbasis kontenplan) => Kontenplan = kontenplan;

        public List<ICheckItem> Checks { get; set; }

        public sal_fibuconfigbasis Kontenplan { get; set; }
    }
}
