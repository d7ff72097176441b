/*
 * State marked successful, and therefore finished, with HasAnswers taken from the caller.
 */
namespace SM2.Forms.ELM.ResponseHandlers
{
    class DlgMessageProcessStateSuccessful : DlgMessageProcessState
    {
        internal DlgMessageProcessStateSuccessful(bool hasAnswers)
        {
            IsSuccessful = true;
            HasAnswers = hasAnswers;
        }
    }
}
