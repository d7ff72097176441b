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
        IO = 4,
        // The names of the ELM screens: the monthly and yearly declaration, entries/exits and the BVG wizard,
        // which first builds a simulation of its declaration and then sends it.
        Declaration = MONTHLY, Create = YEARLY, XML79 = IO, BVG_MELDUNG = BVG, ProductiveTransmission = BVG,
        [LocalizedDescription("ELMTransmissionType_BVG", typeof(Commons.Properties.Resources))]
        SimulationTransmission = 5
    }
}
