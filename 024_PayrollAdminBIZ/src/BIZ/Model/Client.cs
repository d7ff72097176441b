/*
 * Represents a tenant database entry: its Name, its Catalog, the int id of the hosting DbServer,
 * the Verantwortlicher and Stellvertreter ids, and status flags. RenderedName adds a localized
 * suffix for deactivated clients. Equality and hashing use Id when it is set, and otherwise use
 * Name, Catalog and DbServer together.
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
        /// Computed on every read. It returns Name alone, or Name followed by the resource text
        /// when Deactivated is set; a null Name then yields only the suffix.
        /// </summary>
        public string RenderedName
        {
            get
            {
                var text = Name;
                if (Deactivated)
                {
                    text += Resources.Client_RenderedName___deaktiviert_;
                }

                return text;
            }
        }

        public override string ToString() => $"Client[Id:{Id}, Name:{Name}, Catalog:{Catalog}]";

        /// <summary>
        /// With an Id here, only the Ids are compared, so two Clients with Id 7 are equal even if
        /// their names differ. Without an Id, Name, Catalog and DbServer must all match.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj != null && Id != null) return Id.Value.Equals(((Client)obj).Id);

            return obj != null
                   && Name.Equals(((Client)obj).Name)
                   && Catalog.Equals(((Client)obj).Catalog)
                   && DbServer.Equals(((Client)obj).DbServer);
        }

        /// <summary>
        /// Mirrors Equals: it returns the Id hash when an Id is set, and otherwise XORs the hashes
        /// of the three compared fields, so equal clients without an Id hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            if (Id.HasValue)
            {
                return Id.Value.GetHashCode();
            }

            return Name.GetHashCode() ^ Catalog.GetHashCode() ^ DbServer.GetHashCode();
        }
    }
}
