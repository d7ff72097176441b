/*
 * Flattens a client, its database server and a chosen salary cycle into one record of plain
 * settable values, so later code reads these fields and does not need the source objects.
 */
using System;
using Commons.API.Model;
using PayrollAdminBIZ.API.Model;

namespace PayrollAdminUI.Model
{
    public class ReactivateClientModel
    {
        public ReactivateClientModel()
        {
        }

        public ReactivateClientModel(IClient client, IDbServer server, int salaryCycleId, DateTime salaryCycleDate)
        {
            // A client without an Id gets -1 here; a null client or server throws at the first
            // member access.
            ClientId = client.Id ?? -1;
            Name = client.Name;
            Catalog = client.Catalog;
            Server = server.Name;
            CompanyId = client.CompanyId;

            SalaryCycleId = salaryCycleId;
            SalaryCycleDate = salaryCycleDate;
        }

        public int ClientId { get; set; }
        public string Name { get; set; }
        public string Catalog { get; set; }
        public string Server { get; set; }
        public int CompanyId { get; set; }

        public int SalaryCycleId { get; set; }
        public DateTime SalaryCycleDate { get; set; }
    }
}
