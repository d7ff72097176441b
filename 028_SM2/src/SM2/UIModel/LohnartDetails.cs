/*
 * Carries a wage type's id and name together with its amount, rate and unit values.
 */
namespace SM2.UIModel
{
    public class LohnartDetails
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public double Value { get; set; }
        public double Ansatz { get; set; }
        public double Einheit { get; set; }
    }
}
