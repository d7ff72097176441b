/*
 * Carries the id of the salary cycle to work on.
 */
namespace SM2.Forms.SalaryCycleFix.Model
{
    public class SalaryFixModel
    {
        public int SalaryCycleId { get; set; }
    }
}
