namespace Commons
{
    public enum BeruflicheStellungType
    {
        [LocalizedDescription("BeruflicheStellungType_highestCadre", typeof(Commons.Properties.Resources))]  
        highestCadre=1,
        [LocalizedDescription("BeruflicheStellungType_middleCadre", typeof(Commons.Properties.Resources))]  
        middleCadre=2,
        [LocalizedDescription("BeruflicheStellungType_lowerCadre", typeof(Commons.Properties.Resources))]  
        lowerCadre=3,
        [LocalizedDescription("BeruflicheStellungType_lowestCadre", typeof(Commons.Properties.Resources))]  
        lowestCadre=4,
        [LocalizedDescription("BeruflicheStellungType_noCadre", typeof(Commons.Properties.Resources))]  
        noCadre=5
    }
}
