/*
 * State whose IsError and IsFinished follow from the error text passed in.
 */
namespace SM2.Forms.ELM.ResponseHandlers
{
    class DlgMessageProcessStateError : DlgMessageProcessState
    {
        internal DlgMessageProcessStateError(string error)
        {
            Errors = error;
        }
    }
}
