using System.Collections.Generic;
using System.Reflection;

namespace SM2.BIZ
{
    /// <summary>
    /// Die Assemblies mit den persistenten Klassen (sal_*) der Mandanten-Datenbank, für die Verbindung des Mandanten.
    /// </summary>
    public class AssemblyProvider
    {
        public static List<Assembly> Assemblies = new List<Assembly> { typeof(AssemblyProvider).Assembly };
    }
}
