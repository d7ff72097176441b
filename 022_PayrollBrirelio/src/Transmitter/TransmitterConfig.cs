/*
 * Holds the settings a transmitter is built from: endpoint URL, client, service and UID
 * certificates, archiver and an environment number. The setters are protected, so a subclass fills
 * in the values, and the transmitter's constructor reads them.
 */
using System.Security.Cryptography.X509Certificates;
using Payroll.Brirelio.API;

namespace Payroll.Brirelio.Transmitter
{
    public class TransmitterConfig
    {
        /// <summary>
        /// Copied into the transmitter's Environment property.
        /// </summary>
        public int Typ { get; protected set; }

        /// <summary>
        /// Beschriftung
        /// </summary>
        public string Name { get; protected set; }

        public string Url { get; protected set; }

        /// <summary>
        /// Das Clientzertifikat
        /// </summary>
        public X509Certificate2 ClientCertificate { get; protected set; }

        /// <summary>
        /// Das Servicezertifikat
        /// </summary>
        public X509Certificate2 ServiceCertificate { get; protected set; }

        public X509Certificate2 UidCertificate { get; protected set; }

        public IElmDataArchiver Archiver { get; protected set; }
    }
}
