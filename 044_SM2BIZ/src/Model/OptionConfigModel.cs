using System.Collections.Generic;
using System.Linq;
using Commons;
using Payroll.Model.Impl;

namespace SM2.BIZ.Model
{
    /// <summary>
    /// What the option pages edit together: the client's options (sal_optionen), its configuration
    /// values (sal_config) and the publishing profiles of the salary sheets and certificates.
    /// </summary>
    public class OptionConfigModel
    {
        public OptionConfigModel(Optionen.OptionenStru optionen, ConfigurationModel configuration, PublishingProfileModel publishingProfile = null)
        {
            Optionen = optionen;
            Configuration = configuration;
            PublishingProfile = publishingProfile ?? new PublishingProfileModel();
        }

        /// <summary>The options; a field, so that the pages can set the members of the struct in place.</summary>
        public Optionen.OptionenStru Optionen;

        /// <summary>Which report type's mail templates the e-mail template page edits.</summary>
        public ReportDataType ReportDataType { get; set; }

        public ConfigurationModel Configuration { get; }

        public PublishingProfileModel PublishingProfile { get; }
    }

    /// <summary>The configuration values (sal_config rows) of the client.</summary>
    public class ConfigurationModel
    {
        public List<ConfigModel> Configuration { get; set; } = new List<ConfigModel>();
    }

    /// <summary>A configuration value (a sal_config row).</summary>
    public class ConfigModel
    {
        public string Key { get; set; }

        public string Value { get; set; }
    }

    /// <summary>
    /// The publishing profiles (one per report and channel): where salary sheets and certificates go
    /// when they are published to a file, a printer, by mail or by e-post.
    /// </summary>
    public class PublishingProfileModel
    {
        public List<PublishingProfile> PublishingProfiles { get; set; } = new List<PublishingProfile>();

        public ReportPublishingProfiles SalarySheetProfile => new ReportPublishingProfiles(this, ReportLinkedServiceType.SalarySheet);

        public ReportPublishingProfiles SalaryCertificateProfile => new ReportPublishingProfiles(this, ReportLinkedServiceType.SalaryCertificate);

        /// <summary>The profile of the report and channel; a new one (added to the list) when there is none yet.</summary>
        internal PublishingProfile Get(ReportLinkedServiceType reportType, LinkServiceType channel)
        {
            var profile = PublishingProfiles.FirstOrDefault(x => x.ReportType == (int)reportType && x.PublishingType == (int)channel);
            if (profile == null)
            {
                profile = new PublishingProfile { ReportType = (int)reportType, PublishingType = (int)channel };
                PublishingProfiles.Add(profile);
            }

            return profile;
        }
    }

    /// <summary>The four channel profiles of one report type.</summary>
    public class ReportPublishingProfiles
    {
        private readonly PublishingProfileModel _model;
        private readonly ReportLinkedServiceType _reportType;

        internal ReportPublishingProfiles(PublishingProfileModel model, ReportLinkedServiceType reportType)
        {
            _model = model;
            _reportType = reportType;
        }

        public PublishingProfile FileProfile => _model.Get(_reportType, LinkServiceType.File);

        public PublishingProfile PrinterProfile => _model.Get(_reportType, LinkServiceType.Print);

        public PublishingProfile MailProfile => _model.Get(_reportType, LinkServiceType.Mail);

        public PublishingProfile EPostProfile => _model.Get(_reportType, LinkServiceType.EPost);
    }
}
