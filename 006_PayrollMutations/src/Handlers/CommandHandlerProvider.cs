/*
 * Indexes every ICommandHandler the container supplies by its CommandType string and returns the
 * handler for a requested type, throwing KeyNotFoundException with a formatted message when none
 * matches.
 */
using System.Collections.Generic;
using System.Linq;
using Commons.API.Service;
using Commons.Exceptions;
using Commons.Properties;
using StructureMap;

namespace Payroll.Mutations.Handlers
{
    public class CommandHandlerProvider
    {
        #region Private Fields

        private readonly Dictionary<string, ICommandHandler> _repo;

        #endregion Private Fields

        #region Public Constructors

        public CommandHandlerProvider(IContext ctx)
        {
            // ToDictionary throws if two handlers report the same CommandType; the key is the
            // handler's own type name, not the command's.
            _repo = ctx.GetAllInstances<ICommandHandler>().ToDictionary(x => x.CommandType);
        }

        #endregion Public Constructors

        #region Public Methods

        public ICommandHandler GetHandler(string commandType)
        {
            if (_repo.TryGetValue(commandType, out ICommandHandler handler))
            {
                return handler;
            }
            throw new KeyNotFoundException(
                string.Format(Resources.CommandHandlerProvider_GetHandler_Handler_für_Befehl__0__nicht_gefunden, commandType));
        }

        #endregion Public Methods
    }
}
