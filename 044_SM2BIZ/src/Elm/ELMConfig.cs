using Payroll.Brirelio.Transmitter;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;

namespace SM2.BIZ
{
    /// <summary>
    /// The ELM options of the client: the transmitter chosen on the ELM options page (sal_config
    /// <see cref="ConfigKeys.ElmTransmitter"/>, which <see cref="Elm.ElmTransmitterProvider.GetActive"/> reads) and the
    /// request ids of the declarations the ELM dialogs send.
    /// </summary>
    public class ELMConfig
    {
        /// <summary>A new request id (ten letters A-Z, as the transmitter makes them) for one declaration.</summary>
        public static string GetReqID() => Payroll.Brirelio.Common.Utils.GetRandomRequestID();

        /// <summary>Stores the transmitter <paramref name="config"/> names as the active one; null keeps the stored one.</summary>
        public void SetTransmitterConfigActive(TransmitterConfig config)
        {
            if (config == null)
                return;
            Bootstrapper.GetInstance<IConfigDao>().SetValue(ConfigKeys.ElmTransmitter, config.Name);
        }
    }
}
