namespace Commons
{
    using DevExpress.Xpo;
    public enum Konfession
    {
        [LocalizedDescription("Konfession_romanCatholic", typeof(Commons.Properties.Resources))]
        romanCatholic =2,
        [LocalizedDescription("Konfession_christianCatholic", typeof(Commons.Properties.Resources))]
        christianCatholic=3,
        [LocalizedDescription("Konfession_reformedEvangelical", typeof(Commons.Properties.Resources))]
        reformedEvangelical=4,
        [LocalizedDescription("Konfession_jewishCommunity", typeof(Commons.Properties.Resources))]
        jewishCommunity=20,
        [LocalizedDescription("Konfession_otherOrNone", typeof(Commons.Properties.Resources))]
        otherOrNone=30,

        // Members of another version of this enum, numbered after the existing ones.
        [LocalizedDescription("Konfession_Catholic", typeof(Commons.Properties.Resources))]
        Catholic = 31,

        // Other names callers use for the same values.
        Evangelical = reformedEvangelical, Roman = romanCatholic, Christian = christianCatholic
    }
}
