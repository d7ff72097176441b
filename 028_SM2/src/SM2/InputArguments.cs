using System;
using System.Collections.Generic;

namespace SM2
{
    /// <summary>
    /// The command line as "--Name value" pairs (MainForm.Restart writes it so); a name without a
    /// value (e.g. --DebugModeOn) is present with an empty value.
    /// </summary>
    internal class InputArguments
    {
        private const string Prefix = "--";
        private readonly Dictionary<string, string> _arguments = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public InputArguments(string[] args)
        {
            string name = null;
            foreach (string arg in args ?? new string[0])
            {
                // Restart passes "--Name value" as one argument when the shell does not split it.
                string[] parts = arg.StartsWith(Prefix) ? arg.Substring(Prefix.Length).Split(new[] { ' ' }, 2) : null;
                if (parts != null)
                {
                    name = parts[0];
                    _arguments[name] = parts.Length > 1 ? parts[1] : string.Empty;
                }
                else if (name != null)
                {
                    _arguments[name] = _arguments[name].Length == 0 ? arg : _arguments[name] + " " + arg;
                }
            }
        }

        public bool Contains(string name) => _arguments.ContainsKey(name);

        public string this[string name] => _arguments[name];
    }
}
