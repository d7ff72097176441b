namespace CommonsUI.Stepper;

/// <summary>
/// This enum represents the strategy used by the stepper to load defaulted data.
/// </summary>
public enum LoadStrategy
{
    /// <summary>
    /// This strategy indicates that the stepper will load all data from the first page going forward to the last step.
    /// </summary>
    FIRSTPAGE,

    /// <summary>
    /// This strategy indicates that the stepper will load all data from the last stored page going forward to the last step.
    /// </summary>
    LAST_STORED_PAGE,

    /// <summary>Opens the first page (the name the year-end stepper uses).</summary>
    FirstPageOnly = FIRSTPAGE
}
