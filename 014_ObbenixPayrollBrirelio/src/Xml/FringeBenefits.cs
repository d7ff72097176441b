/*
 * Fringe benefit amounts as text, plus an Other entry holding text and sum.
 */
namespace Obbenix.Payroll.Brirelio.Xml
{
    public class FringeBenefits
    {
        public string FoodLodging { get; set; }
        public string CompanyCar { get; set; }
        public SortSum Other { get; set; }
    }
}
