/*
 * Times database-manager operations and writes a .sql file for any that take at least ms
 * milliseconds. StartLog puts a running Stopwatch for each manager into a shared dictionary.
 * StopLog must follow for the same manager: it stops the watch, saves the log if the operation was
 * slow, and removes the entry. Saved files hold DECLARE and SET lines for the parameters plus the
 * command text, so the query can be replayed, and they go into a day-stamped folder under a fixed
 * path.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;

namespace IxtaVik
{
    public static class TzDBMLogger
    {
        /// <summary>
        /// Threshold that StopLog compares with ElapsedMilliseconds. It is public and static, so a
        /// change by one caller applies to every caller.
        /// </summary>
        public static double ms = 1000; // how many milliseconds to log. 1 second

        private static Dictionary<TzDBManager, Stopwatch> Managers
        {
            get
            {
                if (htManagers == null)
                    htManagers = new Dictionary<TzDBManager, Stopwatch>();
                return htManagers;
            }
        }

        private static Dictionary<TzDBManager, Stopwatch> htManagers;

        /// <summary>
        /// Evaluated once at type initialization, so the folder's day stamp stays fixed for the
        /// life of the process.
        /// </summary>
        public static string LocalLogFolderPath = Path.Combine(@"D:\ObbenixLogs", System.DateTime.Now.ToString("yyyyMMdd"));

        /// <summary>
        /// A second call without StopLog reuses the existing Stopwatch; calling Start on one that
        /// is already running has no effect.
        /// </summary>
        public static void StartLog(TzDBManager dbm)
        {
            lock (Managers)
            {
                if (!Managers.ContainsKey(dbm))
                {
                    Stopwatch sw = new Stopwatch();
                    sw.Start();
                    Managers.Add(dbm, sw);
                }
                else
                {
                    Managers[dbm].Start();
                }
            }
        }

        public static void StopLog(TzDBManager dbm)
        {
            lock (Managers)
            {
                // Throws KeyNotFoundException if StartLog was never called for this manager. For
                // example, 1500 elapsed ms meets the 1000 threshold and is saved, while 400 is
                // not; either way the entry is removed.
                Stopwatch sw = Managers[dbm];
                sw.Stop();
                if (sw.ElapsedMilliseconds >= ms)
                    SaveLog(dbm, sw.ElapsedMilliseconds);
                Managers.Remove(dbm);
            }
        }

        public static string CreateCMDLog(SqlCommand cmd)
        {
            StringBuilder sb = new StringBuilder();

            foreach (SqlParameter p in cmd.Parameters)
                sb.AppendLine("DECLARE " + p.ParameterName + " AS " + p.SqlDbType);
            foreach (SqlParameter p in cmd.Parameters)
                sb.AppendLine("SET " + p.ParameterName + " = " + TzDBMLogger.GetSqlValue(p.Value));
            sb.AppendLine(cmd.CommandText);

            return sb.ToString();
        }

        /// <summary>
        /// timeSpanSeconds receives milliseconds from StopLog, or 0 from the public overload, which
        /// saves regardless of duration.
        /// </summary>
        private static void SaveLog(TzDBManager dbm, double timeSpanSeconds)
        {
            string queryLog = CreateLog(dbm, timeSpanSeconds);
            WriteLogFile(dbm.TableName, timeSpanSeconds, queryLog);
        }

        public static void SaveLog(TzDBManager dbm)
        {
            SaveLog(dbm, 0);
        }


        /// <summary>
        /// tryCounter is decremented before each attempt, giving three writes at most. After a
        /// failure it sleeps 2 ms, then 1 ms, and a third failure is dropped silently.
        /// </summary>
        private static void WriteLogFile(string tableName, double timeSpan, string queryLog, int tryCounter = 3)
        {
            tryCounter--;

            try
            {
                File.WriteAllText(GetLogFilePath(tableName, timeSpan), queryLog);
            }
            catch (Exception)
            {
                if (tryCounter > 0)
                {
                    Thread.Sleep(tryCounter);
                    TzDBMLogger.WriteLogFile(tableName, timeSpan, queryLog, tryCounter);
                }
            }
        }


        private static string GetLogDirectoryPath()
        {
            if (!Directory.Exists(LocalLogFolderPath))
                Directory.CreateDirectory(LocalLogFolderPath);
            return LocalLogFolderPath;
        }

        private static string GetLogFilePath(string tableName, double timeSpan)
        {
            return Path.Combine(GetLogDirectoryPath(), TzDBMLogger.GetFileName(tableName, timeSpan));
        }


        private static string GetFileName(string tableName, double timeSpan)
        {
            // For example, a 1500 ms query on table Orders produces
            // yyyy.MM.dd.HH.mm.ss(1500)Orders.sql, and a blank table name becomes Unknown.
            string timeSpanString = string.Concat(DateTime.Now.ToString("yyyy.MM.dd.HH.mm.ss"), "(", timeSpan, ")");
            return string.Concat(timeSpanString, (tableName.Trim() == string.Empty) ? "Unknown" : tableName.Trim(), ".sql");
        }

        private static string CreateLog(TzDBManager dbm, double timeSpanSeconds)
        {
            string result = "-- Time Span of the Query - " + timeSpanSeconds + "\n";
            result += "-- Log Created at - " + DateTime.Now + "\n";
            foreach (SqlParameter p in dbm.CommandParameters)
                result += "DECLARE " + p.ParameterName + " AS " + p.SqlDbType + "\n";
            foreach (SqlParameter p in dbm.CommandParameters)
                result += "SET " + p.ParameterName + " = " + TzDBMLogger.GetSqlValue(p.Value) + "\n";

            result += "\n" + dbm.CommandText;

            return result;
        }

        public static string GetSqlValue(object sqlValue)
        {
            // The value must be non-null because GetType is called on it. Dates keep only the day
            // as 'yyyyMMdd', booleans become 1 or 0, and the string it's becomes 'it''s'.
            if (sqlValue.GetType().Equals(typeof(System.DateTime)))
                return "'" + ((DateTime)sqlValue).ToString("yyyyMMdd") + "'";
            else if (sqlValue.GetType().Equals(typeof(bool)))
            {
                if ((bool)sqlValue == true)
                    return "1";
                return "0";
            }
            else if (sqlValue.GetType().Equals(typeof(string)))
                return "'" + sqlValue.ToString().Replace("'", "''") + "'";
            else
                return sqlValue.ToString();
        }
    }
}
