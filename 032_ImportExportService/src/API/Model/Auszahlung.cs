namespace ImportExportService.API.Model
{
    /// <summary>A payout of the salary to an account; a payout without an amount takes the rest.</summary>
    public class Auszahlung
    {
        public int? Auszahlungsart { get; set; }
        public int? KontoArt { get; set; }
        public int? DtaArt { get; set; }
        public int? Gutschrift { get; set; }
        public double? Betrag { get; set; }
        public int? Priorität { get; set; }
        public int AuszahlungId { get; set; }
        public Konto Konto { get; set; } = new Konto();
    }

    /// <summary>The account of a payout and its bank (clearing / BC number and place).</summary>
    public class Konto
    {
        public string KontoNr { get; set; }
        public string Clearing { get; set; }
        public string BcNummer { get; set; }
        public string Ortschaft { get; set; }
    }
}
