namespace IxtaVik;


public enum TzServerServiceCommands
{
    /// <summary>
    /// Represents the command to start a service.
    /// </summary>
    Start = 128,

    /// <summary>
    /// Represents the command to stop a service.
    /// </summary>
    Stop = 129,

    /// <summary>
    /// Represents the command to restart a service.
    /// </summary>
    Restart = 130,

    /// <summary>
    /// Represents the command to check the service is running.
    /// </summary>
    Check = 131,
}
