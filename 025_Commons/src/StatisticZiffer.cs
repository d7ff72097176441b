/*
 * String codes as public constants, each equal to its own name; for example, F1 is "F1".
 */
namespace Commons
{
    /// <summary>
    /// Because the members are const, their values are copied into calling assemblies at compile
    /// time, so changing one requires those callers to be rebuilt.
    /// </summary>
    public static class StatisticZiffer
    {
        public const string I = "I";
        public const string L = "L";
        public const string J = "J";
        public const string P = "P";
        public const string O = "O";
        public const string Q = "Q";
        public const string Y = "Y";
        public const string K = "K";
        public const string R = "R";
        public const string S = "S";
        public const string T = "T";
        public const string M = "M";
        public const string Z = "Z";
        public const string F1 = "F1";
        public const string F2 = "F2";
        public const string A1 = "A1";
        public const string A2 = "A2";
        public const string B = "B";
    }
}
