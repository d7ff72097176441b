using System.Collections.Generic;
using Commons;
using SM2.BIZ.Mail;

namespace SM2.BIZ.Service
{
    /// <summary>
    /// The channels salary sheets and certificates can be published on: file and printer always, mail when the mail
    /// options are active, e-post when the e-post options are active.
    /// </summary>
    public class ReportPublishServiceProvider
    {
        private readonly ISMTPConfig _smtpConfig;
        private readonly IEPostConfig _ePostConfig;

        public ReportPublishServiceProvider(ISMTPConfig smtpConfig, IEPostConfig ePostConfig)
        {
            _smtpConfig = smtpConfig;
            _ePostConfig = ePostConfig;
        }

        public List<LinkServiceType> Get()
        {
            var list = new List<LinkServiceType> { LinkServiceType.File, LinkServiceType.Print };
            if (_smtpConfig.IsActive)
            {
                list.Add(LinkServiceType.Mail);
            }

            if (_ePostConfig.IsActive)
            {
                list.Add(LinkServiceType.EPost);
            }

            return list;
        }
    }
}
