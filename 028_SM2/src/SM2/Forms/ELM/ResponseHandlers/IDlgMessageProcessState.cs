
/*
 * Gives a read-only view of a message dialog's process: finished, success, user-cancel and error
 * flags, the error text in Errors, and whether answers exist.
 */
namespace SM2.Forms.ELM.ResponseHandlers
{
    interface IDlgMessageProcessState
    {
        bool                              IsFinished            { get; }
        bool                              IsSuccessful          { get; }
        bool                              CanceledByUser        { get; }
        bool                              IsError               { get; }
        string                            Errors                { get; }
        bool                              HasAnswers            { get; }
    }
}
