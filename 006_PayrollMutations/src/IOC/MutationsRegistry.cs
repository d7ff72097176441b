/*
 * Registers every ICommandHandler implementation found in the calling assembly and in the assembly
 * that defines ICommandHandler, plus a CommandHandlerProvider built from the resolution context.
 */
using Commons.API.Service;
using NLog;
using Payroll.Mutations.Handlers;
using StructureMap;

namespace Payroll.Mutations.IOC
{
    public class MutationsRegistry : Registry
    {
        #region Private Fields

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        #endregion Private Fields

        #region Public Constructors

        public MutationsRegistry()
        {
            Logger.Debug("Scanning MutationsRegistry");
            Scan(
                a =>
                {
                    a.TheCallingAssembly();
                    a.AssemblyContainingType<ICommandHandler>();
                    a.AddAllTypesOf<ICommandHandler>();
                });

            // The factory passes the StructureMap context so that the provider's constructor can
            // resolve all registered handlers when it is created.
            For<CommandHandlerProvider>().Use<CommandHandlerProvider>(x => new CommandHandlerProvider(x));
            Logger.Debug("MutationsRegistry successfully scanned");
        }

        #endregion Public Constructors
    }
}
