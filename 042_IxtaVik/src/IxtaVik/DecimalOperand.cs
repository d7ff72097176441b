/*
 * Holds a decimal value for an expression name and implements the five arithmetic operations. Each
 * operation returns a new operand named "Result" and leaves both inputs unchanged. The value comes
 * from the constructor, the Value property or ExtractAndSetValue, which either parses the text or
 * sets zero when the formula flag is set.
 */
using System;

namespace IxtaVik
{
	public class DecimalOperand : Operand, IArithmeticOperations
	{
		#region Constructor

		public DecimalOperand(string szVarName, object varValue)
            :base(szVarName, varValue)
		{
		}

        public DecimalOperand(string szVarName) : base(szVarName)
        {
        }

        #endregion

        public override string ToString()
        {
            return m_szVarName;
        }

        #region Overridden functions

        public override void ExtractAndSetValue( string szValue, bool bFormula)
        {
            // When the flag is set, the text is never parsed and the value becomes zero.
            if (bFormula)
            {
                m_VarValue = Decimal.Zero;
                return;
            }

            // Conversion follows the current culture, so decimal separators depend on locale;
            // unparsable text throws FormatException.
            m_VarValue = Convert.ToDecimal ( szValue );
        }
		#endregion

		#region IArithmeticOperations Members

		public IOperand Plus(IOperand rhs)
		{
			// Only decimal or method operands are accepted, because both keep a decimal in Value
			// and the cast below depends on that.
			if(!((rhs is DecimalOperand) || (rhs is MethodOperand)))
			{
				throw new RPN_Exception("Argument invalid in DecimalOperand.Plus : rhs");
			}

			return new DecimalOperand("Result" , Type.GetType("System.Decimal")) { Value = (decimal)Value + (decimal)((Operand)rhs).Value };
		}

		public IOperand Minus(IOperand rhs)
		{
			if(!((rhs is DecimalOperand) || (rhs is MethodOperand)))
			{
				throw new RPN_Exception("Argument invalid in DecimalOperand.Minus : rhs");
			}

			return new DecimalOperand("Result" , Type.GetType("System.Decimal")) { Value = (decimal)Value - (decimal)((Operand)rhs).Value };
		}

		public IOperand Multiply(IOperand rhs)
		{
			if(!((rhs is DecimalOperand) || (rhs is MethodOperand)))
			{
				throw new ArgumentException("Argument invalid in DecimalOperand.Multiply : rhs");
			}

			return new DecimalOperand("Result" , Type.GetType("System.Decimal")) { Value = (decimal)Value * (decimal)((Operand)rhs).Value };
		}

		public IOperand Divide(IOperand rhs)
		{
			if(!((rhs is DecimalOperand) || (rhs is MethodOperand)))
			{
				throw new RPN_Exception("Argument invalid in DecimalOperand.Divide : rhs");
			}
			// A zero right value throws DivideByZeroException, which is not caught here.
			return new DecimalOperand("Result" , Type.GetType("System.Decimal")) { Value = (decimal)Value / (decimal)((Operand)rhs).Value };
		}

		public IOperand Modulo(IOperand rhs)
		{
			if(!((rhs is DecimalOperand) || (rhs is MethodOperand)))
			{
				throw new RPN_Exception("Argument invalid in DecimalOperand.Modulo : rhs");
			}
			// The remainder takes the sign of the left value, e.g. -7 % 3 gives -1.
			return new DecimalOperand("Result", Type.GetType("System.Decimal")) { Value = (decimal)Value % (decimal)((Operand)rhs).Value };
		}

		#endregion
	}
} // IxtaVik
