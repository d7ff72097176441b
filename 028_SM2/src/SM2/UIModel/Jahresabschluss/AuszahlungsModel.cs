/*
 * Stepper data holding the Auszahlungen records, the employees and the ValutaDatum and
 * Unterschriftsdatum dates, with change tracking inherited from TrackableModel.
 */
using System;
using System.Collections.Generic;
using Commons.API.Stepper;
using Commons.Model;
using SM2.BIZ;

namespace SM2.UIModel.Jahresabschluss
{
    public class AuszahlungsModel : TrackableModel, IStepperData
    {
        public List<sal_jahrauszahlung> Auszahlungen { get; set; }
        public List<sal_mitarbeiter> Mitarbeiter { get; set; }

        public DateTime ValutaDatum { get; set; }
        public DateTime Unterschriftsdatum { get; set; }
    }
}
