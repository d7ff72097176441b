using System.Collections.Generic;
using Payroll.EPostService.API;
using Payroll.Model.API;

namespace SM2.BIZ.Service
{
    /// <summary>
    /// The client's e-post options (sal_config keys EPost*): the account, the tenant (company) it sends for, the
    /// preferred delivery channels (Payroll.EPostService.Model.DeliveryChannelUsage) and the letter settings.
    /// </summary>
    public interface IEPostConfig : IEPostRestConfiguration
    {
        bool IsActive { get; set; }
        string CompanyId { get; set; }
        string CompanyName { get; set; }
        List<int> DeliveryChannelPreferences { get; set; }
        string CostCenter { get; set; }
        string Sendername { get; set; }
        bool ForcedOnboarding { get; set; }
        bool Duplex { get; set; }
        int EnvelopeSize { get; set; }
        int Postage { get; set; }
        int WindowLocation { get; set; }

        /// <summary>The sender address printed on the letters (the company's address; not stored).</summary>
        IAddress CompanyAddress { get; set; }

        /// <summary>The options as configuration keys and values, as they are stored.</summary>
        List<KeyValuePair<string, string>> Items { get; }
    }
}
