/*
 * Public list of five page types, DATUM (0) through VERBUCHUNG (4).
 */
namespace SM2.Forms.Jahresabschluss
{
    public enum JahresAbschlusPageType
    {
        DATUM,
        VORERFASSUNG,
        BERECHNUNG,
        AUSZAHLUNG,
        VERBUCHUNG,
    }
}
