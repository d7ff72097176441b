/*
 * Lists three importer states with implicit values 0 to 2, so the default is START.
 */
namespace IxtaVik
{
    public enum TzImporterState
    {
        START,
        PROCESS,
        STOP
    }
}
