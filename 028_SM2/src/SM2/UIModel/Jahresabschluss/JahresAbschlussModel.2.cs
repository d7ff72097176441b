/*
 * Aggregate stepper data holding the Lohnlauf record and its period, one model per step
 * (Auszahlung, Berechnung, Datum, Verbuchung, Versand, Vorerfassung) and the LohnlaufOptions.
 * Unlike the step models, it does not derive from TrackableModel.
 */
using Commons.API.Stepper;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.Model;
using SM2.Forms.Jahresabschluss;

namespace SM2.UIModel.Jahresabschluss
{
    public class JahresAbschlussModel : IStepperData
    {
        public sal_firmaLohnlaeufe Lohnlauf { get; set; }
        public sal_firmaLohnperioden LohnlaufPeriode { get; set; }
        public AuszahlungsModel AuszahlungsModel { get; set; }
        public BerechnungsModel BerechnungsModel { get; set; }
        public DatumsModel DatumsModel { get; set; }
        public VerbuchungsModel VerbuchungsModel { get; set; }
        public VersandsModel  VersandsModel { get; set; }
        public VorerfassungsModel VorerfassungsModel { get; set; }
        public JahresabschlussLLChooser.LohnlaufOptions LohnlaufOptions { get; set; }

       
    }
}
