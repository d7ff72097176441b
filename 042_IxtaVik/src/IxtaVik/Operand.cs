/*
 * Base for named expression values. It stores a name and an untyped value object and exposes both
 * through properties. Turning text into a value is left to subclasses through ExtractAndSetValue.
 */
namespace IxtaVik
{
	public abstract class Operand : IOperand
	{
		protected object m_VarValue;
		protected string m_szVarName = "";

		public abstract void ExtractAndSetValue(string szValue, bool bFormula);

		#region Constructor

		public Operand(string szVarName, object varValue)
		{
			m_szVarName = szVarName;
			m_VarValue = varValue;
		}

		public Operand(string szVarName)
		{
			m_szVarName = szVarName;
		}

		#endregion

		public override string ToString()
		{
			return m_szVarName;
		}

		public string Name
		{
			get
			{
				return m_szVarName;
			}
			set
			{
				m_szVarName = value;
			}
		}

		public object Value
		{
			get
			{
				return m_VarValue;
			}
			set
			{
				m_VarValue = value;
			}
		}
	}
} // IxtaVik
