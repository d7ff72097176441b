/*
 * A mutable record of an error message with an optional source and path, implementing IErrorLog.
 * Every shorter constructor chains to the three-argument one and leaves the omitted values null.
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

        #region Implementation of IErrorLog

        public string Source { get; set; }


        public string Error { get; set; }


        public string Path { get; set; }

        #endregion
    }
}
