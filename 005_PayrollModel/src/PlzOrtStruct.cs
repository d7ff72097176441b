/*
 * Postal place record like OrtModel, but with lowercase names and nullable Deleted and Manuell
 * flags, so either flag may be unknown.
 */
namespace Payroll.Model
{
    public class PlzOrtStruct
    {
        public int key { get; set; }
        public string land { get; set; }
        public string plz { get; set; }
        public string ort { get; set; }
        public string kt { get; set; }
        public int GDENr { get; set; }
        public bool? Deleted { get; set; }
        public bool? Manuell { get; set; }
        public string gemeinde { get; set; }
        public int? Zusatzziffer { get; set; }
    }
}
