/*
 * Internal mutable pair of street and number whose ToString shows both, for example
 * StructuredAddressLine(Main 5).
 */
using Commons.API.Model;
using NLog;

namespace Commons.Model
{
    class StructuredAddressLine : IStructuredAddressLine
    {
        public string Street { get; set; }
        public string Number { get; set; }

        public override string ToString()
        {
            return $"StructuredAddressLine({this.Street} {this.Number})";
        }
    }
}
