/*
 * Flat snapshot of a client for reactivation, copying values from the client and server together
 * with the chosen salary cycle, so the model keeps no reference to the source objects.
 */
using System;
using Commons.API.Model;
using PayrollAdminBIZ.API.Model;

namespace PayrollAdminUI.Model
{
    public class ReactivateClientModel
    {
        #region Construction & Initialization

        public ReactivateClientModel() { }

        public ReactivateClientModel(IClient client, IDbServer server, int salaryCycleId, DateTime salaryCycleDate)
        {
            // A client whose Id has no value gets -1 here, so -1 marks a missing id.
            ClientId = client.Id.GetValueOrDefault(-1);
            Name = client.Name;
            Catalog = client.Catalog;
            // Only the server's name is kept, not the server object.
            Server = server.Name;
            CompanyId = client.CompanyId;
            SalaryCycleId = salaryCycleId;
            SalaryCycleDate = salaryCycleDate;
        }

        #endregion Construction & Initialization

        #region Public properties

        public int ClientId { get; set; }

        public string Name { get; set; }

        public string Catalog { get; set; }

        public string Server { get; set; }

        public int CompanyId { get; set; }

        public int SalaryCycleId { get; set; }

        public DateTime SalaryCycleDate { get; set; }

        #endregion Public properties
    }
}
