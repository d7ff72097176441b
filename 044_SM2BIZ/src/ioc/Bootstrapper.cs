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
                c.For<Commons.API.Service.IConnectionProvider>().Singleton().Use(() => new Commons.DAL.ConnectionProvider());
                c.For<LicenseCache>().Singleton();
                c.For<IOptionenDao>().Use<Optionen>();
                c.For<UpdateService.API.IUpdateService>().Use(() => PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<UpdateService.API.IUpdateService>());
                c.For<Commons.API.Service.INotificationsService>().Use(() => PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<Commons.API.Service.INotificationsService>());
            });
            Logger.Info("IOC configuration finished");
        }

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
