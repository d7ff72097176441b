/*
 * Shared settable storage for an owner's kind and optional id.
 */
using DocumentService.API.Model;

namespace DocumentService.BIZ.Model
{
    public abstract class DocOwnerBase : IDocOwner {
        public  DocOwner Owner { get; set; }
        public int? Id { get; set; }
    }
     
}
