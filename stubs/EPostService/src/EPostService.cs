// Stand-in for the e-post delivery service client: the outside server is not reachable from here, so every delivery ends with an error the caller records.
using System;
using System.Net.Mail;
using System.Threading.Tasks;
using Payroll.EPostService.Model;
using Payroll.Model.API;

namespace Payroll.EPostService.API
{
    public interface IEPostService
    {
        Task<DeliveryResponse> SendAsync(IEmployee employee, MailMessage mail);
    }

    public class EPostService : IEPostService
    {
        public const string NotAvailable = "The e-post service is not available in this build";

        public Task<DeliveryResponse> SendAsync(IEmployee employee, MailMessage mail)
        {
            return Task.FromException<DeliveryResponse>(new InvalidOperationException(NotAvailable));
        }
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
}
