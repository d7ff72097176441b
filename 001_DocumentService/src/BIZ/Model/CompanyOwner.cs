/*
 * Company owner: sets kind Company and leaves Id null, so company lookups filter by kind alone.
 */
using DocumentService.API.Model;

namespace DocumentService.BIZ.Model
{
    public class CompanyOwner : DocOwnerBase {
        public CompanyOwner()   
        {
            Owner = DocOwner.Company;
        }

        public override string ToString() {
            return "CompanyOwner[]";
        }
    }
}
