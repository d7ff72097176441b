namespace Commons.API.Common
{
    public enum CheckStatus
    {
        NOT_PROCESSED = -1,
        OK = 0,
        NOK = 1,

        // the names the year-end posting step uses for the same results
        Success = OK, Error = NOK
    }

    public interface ICheckItem
    {
        CheckStatus Check();

        string Text { get; set; }

        bool Optional { get; }
    }
}
