namespace Commons
{
    public enum RWWizardPruefung
    {
        SindBerechPStellVorhanden = 0,

        SindLoaVorhanden = 1,

        SindVoraussOptionen = 2,

        IstNettoHabenKontiert = 3,

        DuchlaufAufNull = 4
    }
}
