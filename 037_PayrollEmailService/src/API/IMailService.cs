using System.Net.Mail;
using System.Threading;
using System.Threading.Tasks;

namespace Payroll.EmailService.API
{
    public interface IMailService
    {
        /// <summary>
        /// Methode um eine Email zu versenden.
        /// </summary>
        /// <param name="mailMessage"></param>
        /// <returns></returns>
        Task<SendMailResult> SendAsync(MailMessage mailMessage, CancellationToken cancellationToken = default(CancellationToken));
    }
}
