/*
 * Defines the status values 0, 1 and 2 with no localized descriptions; the other names are aliases
 * that share these values.
 */
namespace Commons
{
    public enum BarStatus
    {
        Ready = 0,
        Berechnet = 1,
        NachfolgendeBerechnung = 2,

        // the names the main program (028) uses
        Bereit = Ready, LohnlaufVerarbeitet = Berechnet, NachfolgenderLohnlaufVerarbeitet = NachfolgendeBerechnung,
        Released = Berechnet, Archived = NachfolgendeBerechnung
    }
}
