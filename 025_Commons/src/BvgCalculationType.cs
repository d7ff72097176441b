/*
 * Defines two calculation modes, 0 and 1, each with a LocalizedDescription; the default value is
 * VORAUSSICHTLICH.
 */
namespace Commons
{
    public enum BvgCalculationType
    {
        [LocalizedDescription("BvgCalculationType_VORAUSSICHTLICH", typeof(Commons.Properties.Resources))]
        VORAUSSICHTLICH = 0,
        [LocalizedDescription("BvgCalculationType_RÜCKWIRKEND", typeof(Commons.Properties.Resources))]
        RÜCKWIRKEND = 1
    }
}
