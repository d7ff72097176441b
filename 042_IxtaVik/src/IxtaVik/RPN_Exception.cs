/*
 * Exception thrown for invalid operands, unsupported operators and unhandled operand types, with
 * the usual three constructors.
 */
using System;

namespace IxtaVik
{
    // To handle OUR exceptions.
    public class RPN_Exception : ApplicationException
    {
        public RPN_Exception( ) : base()
		{
		}

		public RPN_Exception(string szMessage ) : base(szMessage)
		{
		}

        public RPN_Exception(string szMessage, Exception innerException ) : base ( szMessage, innerException)
        {
        }
    }
} // IxtaVik
