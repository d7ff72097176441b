/*
 * Standalone static helpers for several jobs. They build a link with credentials in its query,
 * report network interfaces and ping hosts. They validate URLs, registration numbers (weighted
 * modulo 11) and social insurance numbers (weighted check digit). They also slice strings, convert
 * UTF-8 bytes, and open folders or web links through the shell. Only a few depend on each other:
 * OpenUri on IsValidUri, IsUrl on Left, and IsNummerValid on modulo11. Failures are reported
 * through return values, out messages, NLog debug or error entries, or a message box in OpenUri.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Windows.Forms;
using NLog;

namespace Commons
{
    public static class Helper
    {
        private static readonly ILogger logger = LogManager.GetCurrentClassLogger();

        public static string CreateBrirelioUrlFürBestätigung(string url, string user, string pwd)
        {
            string url2;
            string swUser2;
            string swPwd2;

            // HTML-decodes all three inputs and URL-encodes user and password. They are appended
            // as key and password query parameters, joined with "&" when the URL already has a "?"
            // and with "?" otherwise. The URL must be absolute, since new Uri throws otherwise.
            url2 = HttpUtility.HtmlDecode(url);
            swUser2 = HttpUtility.HtmlDecode(user);
            swPwd2 = HttpUtility.HtmlDecode(pwd);

            string urlStart = url2.Contains("?") ? "&" : "?";
            string u = HttpUtility.UrlEncode(swUser2);
            string p = HttpUtility.UrlEncode(swPwd2);

            Uri uri = new Uri(url2);
            if (uri.Fragment.IsNotNullOrEmpty())
            {
                string fragment = uri.Fragment;
                string str = url2.Replace(fragment, null);
                return str + urlStart + "key=" + u + "&password=" + p + fragment;
            }
            else
            {
                return url2 + urlStart + "key=" + u + "&password=" + p;
            }
        }

        public static bool ConnectionCheck(out string message)
        {
            // Returns whether any interface is up. The message lists every interface (id, name,
            // description, type, status, speed) one per line, whatever the result.
            bool isAvailable = NetworkInterface.GetIsNetworkAvailable();

            List<string> messageArr = NetworkInterface.GetAllNetworkInterfaces()
                .Select(
                    netIO =>
                        string.Format("[{0}]{1}({2}) {3} {4} {5} bit/s", netIO.Id, netIO.Name, netIO.Description,
                            netIO.NetworkInterfaceType, netIO.OperationalStatus, netIO.Speed)).ToList();
            message = string.Join(Environment.NewLine, messageArr);
            return isAvailable;
        }

        /// <summary>
        /// Prüft, ob der Server antwortet
        /// </summary>
        /// <param name="nameOrAddress">Server Host-Name, Domäne oder IpAdresse</param>
        /// <param name="message">Innere technische Ping Meldung</param>
        /// <returns>TRUE wenn der Server geantwortet hat</returns>
        public static bool PingHost(string nameOrAddress, out string message)
        {
            Ping pingSender = null;

            // A string is an IEnumerable<char>, so this uses the IEnumerable IsNullOrEmpty
            // extension; null or empty returns false without sending a ping.
            if (nameOrAddress.IsNullOrEmpty())
            {
                message = "No Hostname set";
                return false;
            }

            try
            {
                pingSender = new Ping();
                // Send blocks until a reply or the default timeout. Timeouts and unreachable hosts
                // come back as a non-success status, while failures such as an unresolvable name
                // raise PingException.
                PingReply reply = pingSender.Send(nameOrAddress);
                if (reply?.Status == IPStatus.Success)
                {
                    message = string.Format("Ping to {0} [{1}] Successful {2}Response delay: {3} ms", reply, reply?.Address, Environment.NewLine, reply?.RoundtripTime);
                    return true;
                }
                else
                {
                    message = string.Format("Ping to {0} [{1}] Unsuccessful: {2}", reply, reply?.Address, reply?.Status);
                    return false;
                }
            }
            catch (PingException e)
            {
                // Only PingException is caught; other exceptions propagate after the finally block
                // disposes the Ping.
                message = "Error pinging " + nameOrAddress + ": " + e.Message + Environment.NewLine + e?.InnerException?.Message;
                return false;
            }
            finally
            {
                pingSender?.Dispose();
            }
        }

        public static bool IsUrl(string url)
        {
            if (string.IsNullOrEmpty(url)) return true;

            if (url.Left(4).ToUpper() == "WWW.")
                url = "http://" + url;

            try
            {
                var uri = new Uri(url);
                return uri.Host != null;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Gültigkeitsprüfung für eine OR-Nummer
        /// </summary>
        /// <param name="nummer"></param>
        /// <returns></returns>
        public static int modulo11(string nummer)
        {
            // One weight per digit position, so the input must be 1 to 18 decimal digits: more
            // positions run past the array, and non-digits make Convert.ToInt32 throw.
            int[] arrMultiplikator = new[] { 5, 4, 3, 2, 7, 6, 5, 4, 3, 2, 7, 6, 5, 4, 3, 2, 7, 6 };

            int summe = 0;
            for (int i = 0; i <= nummer.Length - 1; i++)
            {
                summe = summe + (Convert.ToInt32(nummer.Substring(i, 1)) * arrMultiplikator[i]);
            }
            // The check value is (10 × weighted sum) mod 11, from 0 to 10. For example, "12" gives
            // 1×5 + 2×4 = 13, and 130 mod 11 = 9.
            summe = summe * 10;

            return summe % 11;
        }
        public static bool IsNummerValid(string nummer)
        {
            // Null or empty counts as valid.
            if (nummer.IsNullOrEmpty()) return true;

            // get number string without Punkt oder Minus-Zeichen
            nummer = nummer.Replace(" ", "");

            string strNummer = string.Empty;
            Regex r = new Regex("[0-9]+", RegexOptions.Compiled);
            // Concatenates every digit run, so dots, dashes and other separators are ignored:
            // "1.2-9" becomes "129".
            strNummer = r.Matches(nummer).Cast<Match>().Aggregate(strNummer, (current, m) => current + m.Value);
            if (strNummer.Length <= 2)
            {
                return false;
            }

            string nummerOld = strNummer;
            // The last digit is the check digit. "129" strips to "12", modulo11 gives 9, and the
            // rebuilt "129" matches. A check value of 10 appends two characters and so never
            // matches.
            strNummer = strNummer.Substring(0, strNummer.Length - 1);
            strNummer += modulo11(strNummer).ToString();
            return strNummer == nummerOld;
        }

        /// <summary>
        /// Führt eine teilweise Prüfung der Sozialversicherungsnummer aus (Prüfsumme)
        /// </summary>
        /// <param name="nummer"></param>
        /// <returns></returns>
        public static bool PruefeSozVersNr(string nummer)
        {
            try
            {
                // Null or empty counts as valid; otherwise exactly 16 characters are required.
                if (string.IsNullOrEmpty(nummer))
                    return true;

                if (nummer.Length != 16)
                    return false;

                char[] chk = nummer.ToCharArray();

                // Weights digits alternately by 1 and 3. Positions 3, 8 and 13 are never read, and
                // position 15 holds the check digit.
                int test = Convert.ToInt32(chk[0].ToString())
                           + Convert.ToInt32(chk[1].ToString()) * 3
                           + Convert.ToInt32(chk[2].ToString())
                           + Convert.ToInt32(chk[4].ToString()) * 3
                           + Convert.ToInt32(chk[5].ToString())
                           + Convert.ToInt32(chk[6].ToString()) * 3
                           + Convert.ToInt32(chk[7].ToString())
                           + Convert.ToInt32(chk[9].ToString()) * 3
                           + Convert.ToInt32(chk[10].ToString())
                           + Convert.ToInt32(chk[11].ToString()) * 3
                           + Convert.ToInt32(chk[12].ToString())
                           + Convert.ToInt32(chk[14].ToString()) * 3;

                // r ends as the smallest value from 0 to 9 that brings test up to a multiple of
                // 10, i.e. (10 − test mod 10) mod 10. Test 47 gives r = 3, and test 50 gives r =
                // 0.
                int r = -1;
                for (int i = 0; i <= 9; i++)
                {
                    r++;
                    if (((test + r) % 10) == 0)
                        break;
                }
                if (r - Convert.ToInt32(chk[15].ToString()) == 0)
                    return true;
                else
                    return false;
            }
            catch (Exception exc)
            {
                // Any parse failure, such as a non-digit at a weighted position, is rethrown as a
                // plain Exception whose localized message includes only the original message text.
                throw new Exception(string.Format(Properties.Resources.Helper_PruefeSozVersNr_Fehler_bei_Sozialnr___0_, exc.Message));
            }
        }

        /// <summary>
        /// The same as the extension <see cref="Extensions.SecureTrim"/>, for callers that write Helper.SecureTrim(text).
        /// </summary>
        public static string SecureTrim(string text) => text.SecureTrim();

        /// <summary>
        /// Left start from position 1
        /// </summary>
        /// <param name="text"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static string Left(this string text, int length)
        {
            // Null or empty returns an empty string; a length beyond the text returns the whole
            // text.
            if (string.IsNullOrEmpty(text))
                return string.Empty;

            return text.Length > length ? text.Substring(0, length) : text;
        }

        public static string Right(this string text, int length)
        {
            // Returns the last length characters, or the whole text when it is not longer than
            // length; Right("12345", 2) gives "45".
            return text.Length > length ? text.Substring(text.Length - length, length) : text;
        }

        /// <summary>
        /// A String Byte Array from a string
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static byte[] StringToByteArray(string str)
        {
            return new UTF8Encoding().GetBytes(str);
        }

        public static string ByteArrayToString(byte[] arr)
        {
            return new UTF8Encoding().GetString(arr);
        }

        public static bool IsValidUri(string uri)
        {
            if (!Uri.IsWellFormedUriString(uri, UriKind.Absolute))
            {
                logger.Debug("Invalid uri {0}", uri);
                return false;
            }
            if (!Uri.TryCreate(uri, UriKind.Absolute, out var tmp))
            {
                logger.Debug("Not able to create an uri from {0}", uri);
                return false;
            }
            var result = tmp.Scheme == Uri.UriSchemeHttp || tmp.Scheme == Uri.UriSchemeHttps;
            logger.Debug("Uri {0} is {1} valid", uri, result ? "" : "not");

            return result;
        }

        public static void OpenDirectory(string dir)
        {
            // Does nothing when the folder does not exist; otherwise starts Explorer with the path
            // as its argument and does not wait for it.
            if (System.IO.Directory.Exists(dir))
            {
                var processStartInfo = new ProcessStartInfo { Arguments = dir, FileName = "explorer.exe" };
                Process.Start(processStartInfo);
            }
        }

        public static bool OpenUri(string uri)
        {
            return OpenUri(uri, null);
        }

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
                // With the URL as FileName, the shell opens it with its registered handler,
                // normally the default browser.
                var processStartInfo = new ProcessStartInfo
                {
                    FileName = uri,
                    CreateNoWindow = true,
                };

                // A supplied processManager is started instead of one built here, in which case
                // processStartInfo goes unused. True is returned once Start returns without
                // throwing.
                var actualProcessManager = processManager ??
                                           new ProcessManager(new ProcessManager.ProcessWrapper(new Process(), processStartInfo));
                actualProcessManager.Start();
                return true;
            }
            catch (Win32Exception e)
            {
                // This error code is treated as no browser being found, and is logged and shown to
                // the user; any other Win32Exception just returns false.
                if (e.ErrorCode == -2147467259)
                {
                    logger.Error<Win32Exception>("No browser found", e);
                    MessageBox.Show(e.Message);
                }
                return false;
            }
            catch (Exception e)
            {
                // Any other failure is shown to the user, logged with the exception, and returns
                // false.
                MessageBox.Show(e.Message);
                logger.Error(e, "An exception occurred");
                return false;
            }
        }

        // Settings of this computer (e.g. a wizard's last choice), kept as key=value lines in
        // MachineSettings.txt in the application data folder.
        private static string MachineSettingsFile =>
            Path.Combine(new Commons.Service.AppInfoService().AppDataDir, "MachineSettings.txt");

        private static Dictionary<string, string> ReadMachineSettings()
        {
            var settings = new Dictionary<string, string>();
            if (!File.Exists(MachineSettingsFile))
                return settings;
            foreach (var line in File.ReadAllLines(MachineSettingsFile, Encoding.UTF8))
            {
                int i = line.IndexOf('=');
                if (i > 0)
                    settings[line.Substring(0, i)] = line.Substring(i + 1);
            }
            return settings;
        }

        /// <summary>The stored value of key on this computer, or defaultValue when none is stored.</summary>
        public static string GetMachineSetting(string key, string defaultValue)
        {
            try
            {
                return ReadMachineSettings().TryGetValue(key, out var value) ? value : defaultValue;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "Machine setting {0} could not be read", key);
                return defaultValue;
            }
        }

        /// <summary>Stores value (as text; null as empty) under key on this computer.</summary>
        public static void SaveMachineSetting(string key, object value)
        {
            var settings = ReadMachineSettings();
            settings[key] = (value?.ToString() ?? "").Replace("\r", " ").Replace("\n", " ");
            Directory.CreateDirectory(Path.GetDirectoryName(MachineSettingsFile));
            File.WriteAllLines(MachineSettingsFile, settings.Select(kv => kv.Key + "=" + kv.Value), Encoding.UTF8);
        }
    }
}
