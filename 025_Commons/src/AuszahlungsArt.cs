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
        KEIN_SALAER = 3,

        // Other names the payout and QST screens of the personnel pages use for the same values.
        E_EINZAHLUNGSSCHEIN = GEMAESS_OPTIONEN, E_EINZAHLUNGSSCHEIN_ZU_GUNSTEN_FIRMENKONTO = SALAER, E_MIT_DEM_AUSZAHLUNGSKONTO = KEIN_SALAER,
        Lohnart = SALAER, Gutschrift = KEIN_SALAER, Saläre_Zahlungen_Nur_Gutschriftsanzeige = SALAER, Saläre_Zahlungen_Keine_Gutschriftsanzeige = KEIN_SALAER
    }
}
