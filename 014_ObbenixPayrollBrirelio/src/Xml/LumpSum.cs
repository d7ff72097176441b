/*
 * Lump-sum expenses. Representation and Car are written only when IsNumericNotNullAndNotZero
 * accepts them, while Other is written whenever it is not null.
 */
namespace Obbenix.Payroll.Brirelio.Xml
{
    public class LumpSum
    {
        public string Representation { get; set; }
        public bool ShouldSerializeRepresentation() { return Representation.IsNumericNotNullAndNotZero(); }
        public string Car { get; set; }
        public bool ShouldSerializeCar() { return Car.IsNumericNotNullAndNotZero(); }
        public SortSum Other { get; set; }
    }
}
