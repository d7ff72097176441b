/*
 * Defines professional position values 1 to 10, each with a LocalizedDescription key made of the
 * enum name and the member name in Commons.Properties.Resources. There are no aliases and no
 * member 0, so default(BeruflicheStellungType) is unnamed.
 */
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
        noCadre=5,

        // Members of another version of this enum, numbered after the existing ones.
        [LocalizedDescription("BeruflicheStellungType_Arbeiter", typeof(Commons.Properties.Resources))]
        Arbeiter = 6,
        /// <summary>
        /// Values 6 to 10 continue directly from noCadre (5), so each of the numbers 1 to 10 names
        /// exactly one member, and a new member takes 11.
        /// </summary>
        [LocalizedDescription("BeruflicheStellungType_Angestellte", typeof(Commons.Properties.Resources))]
        Angestellte = 7,
        [LocalizedDescription("BeruflicheStellungType_Lehrling", typeof(Commons.Properties.Resources))]
        Lehrling = 8,
        [LocalizedDescription("BeruflicheStellungType_Heimarbeiter", typeof(Commons.Properties.Resources))]
        Heimarbeiter = 9,
        [LocalizedDescription("BeruflicheStellungType_AngestellterImmobilienmakler", typeof(Commons.Properties.Resources))]
        AngestellterImmobilienmakler = 10
    }
}
