using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Brirelio.Elm.Viewgen.Shared
{
    /// <summary>
    /// Die Logging-Klasse um die Produktion von Logfiles zu ermöglichen.
    /// </summary>
    public class Logger : TextWriter
    {
        private LogLevel logLevel;
        private string filename = "Viewgen.log";

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="fname">Dateiname des Logs.</param>
        /// <param name="level">Der LOG_LEVEL 0=Off, 1=Info, 2=Error</param>
        public Logger(string fname, LogLevel level)
        {
            filename = fname;
            logLevel = level;
        }

        ///<summary>
        ///write
        ///Runs method WriteLog with default Log_Level
        ///</summary> <param name="message"> </param>
        public override void Write(string message)
        {
            Write(message, logLevel);
        }


        ///<summary>
        ///write
        ///Runs method WriteLog with give Log_Level
        ///</summary>
        /// <param name="message"> </param>
        /// <param name="aktLevel"> </param>
        public void Write(string message, LogLevel aktLevel)
        {
            switch (aktLevel)
            {
                case LogLevel.OFF:
                    return;
                case LogLevel.INFO:
                    if (logLevel.Equals(LogLevel.OFF))
                        return;
                    break;
                case LogLevel.ERROR:
                    if (logLevel.Equals(LogLevel.INFO) || logLevel.Equals(LogLevel.OFF))
                        return;
                    break;
                default:
                    return;
            }


            List<string> l = new List<string>();
            // Log-Datei lesen
            if (File.Exists(filename))
            {
                TextReader tr = new StreamReader(new FileStream(filename, FileMode.Open));
                String line;
                while ((line = tr.ReadLine()) != null)
                {
                    l.Add(line);
                }
                tr.Close();
            }

            // Datei neu schreiben
            TextWriter tw = new StreamWriter(new FileStream(filename, FileMode.OpenOrCreate));
            foreach (string s in l)
            {
                tw.WriteLine(s);
            }
            tw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fffff") + " : " + message);

            tw.Close();
        }

        ///<summary>
        ///writeLine
        ///Runs method WriteLog with default Log_Level
        ///</summary>
        /// <param name="value">  </param>
        public override void WriteLine(string value)
        {
            Write(value);
        }

        ///<summary>
        ///writeLine
        ///Runs method WriteLog with given Log_Level
        ///</summary>
        /// <param name="value"> </param>
        /// <param name="aktLevel"> </param>
        public void WriteLine(string value, LogLevel aktLevel)
        {
            Write(value, aktLevel);
        }

        /// <summary>
        ///     Wandelt die Exceptionmeldung in einen String um, und ruft damit die
        ///     Methode Write(string, LogLevel) auf.
        /// </summary>
        /// <param name="exception">Eine Exception</param>
        /// <param name="aktLevel"> </param>
        public void WriteLine(Exception exception, LogLevel aktLevel)
        {
            Write(exception.Message, aktLevel);
        }

        public override Encoding Encoding => Encoding.Default;
    }
}
