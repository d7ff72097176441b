/*
 * Collects selected command-line arguments into one static dictionary keyed by the constants
 * below. Parse checks each known name against the InputArguments. Valued options store the
 * argument's value, while the debug flag stores true when it is present. Every call returns the
 * same shared dictionary, and entries from earlier calls remain in it.
 */
using System.Collections.Generic;
using Commons;

namespace SM2
{
    internal static class InputParameters
    {
        #region Instance data

        /// <summary>
        /// Shared by every call to Parse. Dictionary.Add throws ArgumentException when a key is
        /// already stored, so a second Parse with the same argument present fails.
        /// </summary>
        private static readonly Dictionary<string, object> Parameters = new Dictionary<string, object>();

        #endregion

        #region Public constants

        public const string DebugModeOn = "DebugModeOn";
        public const string LANGUAGE = "Language";
        public const string LOGIN = "Login";
        public const string PWD = "Pwd";
        public const string MASTERDB = "MasterDB";
        public const string CLIENT = "Client";
        public const string SAVE_PWD = "SavePwd";
        public const string SKIN = "Skin";

        #endregion

        public static Dictionary<string, object> Parse(InputArguments args)
        {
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
                // Only presence matters here: any value given with the flag is ignored and true is
                // stored.
                Parameters.Add(param, true);
            }
        }

        private static void AddParam(string param)
        {
            if (!Parameters.ContainsKey(param))
            {
                Parameters.Add(param, true);
            }
        }
    }
}
