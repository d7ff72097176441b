/*
 * Copies the known startup options out of the parsed command-line arguments into one static
 * dictionary keyed by the option names below. Parse checks each name in turn. A flag option is
 * stored as true whenever it is present, the others keep the value args returns for them, and
 * absent options get no entry at all.
 */
using System;
using System.Collections.Generic;
using Commons;
using JetBrains.Annotations;
using NLog;

namespace SM2
{
    internal static class InputParameters
    {
        #region static fields

        public const string DebugModeOn = "DebugModeOn";

        public const string FTPTimeout = "FTP.Timeout";

        public const string LANGUAGE = "Language";

        public const string LOGIN = "Login";

        public const string PWD = "Pwd";

        public const string MASTERDB = "MasterDB";

        public const string CLIENT = "Client";

        public const string SAVE_PWD = "SavePwd";

        public const string SKIN = "Skin";

        /// <summary>
        /// Shared by every call and never cleared, so a second Parse that finds an option already
        /// stored throws ArgumentException from Dictionary.Add.
        /// </summary>
        [NotNull]
        private static readonly Dictionary<string, object> Parameters = new Dictionary<string, object>();

        #endregion

        /// <summary>
        /// Input-Parameter werden zurückgegeben.
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, object> Parse(InputArguments args)
        {
            // Only presence counts for DebugModeOn: any value given with it is ignored and true is
            // stored.
            CheckBoolParam(args, DebugModeOn);
            CheckParam(args, LANGUAGE);
            CheckParam(args, LOGIN);
            CheckParam(args, PWD);
            CheckParam(args, MASTERDB);
            CheckParam(args, SAVE_PWD);
            CheckParam(args, SKIN);
            CheckParam(args, CLIENT);

            return Parameters;
        }

        private static void CheckParam(InputArguments args, string param)
        {
            if (args.Contains(param))
            {
                Parameters.Add(param, args[param]);
            }
        }

        private static void CheckBoolParam(InputArguments args, string param)
        {
            if (args.Contains(param))
            {
                Parameters.Add(param, true);
            }
        }

        private static void AddParam(string param)
        {
            if (Parameters.ContainsKey(param) == false)
            {
                Parameters.Add(param, true);
            }
        }
    }
}
