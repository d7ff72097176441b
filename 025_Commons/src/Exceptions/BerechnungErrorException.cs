/*
 * Every constructor ends in the last one, whose message is the error's description, a colon and
 * the details; an exception plus a formula becomes Unspecified with details "formula:message".
 */
using System;

namespace Commons.Exceptions;

public class BerechnungErrorException : Exception
{
    public BerechnungErrorException(Exception ex, string formula) : this(formula + ":" + ex.Message)
    {
        
    }

    public BerechnungErrorException(string details) : this(BerechnungErrors.Unspecified, details ?? "")
    {
    }

    public BerechnungErrorException(BerechnungErrors error, string details=null) : base(error.GetDescription()+": "+details)
    {
        BerechnungError = error;
        Details = details;
    }


    public BerechnungErrors BerechnungError { get; set; }
    public string Details { get; set; }
}
