/*
 * Selects whether a stepper opens at the first page or the last stored page.
 */
namespace CommonsUI.Stepper
{
    public enum LoadStrategy
    {
        FIRSTPAGE,
        LAST_STORED_PAGE
    }
}
