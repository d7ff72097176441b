/*
 * Base of the message interceptors: a binding element (InterceptingBindingElement) hands each
 * outgoing request to OnSend and each reply to OnReceive; both may replace the message.
 */
using System.ServiceModel.Channels;

namespace Brirelio.Elm.Transmitter.MessageInterceptor
{
    public abstract class ChannelMessageInterceptor
    {
        public virtual void OnSend(ref Message message)
        {
        }

        public virtual void OnReceive(ref Message message)
        {
        }

        /// <summary>Each channel gets its own copy.</summary>
        public abstract ChannelMessageInterceptor Clone();
    }
}
