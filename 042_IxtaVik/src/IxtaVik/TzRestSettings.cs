/*
 * Serializable REST endpoint settings, with address, ports and server instance defaulting from
 * TzTypesSettings, HTTPS on, an empty certificate thumbprint and zero restart delay.
 */
using System;
namespace IxtaVik
{
    [Serializable]
    public class TzRestSettings : IXmlSettings
    {
        public TzRestSettings()
        {
        }

        public string Address = TzTypesSettings.RestAddress;

        public ushort Port = TzTypesSettings.RestApiPort;

        public ushort ServerPort = TzTypesSettings.ServerPort;

        public bool HTTPS = true;

        public string ServerInstance = TzTypesSettings.ServerInstance;

        public string CertThumbprint = string.Empty;
        public int RestartDelay = 0;

        public bool HOST_WEB_APP = false;
    }
}
