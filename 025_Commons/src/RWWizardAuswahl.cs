/*
 * Numbers six wizard actions 0 to 5, each with a display resource key: Kontieren, Fixieren,
 * Exportieren, Loeschen, and resetting either the fixing or the export flag. Code that stores
 * these numbers depends on the explicit values.
 */
namespace Commons
{
    public enum RWWizardAuswahl
    {
        [LocalizedDescription("RWWizardAuswahl_Kontieren", typeof(Properties.Resources))]
        Kontieren = 0,

        [LocalizedDescription("RWWizardAuswahl_Fixieren", typeof(Properties.Resources))]
        Fixieren = 1,

        [LocalizedDescription("RWWizardAuswahl_Exportieren", typeof(Properties.Resources))]
        Exportieren = 2,

        [LocalizedDescription("RWWizardAuswahl_Loeschen", typeof(Properties.Resources))]
        Loeschen = 3,

        [LocalizedDescription("RWWizardAuswahl_FixierungZuruecksetzen", typeof(Properties.Resources))]
        FixierungZuruecksetzen = 4,
        
        [LocalizedDescription("RWWizardAuswahl_ExportFlagZuruecksetzen", typeof(Properties.Resources))]
        ExportFlagZuruecksetzen = 5
    }
}
