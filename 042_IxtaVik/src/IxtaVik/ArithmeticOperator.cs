/*
 * Applies one of five binary arithmetic operators by matching the stored operator text and calling
 * the matching method on the left operand. The left operand therefore decides which right-hand
 * types it accepts and what result it builds.
 */
namespace IxtaVik
{
	public class ArithmeticOperator : Operator
	{
        #region Constructor

        public ArithmeticOperator(char cOperator) : base(cOperator)
		{
		}

		public ArithmeticOperator (string szOperator) : base(szOperator)
		{
		}
        #endregion

        #region IOperator Members

        public override IOperand Eval(IOperand lhs, IOperand rhs)
        {
            // Only the left operand is checked here; the right operand is checked by the
            // arithmetic method it is passed to.
            if (!(lhs is IArithmeticOperations))
            {
                throw new RPN_Exception("Argument invalid in ArithmeticOperator.Eval - Invalid Expression : lhs");
            }

            switch (m_szOperator)
            {
                case "+":
                    return ((IArithmeticOperations)lhs).Plus(rhs);

                case "-":
                    return ((IArithmeticOperations)lhs).Minus(rhs);

                case "*":
                    return ((IArithmeticOperations)lhs).Multiply(rhs);

                case "/":
                    return ((IArithmeticOperations)lhs).Divide(rhs);

                case "%":
                    return ((IArithmeticOperations)lhs).Modulo(rhs);

                default:
                    throw new RPN_Exception("Unsupported Arithmetic operation " + m_szOperator);
            }
        }

        #endregion
    }
} // IxtaVik
