namespace SM2.BIZ
{
    public static partial class ConfigKeys
    {
        /// <summary>The name of the ELM transmitter chosen in the ELM options.</summary>
        public const string ElmTransmitter = nameof(ElmTransmitter);
    }
}
