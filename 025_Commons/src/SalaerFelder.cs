/*
 * Fifty-four numbered field slots, each member's value equal to the number in its name, from
 * SalaerFeld01 = 1 to SalaerFeld54 = 54.
 */
namespace Commons
{
    /// <summary>
    /// No member has the value 0, so default(SalaerFelder) and an unassigned field hold 0, which
    /// Enum.IsDefined rejects; a number n from 1 to 54 casts directly, as in (SalaerFelder)7 giving
    /// SalaerFeld07.
    /// </summary>
    public enum SalaerFelder
    {
        SalaerFeld01 = 1,

        SalaerFeld02 = 2,

        SalaerFeld03 = 3,

        SalaerFeld04 = 4,

        SalaerFeld05 = 5,

        SalaerFeld06 = 6,

        SalaerFeld07 = 7,

        SalaerFeld08 = 8,

        SalaerFeld09 = 9,

        SalaerFeld10 = 10,

        SalaerFeld11 = 11,

        SalaerFeld12 = 12,

        SalaerFeld13 = 13,

        SalaerFeld14 = 14,

        SalaerFeld15 = 15,

        SalaerFeld16 = 16,

        SalaerFeld17 = 17,

        SalaerFeld18 = 18,

        SalaerFeld19 = 19,

        SalaerFeld20 = 20,

        SalaerFeld21 = 21,

        SalaerFeld22 = 22,

        SalaerFeld23 = 23,

        SalaerFeld24 = 24,

        SalaerFeld25 = 25,

        SalaerFeld26 = 26,

        SalaerFeld27 = 27,

        SalaerFeld28 = 28,

        SalaerFeld29 = 29,

        SalaerFeld30 = 30,

        SalaerFeld31 = 31,

        SalaerFeld32 = 32,

        SalaerFeld33 = 33,

        SalaerFeld34 = 34,

        SalaerFeld35 = 35,

        SalaerFeld36 = 36,

        SalaerFeld37 = 37,

        SalaerFeld38 = 38,

        SalaerFeld39 = 39,

        SalaerFeld40 = 40,

        SalaerFeld41 = 41,

        SalaerFeld42 = 42,

        SalaerFeld43 = 43,

        SalaerFeld44 = 44,

        SalaerFeld45 = 45,

        SalaerFeld46 = 46,

        SalaerFeld47 = 47,

        SalaerFeld48 = 48,

        SalaerFeld49 = 49,

        SalaerFeld50 = 50,

        SalaerFeld51 = 51,

        SalaerFeld52 = 52,

        SalaerFeld53 = 53,

        /// <summary>
        /// 54 is the highest member; (SalaerFelder)55 is an unnamed value.
        /// </summary>
        SalaerFeld54 = 54
    }
}
