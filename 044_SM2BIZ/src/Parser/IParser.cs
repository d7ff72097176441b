namespace SM2.BIZ.Parser
{
    /// <summary>Wertet die Formeln der Lohnarten (Einheit, Ansatz) für die Person/Stelle der Lohnerstellung aus.</summary>
    public interface IParser
    {
        /// <summary>Der Wert der Formel; 0 mit <paramref name="error"/>, wenn sie nicht ausgewertet werden kann.</summary>
        double TryGetValue(string formula, Loer loer, out FormulaError error);

        bool CheckSyntax(string formula, out FormulaError error);
    }

    /// <summary>Fehler einer Formel: Meldung und Stelle (Zeichen) in der Formel.</summary>
    public class FormulaError
    {
        public string Message { get; set; }

        public int Position { get; set; }

        public override string ToString() => $"{Message} ({Position})";
    }
}
