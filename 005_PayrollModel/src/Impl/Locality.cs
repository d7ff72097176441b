/*
 * Plain ILocality implementation with settable values and a ToString that uses German labels.
 */
using Commons;
using Payroll.Model.API;

namespace Payroll.Model.Impl
{
    public class Locality : ILocality
    {
        public int Id { get; set; }

        public string Zip { get; set; }

        public string Location { get; set; }

        public Canton? Canton { get; set; }

        public INationality Country { get; set; }

        public int? MunicipalityNr { get; set; }

        public override string ToString()
        {
            // Country is printed through its own ToString; a null Canton or Country leaves an
            // empty slot.
            return $"Ortschaft[id:{Id}, plz:{Zip}, ort:{Location},kanton:{Canton},land:{Country}]";
        }
    }
}
