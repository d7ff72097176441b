/*
 * Receives copies of outgoing and incoming message XML, in signed and encrypted form, keyed by
 * message id and environment number.
 */
namespace Payroll.Brirelio.API
{
    public interface IElmDataArchiver
    {
        void SetOutSigned(string msgId, int environment, string data);
        void SetOutEncrypted(string msgId, int environment, string data);
        void SetInSigned(string msgId, int environment, string data);
        void SetInEncrypted(string msgId, int environment, string data);
    }

}
