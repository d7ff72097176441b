/*
 * Endpoint behavior that sets the protection level (None, Sign, EncryptAndSign) that the message
 * security asks for on the contract and every operation of the endpoint.
 */
using System.Net.Security;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace Brirelio.Elm.Transmitter.MessageInterceptor
{
    internal class ProtectionLevelBehavior : IEndpointBehavior
    {
        private readonly ProtectionLevel _level;

        public ProtectionLevelBehavior(ProtectionLevel level)
        {
            _level = level;
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
            endpoint.Contract.ProtectionLevel = _level;
            foreach (var operation in endpoint.Contract.Operations)
                operation.ProtectionLevel = _level;
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }
}
