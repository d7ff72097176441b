/*
 * Holds a dialog's message-processing outcome; the finished and error status are derived from the
 * settable values.
 */
using Commons;

namespace SM2.Forms.ELM.ResponseHandlers
{
    class DlgMessageProcessState : IDlgMessageProcessState
    {
        /// <summary>
        /// True once success, a user cancel or an error text is set.
        /// </summary>
        public bool IsFinished { get { return IsSuccessful || CanceledByUser || IsError; } }
        public bool IsSuccessful { get; set; }
        public bool CanceledByUser { get; set; }
        public bool IsError { get { return Errors.IsNotNullOrEmpty(); } }
        public string Errors { get; set; }
        public bool HasAnswers { get; set; }
    }
}
