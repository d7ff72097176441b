/*
 * Declares a model class whose only member is a parameterless constructor.
 */
using SM2.BIZ;
using SM2.BIZ.Model;

namespace SM2.UIModel
{
    class LohnlaufPlanungModel
    {
        public LohnlaufPlanungModel()
        {

        }
    }
}
