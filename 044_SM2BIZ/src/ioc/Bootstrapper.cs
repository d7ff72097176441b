using System;
using NLog;
using SM2.BIZ.Dao;
using StructureMap;

namespace SM2.BIZ.ioc
{
    /// <summary>
    /// IOC-Container der Geschäftsschicht: liefert die DAOs und Services (konkrete Klassen werden ohne Registrierung erstellt).
    /// </summary>
    public static class Bootstrapper
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private static Container _container;

        private static void Configure()
        {
            Logger.Info("Start configuring IOC for SM2 BIZ layer..");
            _container = new Container(c =>
            {
                c.For<IConfigDao>().Use<ConfigDao>();
                c.For<Parser.IParser>().Use<Parser.Parser>();
                c.For<IOptionenDao>().Use<Optionen>();
                c.For<IVersicherungDao>().Use<VersicherungDao>();
                c.For<IFibuGateway>().Use<FibuGateway>();
                c.For<Qst2021.API.IQstModelService>().Use<Qst2021.Impl.QstModelService>();
                c.For<Model.API.IBankMasterService>().Use<BankMasterService>();
                // The main program's own connections (master DB at login, the client DB when it is loaded).
                c.For<Commons.API.Service.IConnectionProvider>().Singleton().Use(() => new Commons.DAL.ConnectionProvider());
                c.For<LicenseCache>().Singleton();
                // Update check and notifications as the admin layer (024) provides them.
                c.For<UpdateService.API.IUpdateService>().Use(() => PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<UpdateService.API.IUpdateService>());
                c.For<Commons.API.Service.INotificationsService>().Use(() => PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<Commons.API.Service.INotificationsService>());
                // The withholding-tax tariffs live in the master database (024 registers the tariff service with its connection).
                c.For<Payroll.QstTarifService.API.Service.IQstTarifService>().Use(() => PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<Payroll.QstTarifService.API.Service.IQstTarifService>());
                // The licence manager of 023, registered in 024's container (the licence check itself reads the licence there).
                c.For<Payroll.LicenseService.API.ILicenseManager>().Use(() => PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<Payroll.LicenseService.API.ILicenseManager>());
                // ELM response dialogs (030) that fetching a response shows.
                c.IncludeRegistry(new Payroll.Brirelio.Dialog.IOC.BrirelioDialogRegistry());
                // Publishing: mail and e-post options, report state store, mail service over the client's mail options,
                // report passwords with the company owner password kept encrypted in sal_config.
                c.For<Mail.ISMTPConfig>().Use<Mail.SMTPConfig>();
                c.For<Service.IEPostConfig>().Use<Service.EPostConfig>();
                c.For<Commons.API.Service.IReportStateStoreService>().Use<Service.ReportStateStoreService>();
                c.For<Payroll.EPostService.API.IEPostService>().Use<Payroll.EPostService.API.EPostService>();
                c.IncludeRegistry(new Payroll.EmailService.IOC.EmailServiceRegistry(ctx => ctx.GetInstance<Mail.ISMTPConfig>()));
                c.For<Commons.API.Service.IAppInfoService>().Use<Commons.Service.AppInfoService>();
                c.For<Commons.API.Service.IFilePwdService>().Use(ctx => NewFilePwdService(ctx));
                c.For<Payroll.ReportGenerator.Impl.FilePwdService>().Use(ctx => NewFilePwdService(ctx));
            });
            Logger.Info("IOC configuration finished");
        }

        private static Payroll.ReportGenerator.Impl.FilePwdService NewFilePwdService(IContext ctx) =>
            new Payroll.ReportGenerator.Impl.FilePwdService(() => ctx.GetInstance<IConfigDao>().GetValue(ConfigKeys.FirmaLohnblattPwdKey),
                pwd => ctx.GetInstance<IConfigDao>().SetValue(ConfigKeys.FirmaLohnblattPwdKey, pwd, DevExpress.Xpo.XpoDefault.Session));

        public static T GetInstance<T>()
        {
            if (_container == null)
                Configure();
            var instance = _container.TryGetInstance<T>() ?? (typeof(T).IsAbstract ? default : _container.GetInstance<T>());
            if (instance == null)
                throw new Exception(string.Format("No type {0} found in IOC container", typeof(T)));
            return instance;
        }

        public static void Dispose()
        {
            _container?.Dispose();
            _container = null;
        }
    }
}
