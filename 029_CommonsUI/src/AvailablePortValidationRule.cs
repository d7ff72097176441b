/*
 * Validation rule that accepts a port only if a listener can be bound to it on the loopback
 * address at the moment of validation.
 */
using System.Net;
using System.Net.Sockets;
using CommonsUI.Properties;
using DevExpress.XtraEditors;

namespace CommonsUI
{
    /// <summary>
    /// Ensures the entered port is free on the local machine
    /// </summary>
    public class AvailablePortValidationRule : ValidationRuleBase<BaseEdit, BaseControl>
    {

        public AvailablePortValidationRule() : base(ValidationType.Custom, Resources.ValidationRules_KeinegltigeEMailadresse, null) { }
        protected override bool Validate(BaseEdit control)
        {
            return IsValidAvailablePort(control.Text);
        }

        private static bool IsValidAvailablePort(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                // An empty field is accepted, so the port stays optional.
                return true;
            }
            if (!int.TryParse(text, out int port))
            {
                return false;
            }
            try
            {
                // Starting and stopping at once shows the port is free; any failure, including a
                // number outside 0 to 65535, rejects it, while 0 passes because the system then
                // picks a free port.
                var l = new TcpListener(IPAddress.Loopback, port);
                l.Start();
                l.Stop();
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
