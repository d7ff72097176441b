namespace Commons
{
    public enum ELMTransmissionType
    {
        [LocalizedDescription("ELMTransmissionType_YEARLY", typeof(Commons.Properties.Resources))]
        YEARLY = 0,
        [LocalizedDescription("ELMTransmissionType_MONTHLY", typeof(Commons.Properties.Resources))]
        MONTHLY = 1,
        [LocalizedDescription("ELMTransmissionType_BVG", typeof(Commons.Properties.Resources))]
        BVG = 2,
        [LocalizedDescription("ELMTransmissionType_TAXCERT_REPL", typeof(Commons.Properties.Resources))]
        TAXCERT_REPL = 3,
        [LocalizedDescription("ELMTransmissionType_IO", typeof(Commons.Properties.Resources))]
        IO = 4
    }
}
