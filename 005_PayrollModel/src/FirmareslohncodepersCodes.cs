/*
 * Same shape as FirmareslohncodeCodes: a ResLohncodeWert number with its bezeichnung label, both
 * required by the single constructor.
 */
namespace Payroll.Model
{
    public class FirmareslohncodepersCodes
    {
        public FirmareslohncodepersCodes(int nr, string bez)
        {
            ResLohncodeWert = nr;
            bezeichnung = bez;
        }

        public int ResLohncodeWert { get; set; }
        public string bezeichnung { get; set; }
    }
}
