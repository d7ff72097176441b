/*
 * Numbers five checks from 0 to 4, without display resource keys, and maps the check names of
 * other accounting screens onto them.
 */
namespace Commons
{
    public enum RWWizardPruefung
    {
        SindBerechPStellVorhanden = 0,

        SindLoaVorhanden = 1,

        SindVoraussOptionen = 2,

        IstNettoHabenKontiert = 3,

        DuchlaufAufNull = 4,

        // The same checks under the names the accounting screens of other versions use.
        VerfuegbarkeitKontierung = SindBerechPStellVorhanden,
        SalaryCalculated = SindBerechPStellVorhanden,
        PersBerechnet = SindBerechPStellVorhanden,
        KonteinharltVorhanden = SindLoaVorhanden,
        LohnartVorhanden = SindLoaVorhanden,
        LohnartenVorhanden = SindLoaVorhanden,
        KontierungenDefiniert = SindVoraussOptionen,
        GueltigerZahlungslaufVorhanden = SindVoraussOptionen,
        AuszahlungsKontoImHaben = IstNettoHabenKontiert,
        AuszahlungsLohnartVorhanden = IstNettoHabenKontiert,
        /// <summary>
        /// Auszahlung is 3. A member appended after it without a value would get 4 and equal
        /// DuchlaufAufNull, the only check that has no alias.
        /// </summary>
        Auszahlung = IstNettoHabenKontiert
    }
}
