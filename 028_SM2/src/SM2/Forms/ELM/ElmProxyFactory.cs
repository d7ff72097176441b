/*
 * Makes the sd/20130514 ELM proxy (010) that the withholding-tax page's older status and response
 * forms use, for the transmitter that is active in the ELM options (ElmTransmitterProvider): its
 * address and, when it has them, the client and service certificates with signed and encrypted
 * messages.
 */
using System;
using System.Net.Security;
using Brirelio.Elm.Transmitter;
using SM2.BIZ.Elm;
using SM2.BIZ.ioc;

namespace SM2.Forms.ELM
{
    internal static class ElmProxyFactory
    {
        public static ElmProxy Build()
        {
            var config = Bootstrapper.GetInstance<ElmTransmitterProvider>().GetActive()?.Config;
            if (config == null || string.IsNullOrWhiteSpace(config.Url))
                throw new Commons.Exceptions.ManagedException(Properties.Resources.ElmTransmitterAction_SendSalaryDeclaration_Keine_Antwort_vom_Server_oder_kein_Inhalt_vorhanden);

            var proxy = new ElmProxy { Uri = new Uri(config.Url) };
            if (config.ClientCertificate != null && config.ServiceCertificate != null)
            {
                proxy.ClientCertificate = config.ClientCertificate;
                proxy.ServiceCertificate = config.ServiceCertificate;
                proxy.ProtectionLevel = ProtectionLevel.EncryptAndSign;
            }
            return proxy;
        }
    }
}
