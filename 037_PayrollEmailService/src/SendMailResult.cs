/*
 * Collects per-recipient outcomes in two dictionaries keyed by address, one for errors and one for
 * success messages. A second entry for the same address is appended to the first on a new line.
 * The result counts as successful exactly when no error has been recorded, whatever messages
 * exist.
 */
using System.Collections.Generic;
using System.Linq;

namespace Payroll.EmailService
{
    public class SendMailResult
    {
        private Dictionary<string, string> Errors { get; }

        private Dictionary<string, string> Messages { get; }

        public bool Successful => !Errors.Any();

        public SendMailResult()
        {
            Errors = new Dictionary<string, string>();
            Messages = new Dictionary<string, string>();
        }

        /// <summary>
        /// Only the error texts are joined, without their address keys.
        /// </summary>
        public string ErrorMessages => string.Join(System.Environment.NewLine, Errors.Values);

        public SendMailResult AddError(string mailTo, string error)
        {
            return AddOrUpdate(Errors, mailTo, error);
        }

        public SendMailResult AddMessage(string mailTo, string msg)
        {
            return AddOrUpdate(Messages, mailTo, msg);
        }

        public SendMailResult AddResponses(List<SendMailResult> responses)
        {
            foreach (var sendMailResult in responses)
            {
                AddResponse(sendMailResult);
            }

            return this;
        }

        /// <summary>
        /// Merging goes through AddError and AddMessage, so entries for an address present in both
        /// results are concatenated, not replaced.
        /// </summary>
        public void AddResponse(SendMailResult response)
        {
            foreach (var kvp in response.Errors)
            {
                AddError(kvp.Key, kvp.Value);
            }

            foreach (var kvp in response.Messages)
            {
                AddMessage(kvp.Key, kvp.Value);
            }
        }

        private SendMailResult AddOrUpdate(IDictionary<string, string> dict, string mailTo, string msg)
        {
            if (dict.ContainsKey(mailTo))
            {
                if (dict.TryGetValue(mailTo, out var value))
                {
                    dict[mailTo] = $"{value}{System.Environment.NewLine}{msg}";
                }
            }
            else
            {
                dict.Add(mailTo, msg);
            }

            return this;
        }

        public override string ToString()
        {
            return $"SendResponse[ errors:{Errors.Count}, messages:{Messages.Count}]";
        }
    }
}
