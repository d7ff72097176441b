/*
 * Records how a dialog message exchange ended: success, cancellation by the user, or error text.
 * Three subclasses each preset one outcome at construction.
 */
using Commons;

namespace SM2.Forms.ELM.ResponseHandlers
{
    internal class DlgMessageProcessState : IDlgMessageProcessState
    {
        /// <summary>
        /// Stays false until at least one outcome is set. For example, a bare new
        /// DlgMessageProcessState reports not finished.
        /// </summary>
        public bool IsFinished => IsSuccessful || CanceledByUser || IsError;

        public bool IsSuccessful
        {
            get; set;
        }

        public bool CanceledByUser
        {
            get; set;
        }

        /// <summary>
        /// Computed from Errors and not stored, so setting Errors is the only way to flag an error.
        /// </summary>
        public bool IsError => Errors.IsNotNullOrEmpty();

        public string Errors
        {
            get; set;
        }

        public bool HasAnswers
        {
            get; set;
        }
    }

    internal class DlgMessageProcessStateCanceled : DlgMessageProcessState
    {
        internal DlgMessageProcessStateCanceled()
        {
            CanceledByUser = true;
        }
    }

    internal class DlgMessageProcessStateError : DlgMessageProcessState
    {
        internal DlgMessageProcessStateError(string error)
        {
            Errors = error;
        }
    }

    internal class DlgMessageProcessStateSuccessful : DlgMessageProcessState
    {
        /// <summary>
        /// Sets HasAnswers together with success. The other subclasses leave it false.
        /// </summary>
        internal DlgMessageProcessStateSuccessful(bool hasAnswers)
        {
            IsSuccessful = true;
            HasAnswers = hasAnswers;
        }
    }
}
