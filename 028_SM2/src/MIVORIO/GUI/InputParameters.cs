/*
 * Looks up a fixed set of named startup arguments and copies the ones present into one static
 * dictionary, which Parse returns. Switch names are stored as true whenever they appear. Names
 * that carry a value keep whatever the argument indexer yields. Names that are absent get no
 * entry.
 */
using System;
using System.Collections.Generic;
using Commons;

namespace SM2.GUI
{
	/// <summary>
	/// Parse input parameters.
	/// </summary>
	static class InputParameters
	{
		public const string ALLOW_DECRYPT_PARAM = "AllowDecrypt";
		public const string ORIG_REP_EDIT_ALLOWED_PARAM	= "AllowEditOriginalReports";
		public const string ALLOW_SEQ_LL_CALCULATION = "AllowSeqLLCalculation";
		
		public const string LANGUAGE = "Language";
		public const string LOGIN = "Login";
		public const string PWD = "Pwd";
		public const string MASTERDB = "MasterDB";
		public const string CLIENT = "Client";
		public const string SAVE_PWD = "SavePwd";
		public const string SKIN = "Skin";

		/// <summary>
		/// Shared static instance: every caller of Parse gets this same object, so a change made by
		/// one caller is seen by all.
		/// </summary>
		private static readonly Dictionary<string, object> Parameters = new Dictionary<string,object>();

		/// <summary>
		/// Must run only once per process: a second call re-adds keys already stored, and
		/// Dictionary.Add throws ArgumentException.
		/// </summary>
		public static Dictionary<string, object> Parse(InputArguments args)
		{
			CheckBoolParam(args, ORIG_REP_EDIT_ALLOWED_PARAM);
			CheckBoolParam(args, ALLOW_DECRYPT_PARAM);
			CheckBoolParam(args, ALLOW_SEQ_LL_CALCULATION);
			CheckParam(args, LANGUAGE);
			CheckParam(args, LOGIN);
			CheckParam(args, PWD);
			CheckParam(args, MASTERDB);
			CheckParam(args, SAVE_PWD);
			CheckParam(args, SKIN);
			CheckParam(args , CLIENT);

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
			if (!Parameters.ContainsKey(param))
			{
				Parameters.Add(param, true);
			}
		}
	}
}
