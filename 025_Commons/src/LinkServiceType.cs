/*
 * Defines four service kinds, 0 to 3, each with a LocalizedDescription. The default value is File,
 * and there are no aliases.
 */
namespace Commons
{
    public enum LinkServiceType
    {
       [LocalizedDescription("LinkServiceType_File", typeof(Commons.Properties.Resources))]
        File=0,
       [LocalizedDescription("LinkServiceType_Print", typeof(Commons.Properties.Resources))]
        Print=1,
       [LocalizedDescription("LinkServiceType_Mail", typeof(Commons.Properties.Resources))]
        Mail=2,
       [LocalizedDescription("LinkServiceType_EPost", typeof(Commons.Properties.Resources))]
        EPost=3
    }
}
