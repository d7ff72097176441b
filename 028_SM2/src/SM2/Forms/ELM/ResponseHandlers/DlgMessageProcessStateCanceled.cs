/*
 * State preset as canceled by the user, which makes IsFinished true.
 */
namespace SM2.Forms.ELM.ResponseHandlers
{
    class DlgMessageProcessStateCanceled :DlgMessageProcessState
    {
        internal DlgMessageProcessStateCanceled()
        {
            CanceledByUser = true;
        }
    }
}
