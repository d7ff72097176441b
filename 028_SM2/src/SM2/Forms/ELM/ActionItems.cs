/*
 * Lists ELM steps and the statuses a step can report; both enums are public and start at 0.
 */
using SM2.Properties;

namespace SM2.Forms.ELM
{
    public enum ElmActionItem
    {
        VALIDATE_XML,
        CREATE_XML,
        SEND,
        GETSTATUS,
    }

    public enum ElmActionStatus
    {
        PROGRESS,
        SUCCESSFUL,
        UNSUCCESSFUL,
        WAITING_RESPONSE,
    }
}
