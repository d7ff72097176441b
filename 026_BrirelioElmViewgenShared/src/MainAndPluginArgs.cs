/*
 * Holds the command-line arguments split into those for the main program and those for a plugin,
 * with exact-match lookup in each array.
 */
namespace Brirelio.Elm.Viewgen.Shared
{
    public class MainAndPluginArgs
    {
        public string[] MainArgs;
        public string[] PluginArgs;

        public MainAndPluginArgs()
        {
            // Starting with empty arrays lets the Contains methods return false instead of failing
            // before the arrays are assigned.
            PluginArgs = new string[0];
            MainArgs = new string[0];
        }

        public bool MainArgsContains(string value)
        {
            foreach (string t in MainArgs)
            {
                // Case-sensitive comparison; a null element in the array throws
                // NullReferenceException.
                if (t.Equals(value))
                    return true;
            }
            return false;
        }


        public bool PluginArgsContains(string value)
        {
            foreach (string t in PluginArgs)
            {
                if (t.Equals(value))
                    return true;
            }
            return false;
        }
    }
}
