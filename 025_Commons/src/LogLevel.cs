/*
 * Two implicitly numbered levels: Debug is 0 and Event is 1.
 */
namespace Commons
{
    public enum LogLevel
    { 
        Debug,
        Event
    }
}
