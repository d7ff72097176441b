/*
 * Endpoint behavior that switches schema validation on or off per endpoint. When built with
 * enabled set to true, it hooks a SchemaValidation.SchemaValidationMessageInspector carrying the
 * supplied ValidationEventHandler into the client runtime and the dispatch runtime. When enabled
 * is false, both apply methods return at once and the endpoint runs without the inspector. WCF
 * calls the apply methods when the channel or host opens, so the behavior must be added before
 * then.
 */
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Xml.Schema;

namespace Brirelio.Elm.Transmitter.MessageInterceptor
{
    internal class SchemaValidationBehavior : IEndpointBehavior
    {
        private readonly bool _enabled;
        private readonly ValidationEventHandler _handler;

        internal SchemaValidationBehavior(bool enabled, ValidationEventHandler handler)
        {
            _enabled = enabled;
            _handler = handler;
        }

        #region IEndpointBehavior Members

        public void AddBindingParameters(ServiceEndpoint serviceEndpoint, BindingParameterCollection bindingParameters)
        { }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            if (!_enabled)
                return;

            // Each runtime gets its own inspector instance, and both share the one handler.
            var inspector = new SchemaValidation.SchemaValidationMessageInspector(_handler);

            clientRuntime.MessageInspectors.Add(inspector);
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
            if (!_enabled)
                return;

            var inspector = new SchemaValidation.SchemaValidationMessageInspector(_handler);

            endpointDispatcher.DispatchRuntime.MessageInspectors.Add(inspector);
        }

        public void Validate(ServiceEndpoint serviceEndpoint)
        { }

        #endregion IEndpointBehavior Members
    }
}
