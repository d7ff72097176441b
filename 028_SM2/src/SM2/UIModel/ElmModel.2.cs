/*
 * Declares ElmModel with only an empty parameterless constructor and no members.
 */
namespace SM2.UIModel
{
    public class ElmModel
    {
        public ElmModel()
        {

        }
    }

}
