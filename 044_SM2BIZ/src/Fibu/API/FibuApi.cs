using System;
using System.Collections.Generic;
using Commons;
using SM2.BIZ.Model;

namespace SM2.BIZ
{
    /// <summary>Ein Nummernkreis (für Belege) eines Geschäftsjahres der Finanzbuchhaltung.</summary>
    public interface INumRange
    {
        int ID { get; }
        string Name { get; }
    }
}

namespace SM2.BIZ.Fibu.API
{
    /// <summary>Ein Mandant der Finanzbuchhaltung.</summary>
    public interface IClient
    {
        int ID { get; }
        Guid? GUID { get; }
        string Name { get; }
    }

    /// <summary>Warum die Verbindung zur Finanzbuchhaltung nicht zustande kam.</summary>
    public enum ConnectionError
    {
        FibuNichtInstalliert,
        VersionsKonflikt,
        FehlerInDerVerbindung,
        PortNotAccessible,
        SessionProblem
    }

    /// <summary>Das Ergebnis eines Verbindungsaufbaus: Handle der Verbindung oder der Fehler.</summary>
    public class FibuConnection
    {
        public object Handle { get; set; }
        public ConnectionError? Error { get; set; }
        public string ErrorMessage { get; set; }
        public bool HasError => Error.HasValue;
    }

    /// <summary>
    /// Die Schnittstelle zur Finanzbuchhaltung (eigenes Programm, erreicht über die Verbindung der Optionen): Mandanten,
    /// Nummernkreise, Kontenplan, Kostenstellen und Sichten holen, Lohnbelege verbuchen und wieder löschen.
    /// </summary>
    public interface IFibuService
    {
        /// <summary>Verbindet mit der Adresse (Onlineservice: URL; Direkt: Server[:Port]) und meldet sich an.</summary>
        FibuConnection Connect(string host, string login, string password, bool useSsl);
        void Disconnect();
        List<IClient> GetClients(bool direct);
        List<INumRange> GetNumRanges(IClient client, bool direct);
        /// <summary>Die Nummernkreise des eingestellten Mandanten im Geschäftsjahr des aktuellen Lohnlaufs.</summary>
        List<INumRange> GetNumRangesInFiscalYear();
        /// <summary>Ersetzt die Kostenstellen des Lohnlaufs durch die der Finanzbuchhaltung (Geschäftsjahr des Lohnlaufs).</summary>
        void KostenStelleImport(LohnLaufStruct lohnlauf);
        void KostenStelleImport(sal_firmaLohnlaeufe lohnlauf);
        /// <summary>Ersetzt die Elemente der Sicht im Lohnlauf durch die der Finanzbuchhaltung.</summary>
        void ImportSichten(LohnLaufStruct lohnlauf, Sichten sicht);
        void ImportSichten(sal_firmaLohnlaeufe lohnlauf, Sichten sicht);
        /// <summary>Ersetzt die Konten des Lohnlaufs durch den Kontenplan der Finanzbuchhaltung.</summary>
        void KontenImport(int lohnlauf);
        /// <summary>Verbucht den Beleg beim eingestellten Mandanten und gibt seine Nummer in der Finanzbuchhaltung zurück.</summary>
        int Verbuche(FibuBeleg beleg);
        /// <summary>Löscht den Beleg beim eingestellten Mandanten.</summary>
        void DeleteBeleg(int belegId);
        /// <summary>Die MWST-Codes des eingestellten Mandanten.</summary>
        List<FibuMwst> GetMwstCodes();
    }

    /// <summary>Ein Beleg (Lohnbuchung eines Lohnlaufs) für die Finanzbuchhaltung: Zeilen je Konto und Seite.</summary>
    public class FibuBeleg
    {
        public int NumRangeID { get; set; }
        public string Group { get; set; }
        public DateTime Date { get; set; }
        public string Text { get; set; }
        public List<FibuBelegZeile> Lines { get; set; } = new List<FibuBelegZeile>();
    }

    /// <summary>Eine Zeile eines Belegs: Betrag auf Konto (Kontonummer) im Soll ("S") oder Haben ("H"), mit Kostenstelle / Sichten.</summary>
    public class FibuBelegZeile
    {
        public string Account { get; set; }
        public string Side { get; set; }
        public double Amount { get; set; }
        public string CostCenter { get; set; }
        public string View3 { get; set; }
        public string View4 { get; set; }
        public string Text { get; set; }
    }

    /// <summary>Ein MWST-Code der Finanzbuchhaltung.</summary>
    public class FibuMwst
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public double Rate { get; set; }
    }
}

namespace SM2.BIZ.Fibu.FibuExceptions
{
    /// <summary>Das Geschäftsjahr fehlt in der Finanzbuchhaltung.</summary>
    public class FiscalYearNotFoundException : Exception
    {
        public FiscalYearNotFoundException(int jahr)
            : base($"Das Geschäftsjahr {jahr} existiert in der Finanzbuchhaltung nicht.")
        {
            Jahr = jahr;
        }

        public int Jahr { get; }
    }
}
