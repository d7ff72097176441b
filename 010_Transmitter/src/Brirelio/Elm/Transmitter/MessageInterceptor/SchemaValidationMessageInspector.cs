/*
 * Message inspector that validates the body of each request and reply with the XML schemas the
 * body names (xsi:schemaLocation or inline schemas); problems go to the given
 * ValidationEventHandler, or throw XmlSchemaValidationException when no handler is given.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.Xml;
using System.Xml.Schema;

namespace Brirelio.Elm.Transmitter.MessageInterceptor.SchemaValidation
{
    internal class SchemaValidationMessageInspector : IClientMessageInspector, IDispatchMessageInspector
    {
        private readonly ValidationEventHandler _handler;

        public SchemaValidationMessageInspector(ValidationEventHandler handler)
        {
            _handler = handler;
        }

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            Validate(ref request);
            return null;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            Validate(ref reply);
        }

        public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
        {
            Validate(ref request);
            return null;
        }

        public void BeforeSendReply(ref Message reply, object correlationState)
        {
            Validate(ref reply);
        }

        private void Validate(ref Message message)
        {
            if (message == null || message.IsEmpty || message.IsFault)
                return;

            // A message can be read once: validate one buffered copy, pass on another.
            var buffer = message.CreateBufferedCopy(int.MaxValue);
            message = buffer.CreateMessage();

            var settings = new XmlReaderSettings
            {
                ValidationType = ValidationType.Schema,
                ValidationFlags = XmlSchemaValidationFlags.ProcessSchemaLocation | XmlSchemaValidationFlags.ProcessInlineSchema
            };
            if (_handler != null)
                settings.ValidationEventHandler += _handler;

            using (var body = buffer.CreateMessage().GetReaderAtBodyContents())
            using (var reader = XmlReader.Create(body, settings))
            {
                while (reader.Read())
                {
                }
            }
        }
    }
}
