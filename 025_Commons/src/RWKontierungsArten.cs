/*
 * Numbers eleven kinds of accounting assignment, 0 to 10, each with a display resource key, and
 * adds the names another copy screen uses for the same values. Keine, 0, is also the type's
 * default value.
 */
namespace Commons
{
    public enum RWKontierungsArten
    {
        [LocalizedDescription("RWKontierungsArten_Keine", typeof(Properties.Resources))]
        Keine = 0,

        [LocalizedDescription("RWKontierungsArten_Lohnart", typeof(Properties.Resources))]
        Lohnart = 1,

        [LocalizedDescription("RWKontierungsArten_Organisation", typeof(Properties.Resources))]
        Organisation = 2,

        [LocalizedDescription("RWKontierungsArten_Stelle", typeof(Properties.Resources))]
        Stelle = 3,

        [LocalizedDescription("RWKontierungsArten_Kostenstellen", typeof(Properties.Resources))]
        Kostenstellen = 4,

        [LocalizedDescription("RWKontierungsArten_Fibukonto", typeof(Properties.Resources))]
        Fibukonto = 5,

        [LocalizedDescription("RWKontierungsArten_Sichtweise_3", typeof(Properties.Resources))]
        Sichtweise_3 = 6,

        [LocalizedDescription("RWKontierungsArten_Sichtweise_4", typeof(Properties.Resources))]
        Sichtweise_4 = 7,

        /// <summary>
        /// Organisationscode, 8, is the only kind without a copy-screen alias.
        /// </summary>
        [LocalizedDescription("RWKontierungsArten_Organisationscode", typeof(Properties.Resources))]
        Organisationscode = 8,

        [LocalizedDescription("RWKontierungsArten_Kst_Verteilung", typeof(Properties.Resources))]
        Kst_Verteilung = 9,

        [LocalizedDescription("RWKontierungsArten_Organisationscodes_Zuweisung_Stelle", typeof(Properties.Resources))]
        Organisationscodes_Zuweisung_Stelle = 10,

        // Names another version of the copy screen (XtraFormRWKopieren) uses for the same kinds; KONTENPLAN copies no
        // assignment data, only the chart's settings when asked to.
        KONTENPLAN = Keine,
        /// <summary>
        /// Each alias only reuses a number, so a kind picked under its copy-screen name is stored
        /// as its target. For example, KIPKtoLoa is stored as Lohnart, 1.
        /// </summary>
        KIPKtoLoa = Lohnart,
        KIPKtoIndiv = Organisation,
        KIPKostenstelle = Stelle,
        KIP = Kostenstellen,
        KA = Fibukonto,
        KIPKonto = Sichtweise_3,
        KIPIndiv = Sichtweise_4,
        KIPKst = Kst_Verteilung,
        /// <summary>
        /// KIPBuchKreis is 10, so a member appended after it without a value gets the new number
        /// 11.
        /// </summary>
        KIPBuchKreis = Organisationscodes_Zuweisung_Stelle
    }
}
