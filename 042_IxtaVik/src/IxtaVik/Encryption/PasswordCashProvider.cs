/*
 * Keeps one password and its last-access time in static fields, so every instance shares them and
 * only CashPeriod differs per instance. Reading or writing Password stamps the access time under
 * the shared lock, and IsAlive reports whether that stamp is within CashPeriod milliseconds.
 */
using System;

namespace IxtaVik.Encryption
{
    public class PasswordCashProvider : IPasswordCashProvider
    {
        private static object syncObj = new object();
        private static DateTime lastAccessTime = DateTime.MinValue;
        private static string password = string.Empty;

        public int CashPeriod { get; set; }

        public PasswordCashProvider(int cashPeriod)
        {
            CashPeriod = cashPeriod;
        }

        public bool IsAlive
        {
            get
            {
                // Example: CashPeriod 60000 with last access 30 s ago gives 30000 <= 60000, true;
                // before any access the stamp is DateTime.MinValue, so the result is false.
                return ((DateTime.Now - lastAccessTime).TotalMilliseconds <= CashPeriod);
            }
        }

        public string Password
        {
            get
            {
                lock (syncObj)
                {
                    lastAccessTime = DateTime.Now;
                }
                return password;
            }
            set
            {
                lock (syncObj)
                {
                    password = value;
                    lastAccessTime = DateTime.Now;
                }
            }
        }

        protected static void Reset()
        {
            lock (syncObj)
            {
                password = null;
                lastAccessTime = DateTime.MinValue;
            }
        }

    }
}
