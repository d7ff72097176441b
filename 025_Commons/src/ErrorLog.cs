/*
 * Mutable record of an error text with an optional source and path. The shorter constructors chain
 * to the three-argument one and leave the missing values null, and a single string is taken as the
 * error text.
 */
namespace Commons
{
    public class ErrorLog : IErrorLog
    {
        public ErrorLog(string source, string error, string path)
        {
            Source = source;
            Error = error;
            Path = path;
        }

        public ErrorLog()
            : this(null, null, null)
        {

        }
        public ErrorLog(string source, string error)
            : this(source, error, null)
        {

        }

        public ErrorLog(string error)
            : this(null, error, null)
        {

        }

        public string Source { get; set; }
        public string Error { get; set; }
        public string Path { get; set; }

        /// <summary>The error text, as lists of errors show it.</summary>
        public override string ToString() => Error;
    }
}
