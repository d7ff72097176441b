/*
 * Writes outgoing and incoming messages to files when logging is on, and stops sending when the
 * client is offline. Both switches and both file names are fixed at construction and carried into
 * every clone.
 */
using System.ServiceModel.Channels;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Diagnostics;
using Brirelio.Elm.Transmitter;
using Brirelio.Elm.Transmitter.MessageInterceptor;
using Brirelio.Elm.Transmitter.SecurityExtended;

namespace Brirelio.Elm.Transmitter
{
    internal class ElmMessageStoreInterceptor : ChannelMessageInterceptor
    {
        /// <summary>
        /// When false, OnSend throws after any logging, so the request is never passed on.
        /// </summary>
        private readonly bool _online;

        private readonly bool _logMessages;

        private readonly string _requestFilename;

        private readonly string _responseFilename;
        
        /// <summary>
        /// Init a new instance of the <see cref="ElmMessageStoreInterceptor"/>.
        /// </summary>
        /// <param name="online"></param>
        /// <param name="logMessages"></param>
        /// <param name="requestFilename"></param>
        /// <param name="responseFilename"></param>
        public ElmMessageStoreInterceptor(bool online,
            bool logMessages, string requestFilename, string responseFilename)
        {
            _online = online;
            _logMessages = logMessages;
            _requestFilename = requestFilename;
            _responseFilename = responseFilename;
        }

        public override ChannelMessageInterceptor Clone()
        {
            return new ElmMessageStoreInterceptor(_online, _logMessages, _requestFilename, _responseFilename);
        }
        
        /// <summary>
        /// Store the outgoing message to the client on a file and send the message if online
        /// </summary>
        /// <param name="message"></param>
        /// <exception cref="OfflineException"></exception> the ELM is configured to OFFLINE.
        [DebuggerNonUserCode()]
        public override void OnSend(ref Message message)
        {
            // Saving needs logging switched on and a non-empty file name; a null or empty name
            // skips it silently. The message goes by ref because SaveMessage may hand back a
            // replacement for the one it read.
            if (_logMessages && !string.IsNullOrEmpty(_requestFilename))
            {
                SecurityUtils.SaveMessage(ref message, _requestFilename);
            }

            // This check comes after saving, so in offline mode the request is still written to
            // the request file before OfflineException stops the send.
            if (!_online)
                throw new OfflineException("Offline mode. Abort sending.");
        }

        /// <summary>
        /// Store the incoming messages for the client 
        /// </summary>
        /// <param name="message"></param>
        [DebuggerNonUserCode()]
        public override void OnReceive(ref Message message)
        {
            // Uses the same conditions as for requests but with the response file name; nothing is
            // blocked on this path.
            if (_logMessages && !string.IsNullOrEmpty(_responseFilename))
            {
                SecurityUtils.SaveMessage(ref message, _responseFilename);
            }
        }
    }
}
