/*
 * Turns a value into the text of a SQL date or date-time literal for building query strings, in
 * one of two dialects chosen by the MSSQL flag. Null, DBNull and values that are not a DateTime
 * all come out as the unquoted keyword NULL.
 */
using System;

namespace Commons.Service
{
    public static class SQLDateHelper
    {
        public static string SQLDateTime(object dt, bool MSSQL)
        {
            if (IsDate(dt))
            {
                DateTime tmpDate;
                try
                {
                    // A boxed value of another type fails this cast, and the catch maps it to
                    // NULL.
                    tmpDate = (DateTime)dt;
                }
                catch (Exception)
                {
                    return "NULL";
                }

                if (MSSQL)
                {
                    // The backslashes make the quotes, T, # and / literal. An unescaped / would be
                    // replaced by the culture's date separator.
                    return tmpDate.ToString("\\'yyyy-MM-dd\\THH:mm:ss\\'");
                }
                return tmpDate.ToString("\\#MM\\/dd\\/yyyy HH:mm:ss\\#");
            }
            return "NULL";
        }

        public static string MsSqlDate(DateTime date)
        {
            return date.ToString("\\'yyyy-MM-dd\\'");
        }

        public static string SQLDate(object dt, bool MSSQL)
        {
            if (IsDate(dt))
            {
                DateTime tmpDate;
                try
                {
                    tmpDate = (DateTime)dt;
                }
                catch (Exception)
                {
                    return "NULL";
                }
                if (MSSQL)
                {
                    return tmpDate.ToString("\\'yyyy-MM-dd\\'");
                }

                return tmpDate.ToString("\\#MM\\/dd\\/yyyy\\#");
            }
            return "NULL";
        }

        private static bool IsDate(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return false;
            }
            try
            {
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
