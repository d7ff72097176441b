/*
 * Defines four languages, 1 to 4, without descriptions, and every other name aliases one of them.
 * L0 to L3 are one more than their index, so L2 is 3.
 */
namespace Commons
{
    public enum Language
    {
        DE=1,
        FR=2,
        IT=3,
        EN=4,

        // Other names callers use for the same four languages.
        German=DE, de=DE, De=DE, D=DE, Deu=DE, Deutsch=DE,
        French=FR, fr=FR, Fr=FR, F=FR, FRA=FR, Französisch=FR, Franzoesisch=FR, Francais=FR,
        Italian=IT, it=IT, It=IT, I=IT, ITA=IT, Italienisch=IT, Italiano=IT,
        English=EN, en=EN, En=EN, E=EN, ENG=EN, Englisch=EN, Gb=EN,
        L0=DE, L1=FR, L2=IT, L3=EN
    }
}
