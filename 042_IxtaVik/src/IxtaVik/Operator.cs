/*
 * Base for operators. It keeps the operator symbol as a string, built from a char or a string and
 * returned by ToString and Value, and leaves evaluation to subclasses.
 */
namespace IxtaVik
{
	public abstract class Operator : IOperator
	{
		protected string m_szOperator = "";

		public abstract IOperand Eval(IOperand lhs, IOperand rhs);

		#region Constructor

		public Operator(char cOperator)
		{
			m_szOperator = new string(cOperator, 1);
		}

		public Operator(string szOperator)
		{
			m_szOperator = szOperator;
		}

		#endregion

		public override string ToString()
		{
			return m_szOperator;
		}

		public string Value
		{
			get
			{
				return m_szOperator;
			}
			set
			{
				m_szOperator = value;
			}
		}
	}
} // IxtaVik
