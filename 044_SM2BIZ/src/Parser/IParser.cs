namespace SM2.BIZ.Parser
{
    /// <summary>Wertet die Formeln der Lohnarten (Einheit, Ansatz) für die Person/Stelle der Lohnerstellung aus.</summary>
    public interface IParser
    {
        /// <summary>Der Wert der Formel; 0 mit <paramref name="error"/>, wenn sie nicht ausgewertet werden kann.</summary>
        double TryGetValue(string formula, Loer loer, out FormulaError error);

        bool CheckSyntax(string formula, out FormulaError error);
    }

    /// <summary>Fehler einer Formel: Meldung und Stelle (Zeichen, 0-basiert) in der Formel; Column ist die Spalte (1-basiert).</summary>
    public class FormulaError
    {
        public string Message { get; set; }

        public int Position { get; set; }

        public int Column => Position + 1;

        public override string ToString() => $"{Message} ({Column})";
    }
}
