/*
 * Stepper data holding the Vorerfassung rows in a BindingList, which raises list-change events for
 * bound controls, and the Lohnarten as LoaStruct entries.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Commons.API.Stepper;
using Commons.Model;
using SM2.BIZ;
using SM2.BIZ.Model;

namespace SM2.UIModel.Jahresabschluss
{
    public class VorerfassungsModel : TrackableModel, IStepperData
    {
        public BindingList<VorerfassungStruct> Vorerfassung { get; set; }
        public List<LoaStruct> Lohnarten { get; set; }
    }

}
