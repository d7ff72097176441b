/*
 * Static helpers for the rest of the application: a confirmation URL that carries user credentials
 * as query parameters, network and ping checks, check-digit validation with weighted modulo sums,
 * string trimming and UTF-8 conversion, and opening folders or web links. The methods share no
 * state except the logger. IsUrl calls Left, IsNummerValid calls modulo11, and both OpenUri
 * overloads must pass IsValidUri before a ProcessManager starts the shell process. IsUrl,
 * IsNummerValid and PruefeSozVersNr accept null or empty input as valid.
 */
using Newtonsoft.Json;
using NLog;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;

using System.Linq;
using System.Net.NetworkInformation;
using System.Text;
using System.Text.RegularExpressions;
using Commons.Properties;
using System.Web;

using MessageBox = System.Windows.Forms.MessageBox;

namespace Commons
{
    public static class Helper
    {
        private static readonly ILogger logger = LogManager.GetCurrentClassLogger();

        public static string CreateBrirelioUrlFürBestätigung(string url, string user, string pwd)
        {
            // Inputs may arrive HTML-encoded, for example as "&amp;", so they are decoded before
            // the URL is inspected and the credentials are URL-encoded.
            var u = HttpUtility.HtmlDecode(url);
            var c = HttpUtility.HtmlDecode(user);
            var pw = HttpUtility.HtmlDecode(pwd);
            var communicator = u.Contains("?") ? "&" : "?";
            var key = HttpUtility.UrlEncode(c);
            var password = HttpUtility.UrlEncode(pw);
            var specimen = new Uri(u);

            // Everything after '#' belongs to the fragment, not the query, so the fragment text,
            // including '#', is cut out and added again after the new parameters.
            if (specimen.Fragment.IsNotNullOrEmpty())
            {
                var x = specimen.Fragment;
                var notEncoded = u.Replace(x, null);
                return notEncoded + $"{communicator}key={key}&password={password}{x}";
            }

           
            return u + $"{communicator}key={key}&password={password}";
        }


        /// <summary>
        /// Returns the overall network-available flag. Whatever the result, message lists every
        /// interface on its own line with its id, name, description, type, status and speed.
        /// </summary>
        public static bool ConnectionCheck(out string message)
        {
            var networkIsAvailable = NetworkInterface.GetIsNetworkAvailable();

            var messages = NetworkInterface.GetAllNetworkInterfaces().Select(netIO => $"[{netIO.Id}]{netIO.Name}({netIO.Description}) {netIO.NetworkInterfaceType} {netIO.OperationalStatus} {netIO.Speed} bit/s").ToList();
            message = string.Join(Environment.NewLine, messages);
            return networkIsAvailable;
        }

        /// <summary>
        /// Sends one echo request and reports the outcome both as the return value and as a
        /// readable message. An unknown host surfaces as PingException and becomes false with the
        /// error text, while other exceptions propagate. The Ping is disposed in finally on every
        /// path.
        /// </summary>
        public static bool PingHost(string nameOrAddress, out string message)
        {
            Ping pingSender = null;
            if (nameOrAddress.IsNullOrEmpty())
            {
                // hostadresse nicht erfasst
                message = "No Hostname set";
                return false;
            }
            try
            {
                pingSender = new Ping();

                PingReply reply = pingSender.Send(nameOrAddress);
                if (reply?.Status == IPStatus.Success)
                {
                    message = $"Ping to {reply} [{reply?.Address}] Successful {Environment.NewLine}Response delay: {reply?.RoundtripTime} ms";
                    return true;
                }

                message = $"Ping to {reply} [{reply?.Address}] Unsuccessful: {reply?.Status}";
                return false;
            }
            catch (PingException ex)
            {
                message = $"Error pinging {nameOrAddress}: {ex.Message}{Environment.NewLine}{ex?.InnerException?.Message}";
                return false; // return false because  of host name unknown etc.
            }
            finally
            {
                pingSender?.Dispose();
            }
        }

        public static bool IsUrl(string url)
        {
            if (string.IsNullOrEmpty(url))
                return true;

            if (Left(url, 4).ToUpper() == "WWW.")
                url = "http://" + url;

            try
            {
                var relativeUri = new Uri(url);
                return relativeUri.Host != null;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Each character must be a digit. It is multiplied by the weight at its position, the sum
        /// is multiplied by ten, and the result is reduced modulo 11. Example: "12" gives 1*5 + 2*4
        /// = 13, then 130, and 130 % 11 = 9. Input longer than the 18 weights throws.
        /// </summary>
        public static int modulo11(string nummer)
        {
            int[] aGewicht = new int[] { 5, 4, 3, 2, 7, 6, 5, 4, 3, 2, 7, 6, 5, 4, 3, 2, 7, 6 };
            int sum = 0;
            for (int x = 0; x <= nummer.Length - 1; x++)
            {
                sum += Convert.ToInt32(nummer.Substring(x, 1)) * aGewicht[x];
            }
            sum = sum * 10;
            return sum % 11;
        }

        /// <summary>
        /// Treats the last digit as the check digit. It keeps only the digits, needs at least three
        /// of them, recomputes modulo11 over the rest and compares the result as a string. Example:
        /// "12-9" becomes "129", and "12" plus check digit 9 rebuilds "129", so it is valid.
        /// </summary>
        public static bool IsNummerValid(String nummer)
        {

            if (nummer.IsNullOrEmpty())
                return true; // nichts erfasst, deshab gilt es als korrekt. AdresseRequired soll aber die MussEingabe prüfen.

            nummer = nummer.Replace(" ", "");

            string bereinigteNr = String.Empty;
            Regex regex = new Regex("[0-9]+", RegexOptions.Compiled);
            bereinigteNr = regex.Matches(nummer).Cast<Match>().Aggregate(bereinigteNr, (current, m) => current + m.Value);

            if (bereinigteNr.Length <= 2)
                return false;

            var seed = bereinigteNr;
            var number = bereinigteNr.Substring(0, bereinigteNr.Length - 1);
            
            number = number + modulo11(number);

            return number == seed;

        }

        /// <summary>
        /// Sozialversicherungsnummerprüfung nach dem modulo 10 Verfahren.
        /// </summary>
        /// <param name="nummer">zu überprüfende Sozialversicherungsnummer mit 16 Stellen</param>
        /// <returns>true, wenn die Nummer der Modulo 10 Prüfung standhält</returns>
        public static bool PruefeSozVersNr(string nummer)
        {
            try
            {
                if (string.IsNullOrEmpty(nummer))
                    return true;

                if (nummer.Length != 16)
                    return false;

                var zeichen = nummer.ToCharArray();

                // Weights 1 and 3 alternate over the twelve digits at indices 0-2, 4-7, 9-12 and
                // 14. Indices 3, 8 and 13 are never read, so any character may stand there.
                var s1 = Convert.ToInt32(zeichen[0].ToString()) + Convert.ToInt32(zeichen[1].ToString()) * 3 + Convert.ToInt32(zeichen[2].ToString()) +
                         Convert.ToInt32(zeichen[4].ToString()) * 3 + Convert.ToInt32(zeichen[5].ToString()) +
                         Convert.ToInt32(zeichen[6].ToString()) * 3 + Convert.ToInt32(zeichen[7].ToString()) +
                         Convert.ToInt32(zeichen[9].ToString()) * 3 + Convert.ToInt32(zeichen[10].ToString()) +
                         Convert.ToInt32(zeichen[11].ToString()) * 3 + Convert.ToInt32(zeichen[12].ToString()) +
                         Convert.ToInt32(zeichen[14].ToString()) * 3;

                // counter ends as the amount, 0 to 9, that lifts s1 to the next multiple of ten,
                // and one of ten consecutive values always is one, so the loop always breaks.
                // Example: s1 = 123 gives counter 7, so the digit at index 15 must be 7.
                var counter = -1;
                for (var i = 0; i <= 9; i++)
                {
                    counter = counter + 1;

                    if ((s1 + counter) % 10 == 0) break;
                }

                var s2 = counter - Convert.ToInt32(zeichen[15].ToString());

                return s2 == 0;
            }
            catch (Exception ex)
            {
                // A non-digit in a read position makes Convert throw. That exception is rethrown
                // as a general Exception whose localized message embeds the original message.
                throw new Exception(string.Format(Resources.Helper_PruefeSozVersNr_Fehler_bei_Sozialnr___0_, ex.Message));
            }
        }

        /// <summary>
        /// Given an input text and a length, return only that many charcaters starting at index 0
        /// </summary>
        /// <param name="text"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static string Left(this string text, int length)
        {
            // Null or empty input yields an empty string, and a length beyond the text returns the
            // text whole, e.g. Left("ab", 4) is "ab".
            if (string.IsNullOrEmpty(text))
                return string.Empty;

            if (text.Length > length)
                return text.Substring(0, length);

            return text;
        }

        /// <summary>
        /// Returns the last length characters, e.g. Right("abcdef", 2) is "ef", and shorter text
        /// comes back whole. Text must not be null.
        /// </summary>
        public static string Right(this string text, int length)
        {
            if (text.Length > length)
                return text.Substring(text.Length - length, length);

            return text;
        }

        public static byte[] StringToByteArray(string str)
        {
            return new UTF8Encoding().GetBytes(str);
        }

        public static string ByteArrayToString(byte[] arr)
        {
            return new UTF8Encoding().GetString(arr);
        }

        /// <summary>
        /// Checks whether an Url is a valid http or base one
        /// </summary>
        /// <param name="uri">the Url to evaluate</param>
        /// <returns>true if the Url is a valid http/https one</returns>
        public static bool IsValidUri(string uri)
        {
            // c.w. https://stackoverflow.com/questions/11999157/uri-isconformat
            if (!Uri.IsWellFormedUriString(uri, UriKind.Absolute))
            {
                logger.Debug("Invalid uri {0}", uri);
                return false;
            }

            if (!Uri.TryCreate(uri, UriKind.Absolute, out var result))
            {
                logger.Debug("Not able to create an uri from {0}", uri);
                return false;
            }

            var isvalid = result.Scheme == Uri.UriSchemeHttp || result.Scheme == Uri.UriSchemeHttps;
            logger.Debug("Uri {0} is {1} valid", uri, isvalid ? "" : "not");
            return isvalid;
        }

        ///<summary>
        ///Open the indicated folder in native file explorer
        ///</summary>
        public static void OpenDirectory(string dir)
        {
            if (!System.IO.Directory.Exists(dir))
                return;

            var process = new Process
            {
                StartInfo = new ProcessStartInfo
                {
                    Arguments = dir,
                    FileName = "explorer.exe"
                }
            };

            process.Start();
        }

        /// <summary>
        /// Opens the given uri in native browser. Process matters in ternsts of cleaning up.
        /// </summary>
        /// <param name="uri"></param>
        /// <returns></returns>
        public static bool OpenUri(string uri)
        {
            return OpenUri(uri, null);
        }


        /// <summary>
        /// Opens the given uri in native browser. Process matters in terms of test
        /// </summary>
        /// <param name="uri"></param>
        /// <param name="processManager"></param>
        /// <returns></returns>
        public static bool OpenUri(string uri, ProcessManager processManager)
        {
            if (!IsValidUri(uri))
            {
                logger.Debug("Cannot open link from {0} because is not a valid uri", uri);
                return false;
            }

            try
            {
                logger.Debug("Opening link {0}", uri);
                // An injected ProcessManager is started as given and never sees uri. Otherwise the
                // uri becomes the FileName, and since UseShellExecute defaults to true on .NET
                // Framework, the shell opens it with its registered handler, normally the browser.
                var pm = processManager 
                         ?? new ProcessManager(
                             new ProcessManager.ProcessWrapper(
                                 new Process(),
                                 new ProcessStartInfo
                                 {
                                     FileName = uri,
                                     CreateNoWindow = true
                                 }
                                ));

                pm.Start();

                return true;
            }
            catch (Win32Exception ex)
            {
                // Only this error code is logged and shown to the user. Any other Win32Exception
                // returns false without a message.
                if (ex.ErrorCode == -2147467259)
                {
                    logger.Error<Win32Exception>("No browser found", ex);
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
                return false;
            }
            catch (Exception fnfe)
            {
                System.Windows.Forms.MessageBox.Show(fnfe.Message);
                logger.Error(fnfe, "An exception occurred");
                return false;
            }
        }
    }
}
