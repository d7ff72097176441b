/*
 * Lazily builds one StructureMap container from MutationsRegistry on the first GetInstance call
 * and hands out instances from it. Dispose tears the container down and clears the configured
 * flag, so the next GetInstance call builds and configures a fresh container.
 */
using System;
using NLog;
using StructureMap;

namespace Payroll.Mutations.IOC
{
    public static class Bootstrapper
    {
        #region Private Fields

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private static Container _container;
        private static bool _isConfigured;

        #endregion Private Fields

        #region Private Methods

        private static void Configure()
        {
            Logger.Info("Start configuring IOC for Mutation package..");

            // After Dispose the container is null, so a new one is created here; otherwise the
            // existing container is configured again.
            if (_container == null)
            {
                _container = new Container();
            }

            _container.Configure(
                c =>
                {
                    c.AddRegistry<MutationsRegistry>();
                });
            _isConfigured = true;
            Logger.Info("IOC configuration finished");
        }

        #endregion Private Methods

        #region Public Methods

        public static T GetInstance<T>()
        {
            if (!_isConfigured)
            {
                Configure();
            }
            // TryGetInstance yields null when the container cannot supply T, and that case is
            // turned into an exception naming the requested type.
            var result = _container.TryGetInstance<T>();
            if (result == null)
            {
                throw new Exception($"No type {typeof(T)} found in IOC container");
            }
            return result;
        }

        public static void Dispose()
        {
            _isConfigured = false;
            _container.Dispose();
            _container = null;
        }

        #endregion Public Methods
    }
}
