/*
 * Postal place record whose ToString shows only Id, Plz and Ort.
 */
namespace Payroll.Model
{
    public class OrtModel
    {
        public override string ToString()
        {
            return $"OrtModel[Id:{Id}, Plz:{Plz}, Ort:{Ort}]";
        }

        public int Id { get; set; }
        public string Plz { get; set; }
        public string Ort { get; set; }
        public int GDENr { get; set; }
        public string Gemeinde { get; set; }
        public string Kt { get; set; }
        public string Land { get; set; }
        public int? FK_Kanton { get; set; }
        public int? Zusatzziffer { get; set; }
        /// <summary>
        /// Manuell and Deleted are plain bools here, while PlzOrtStruct holds the same fields as
        /// bool?, so a null there needs a chosen default when copied across.
        /// </summary>
        public bool Manuell { get; set; }
        public bool Deleted { get; set; }
    }
}
