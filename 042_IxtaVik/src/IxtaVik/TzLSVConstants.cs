/*
 * Shared LSV+ formatting values: a date pattern and zero and space fill strings.
 */
namespace IxtaVik
{
	public class TzLSVConstants
	{
        public static string DATE_FORMAT = "yyyyMMdd";
        public static string ZERO = "0";
        public static string SPACE = " ";

        public TzLSVConstants()
        {
        }

    }
}
