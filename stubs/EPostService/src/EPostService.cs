// Stand-in for the e-post delivery service client: the outside server is not reachable from here, so every delivery and
// every tenant lookup ends with an error the caller records or shows.
using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.Threading;
using System.Threading.Tasks;
using Payroll.EPostService.Model;
using Payroll.Model.API;

namespace Payroll.EPostService.API
{
    public interface IEPostService
    {
        /// <summary>The account and service address the calls go to (the client's e-post options).</summary>
        IEPostRestConfiguration Configuration { get; set; }

        Task<DeliveryResponse> SendAsync(IEmployee employee, MailMessage mail);

        /// <summary>The tenants (companies) the account may send for.</summary>
        Task<List<Tenant>> GetTenantsAsync(CancellationToken cancellationToken);
    }

    /// <summary>Where and as whom the e-post service is called.</summary>
    public interface IEPostRestConfiguration
    {
        string Host { get; }
        string Username { get; set; }
        string Password { get; set; }
        string TenantId { get; set; }
    }

    public class EPostService : IEPostService
    {
        public const string NotAvailable = "The e-post service is not available in this build";

        public IEPostRestConfiguration Configuration { get; set; }

        public Task<DeliveryResponse> SendAsync(IEmployee employee, MailMessage mail)
        {
            return Task.FromException<DeliveryResponse>(new InvalidOperationException(Message()));
        }

        public Task<List<Tenant>> GetTenantsAsync(CancellationToken cancellationToken)
        {
            return Task.FromException<List<Tenant>>(new InvalidOperationException(Message()));
        }

        private string Message() => Configuration?.Host == null ? NotAvailable : NotAvailable + " (" + Configuration.Host + ")";
    }
}

namespace Payroll.EPostService.Model
{
    // Answer of the service to a delivery: the id under which it keeps the letter.
    public class DeliveryResponse
    {
        public string Id { get; set; }
    }

    // Delivery channel numbers as the options screen stores them in the preferences (DIGITAL = the e-post mailbox).
    public static class DeliveryChannel
    {
        public const int ePostMailBox = 0;
    }

    // The delivery channels the options screen offers: the e-post mailbox (digital) and the letter (physical).
    public enum DeliveryChannelUsage
    {
        Digital = DeliveryChannel.ePostMailBox,
        Physical = 1
    }

    // A company the e-post account may send for.
    public class Tenant
    {
        public string Tenant_id { get; set; }
        public long Company_id { get; set; }
        public string Company_name { get; set; }

        public override bool Equals(object obj) => obj is Tenant other && other.Tenant_id == Tenant_id && other.Company_id == Company_id;

        public override int GetHashCode() => (Tenant_id ?? string.Empty).GetHashCode() ^ Company_id.GetHashCode();
    }
}
