/*
 * Number-and-label pair; the single constructor requires both values when the object is created.
 */
namespace Payroll.Model
{
    public class FirmareslohncodeCodes
    {
        public FirmareslohncodeCodes(int nr, string bez)
        {
            ResLohncodeWert = nr;
            bezeichnung = bez;
        }

        public int ResLohncodeWert { get; set; }
        public string bezeichnung { get; set; }
    }
}
