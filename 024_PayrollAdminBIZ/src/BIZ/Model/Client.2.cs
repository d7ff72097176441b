/*
 * Represents a client record with audit fields, its Catalog, a DbServer id and flags for
 * deactivation and template status. RenderedName builds a display name. Equals and GetHashCode
 * identify a client by Id once it has one, or else by Name, Catalog and DbServer together.
 */
using System;
using Commons.API.Model;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.Properties;

namespace PayrollAdminBIZ.BIZ.Model
{
    public class Client : IClient
    {
        public int? Id { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public int? CreatedBy { get; set; }
        public int? UpdatedBy { get; set; }
        public string Name { get; set; }
        public string Catalog { get; set; }
        public int DbServer { get; set; }
        public int? Verantwortlicher { get; set; }
        public int? Stellvertreter { get; set; }
        public bool Deactivated { get; set; }
        public bool Vorlage { get; set; }
        public double Version { get; set; }
        public bool HasToBeMigrated { get; set; }

        public int ActiveEmployeesCount { get; set; }
        public int CompanyId { get; set; }

        /// <summary>
        /// Appends the localized deactivated suffix from the resources only when Deactivated is
        /// true; a null Name then yields just the suffix.
        /// </summary>
        public string RenderedName
        {
            get
            {
                var result = Name;
                if (Deactivated)
                {
                    result += Resources.Client_RenderedName___deaktiviert_;
                }

                return result;
            }
        }

        public override string ToString()
        {
            return $"Client[Id:{Id}, Name:{Name}, Catalog:{Catalog}]";
        }

        /// <summary>
        /// A non-null obj must be a Client, because the cast throws InvalidCastException otherwise.
        /// When this Id is set, a null Id on the other client compares unequal. When this Id is
        /// null, a null Name or Catalog throws.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj != null)
            {
                if (Id != null)
                {
                    return Id.Value.Equals(((Client)obj).Id);
                }
                
                return Name.Equals(((Client)obj).Name) && Catalog.Equals(((Client)obj).Catalog) &&
                       DbServer.Equals(((Client)obj).DbServer);
            }

            return false;
        }

        /// <summary>
        /// Matches Equals: an Id of 7 hashes to 7, and without an Id the hashes of the three fields
        /// are combined with XOR.
        /// </summary>
        public override int GetHashCode()
        {
            if (Id != null)
            {
                return Id.Value.GetHashCode();
            }
            else
            {
                return Name.GetHashCode() ^ Catalog.GetHashCode() ^ DbServer.GetHashCode();
            }
        }
    }
}
