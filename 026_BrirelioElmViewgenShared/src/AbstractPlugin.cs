using System;
using System.IO;
using System.Reflection;

namespace Brirelio.Elm.Viewgen.Shared
{
    public abstract class AbstractPlugin : IPlugin
    {
        /// <summary>
        /// Die Variable writer soll von allen "Kindern" von dieser Klasse verwendet werden. 
        /// Wenn man den Text im InvokeTypen ausgeben will, wird immer auf die hier definierte Variable geprinted werden.
        /// </summary>
        protected TextWriter writer = Console.Out;

        public abstract string GetName();

        public abstract string GetUsageString();


        public abstract Version GetSupportedVersion();


        public string GetVersion()
        {
            return Utils.GetVersionFromAssembly(Assembly.GetExecutingAssembly());
        }

        public abstract void Invoke(ViewgenDocument vd, string[] args);

        public abstract void Invoke(ViewgenDocument vd, string[] args, Stream outputStream);

        public void SetTextWriter(TextWriter textWriter)
        {
            writer = textWriter;
        }
    }
}
