namespace SM2.BIZ.Validation
{
    /// <summary>
    /// A message of a validator: its level, what it concerns (Source), the text (Error) and where in
    /// the program it can be mended (Path). ValidationErrorForm lists Type, Source and Error.
    /// </summary>
    public interface IValidationError
    {
        ErrorType Type { get; }
        string Source { get; }
        string Error { get; }
        string Path { get; }
    }

    public class ValidationError : IValidationError
    {
        public ValidationError(ErrorType type, string source, string error, string path = null)
        {
            Type = type;
            Source = source;
            Error = error;
            Path = path;
        }

        public ErrorType Type { get; }
        public string Source { get; }
        public string Error { get; }
        public string Path { get; }

        public override string ToString() => $"{Type}: {Source} {Error}".Trim();
    }
}
