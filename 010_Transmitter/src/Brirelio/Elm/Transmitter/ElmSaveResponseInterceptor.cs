/*
 * Writes a copy of every reply the channel receives to a file when logging is on and a file name
 * exists, then passes the reply on. The name goes through ElmUtils.GetUniqueFileName at every
 * construction, including each Clone.
 */
using System.Diagnostics;
using System.ServiceModel.Channels;
using System.Xml;
using Brirelio.Elm.Transmitter.MessageInterceptor;

namespace Brirelio.Elm.Transmitter
{
    class ElmSaveResponseInterceptor : ChannelMessageInterceptor
    {
        private readonly bool LogMessages;
        private readonly string ResponseFilename;

        public ElmSaveResponseInterceptor(bool LogMessages, string ResponseFilename)
        {
            this.LogMessages = LogMessages;
            this.ResponseFilename = ElmUtils.GetUniqueFileName(ResponseFilename);
        }

        [DebuggerNonUserCode]
        public override void OnReceive(ref Message message)
        {
            System.Console.WriteLine("ElmSaveResponseInterceptor OnReceive");
            SaveMessage(ref message, ResponseFilename);
        }

        private void SaveMessage(ref Message message, string filename)
        {
            if (LogMessages && !string.IsNullOrEmpty(filename))
            {
                // A Message can be read only once, so it is buffered: one copy replaces the
                // caller's message and the other is written out.
                var buffer = message.CreateBufferedCopy(int.MaxValue);
                message = buffer.CreateMessage();
                var saveMessage = buffer.CreateMessage();
                var sw = new XmlTextWriter(filename, null);
                saveMessage.WriteMessage(sw);
                sw.Close();
            }
        }

        public override ChannelMessageInterceptor Clone()
        {
            return new ElmSaveResponseInterceptor(LogMessages, ResponseFilename);
        }
    }
}
