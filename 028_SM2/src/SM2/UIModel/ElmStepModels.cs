/*
 * Models of the ELM wizards (monthly, yearly and BVG declaration): the ELM model's input
 * parameters, declaration XML and generated reports, plus what only one wizard carries.
 */
namespace SM2.UIModel
{
    public class ElmMonthlyModel : ElmModel
    {
        /// <summary>Key of the salary run whose month is declared (sal_firmaLohnlaeufe.key_Lohnlauf).</summary>
        public int SalaryCycle { get; set; }
    }

    public class ElmYearlyModel : ElmModel
    {
    }

    public class ElmBvgModel : ElmModel
    {
        /// <summary>Set once the BVG values of the chosen date have been calculated.</summary>
        public bool IsCalculated { get; set; }
    }
}
