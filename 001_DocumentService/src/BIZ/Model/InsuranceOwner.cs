/*
 * Owner for one insurance's documents: kind Insurance plus its id, which lookups require and
 * compare with the stored FKOwner.
 */
using DocumentService.API.Model;

namespace DocumentService.BIZ.Model
{
    public class InsuranceOwner : DocOwnerBase
    {
        public InsuranceOwner(int insuranceId)
        {
            Owner = DocOwner.Insurance;
            Id = insuranceId;
        }

        public override string ToString() {
            return $"InsuranceOwner[{Id}]";
        }
    }
}
