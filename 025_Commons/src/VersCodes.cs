/*
 * A single code, AHV_MIN_AGE, with the explicit value 101.
 */
namespace Commons
{
    public enum VersCodes
    {
        AHV_MIN_AGE = 101
    }
}
