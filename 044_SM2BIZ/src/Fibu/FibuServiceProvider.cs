using SM2.BIZ.Fibu.API;

namespace SM2.BIZ.Fibu
{
    /// <summary>
    /// Gibt die Schnittstelle zur Finanzbuchhaltung für die Verbindungsart der Optionen: direkt (Server[:Port], mit oder
    /// ohne SSL) oder als Onlineservice (URL); beide sprechen die HTTP-Schnittstelle der Finanzbuchhaltung.
    /// </summary>
    public static class FibuServiceProvider
    {
        /// <summary>Eine noch nicht verbundene Schnittstelle der Verbindungsart (die Optionen-Seite verbindet selbst).</summary>
        public static IFibuService GetFibuService(Optionen.FibuVerbindungTyp typ)
        {
            return new FibuRestService(typ == Optionen.FibuVerbindungTyp.Direct);
        }

        /// <summary>Die Schnittstelle mit Adresse, Anmeldung und Mandant der Optionen; sie verbindet sich beim ersten Aufruf.</summary>
        public static IFibuService GetFibuService(Optionen.OptionenStru optionen)
        {
            return new FibuRestService(optionen.ObbenixConnType == (int)Optionen.FibuVerbindungTyp.Direct)
            {
                Host = optionen.ObbenixIP,
                Login = optionen.ObbenixLogin,
                Password = optionen.ObbenixPW,
                UseSsl = optionen.ObbenixSSL,
                Mandant = optionen.PelriDorD
            };
        }
    }
}
