/*
 * Carries a BerechnungErrors value and optional details; the message is the error's description,
 * then ": ", then the details, so null details leave a trailing ": ".
 */
using System;

namespace Commons.Exceptions
{
    public class BerechnungErrorException : Exception
    {
        public BerechnungErrorException(BerechnungErrors error, string details = null) : base(Utils.GetDescription(error) + ": " + details)
        {
            BerechnungError = error;
            Details = details;
        }

        public BerechnungErrors BerechnungError { get; }
        public string Details { get; }
    }

}
