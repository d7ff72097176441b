using Commons;
using Payroll.EmailService.Properties;
using System;

namespace Payroll.EmailService.Models
{
    [Serializable]
    public enum SendStatus
    {
        [LocalizedDescription("Mail_SendStatus_NOT_PROCESSED", typeof(Resources))]
        NOT_PROCESSED,
        [LocalizedDescription("Mail_SendStatus_SUCCESSFUL", typeof(Resources))]
        SUCCESSFUL,
        [LocalizedDescription("Mail_SendStatus_ERROR", typeof(Resources))]
        ERROR,

        // the names the publishing screens and the mail wizard use for the same three states
        None = NOT_PROCESSED, NotSend = NOT_PROCESSED, Ok = SUCCESSFUL, Send = SUCCESSFUL, Success = SUCCESSFUL, Error = ERROR, Failed = ERROR,
    }
}
