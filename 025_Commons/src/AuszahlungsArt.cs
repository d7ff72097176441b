using DevExpress.Xpo;

namespace Commons
{
    public enum AuszahlungsArt
    {
        [LocalizedDescription("AuszahlungsArt_GEMAESS_OPTIONEN", typeof(Commons.Properties.Resources))]
        GEMAESS_OPTIONEN = 1,
        [LocalizedDescription("AuszahlungsArt_SALAER", typeof(Commons.Properties.Resources))]
        SALAER = 2, 
        [LocalizedDescription("AuszahlungsArt_KEIN_SALAER", typeof(Commons.Properties.Resources))]
        KEIN_SALAER = 3
    }
}
