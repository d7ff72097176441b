/*
 * Turns a call to a user-defined method into a decimal operand. The constructor splits the
 * comma-separated argument text, strips surrounding double quotes, calls the method once and
 * stores its result as a decimal. The call therefore happens when the operand is built, not when
 * the expression is evaluated. After that the operand joins in the five arithmetic operations the
 * same way a decimal operand does, each producing a new DecimalOperand. The bool-flag
 * ExtractAndSetValue overload rejects every call.
 */
using System;
using System.Collections.Generic;

namespace IxtaVik
{
    public class MethodOperand: Operand, IArithmeticOperations
    {
        #region Info
        /* We cannot use variables in User defined functions.
         Intruduced this class to avoid 2 variables in an expression situation.
         You cannot create something like - 
         (1525530-15400)/CMP(UZEI)
         You will have to provide constants or column names
         */
        #endregion 

        #region Constructor
        public MethodOperand(string szVarName, IMethod method, string szVarValue) : base(szVarName)
        {
            // The method runs during construction, so any exception from it or from the decimal
            // conversion escapes the constructor.
            ExtractAndSetValue(szVarValue, method);
        }
        #endregion

        public override string ToString()
        {
            return m_szVarName;
        }

        private void ExtractAndSetValue(string szValue, IMethod method)
        {
            // Empty pieces are dropped, so "a,,b" gives two arguments and empty text gives none; a
            // comma inside quotes still splits.
            string[] strarrPars = szValue.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

            List<object> lPars = new List<object>();
            object retVal;

            // Method Parameter Passing.....
            foreach (string par in strarrPars)
            {
                // Only pieces longer than two characters that are wrapped in quotes get unquoted,
                // e.g. "ab" in quotes becomes ab, while a bare pair of quotes is kept as is;
                // spaces are not trimmed.
                if (par.StartsWith("\"") && (par.EndsWith("\"")) && (par.Length > 2))
                {
                    lPars.Add(par.Substring(1, par.Length - 2));
                }
                else
                    lPars.Add(par);
            }

            // Every argument reaches the method as a string, numeric ones included.
            retVal = method.Execute(lPars.ToArray());
            // A result that cannot be converted to decimal throws here; a null result becomes
            // zero.
            m_VarValue = Convert.ToDecimal(retVal);
        }

        public override void ExtractAndSetValue(string szValue, bool bFormula)
        {
            // This overload exists only to satisfy the abstract member; the value is set only by
            // the constructor.
            throw new NotSupportedException();
        }

        #region IArithmeticOperations Members

        public IOperand Plus(IOperand rhs)
        {
            if ((!(rhs is DecimalOperand)) && (!(rhs is MethodOperand)))
            {
                throw new RPN_Exception("Argument invalid in MethodOperand.Plus : rhs");
            }

            return new DecimalOperand("Result", System.Type.GetType("System.Decimal"))
            { Value = (decimal)Value + (decimal)((Operand)rhs).Value };
        }

        public IOperand Minus(IOperand rhs)
        {
            if ((!(rhs is DecimalOperand)) && (!(rhs is MethodOperand)))
            {
                throw new RPN_Exception("Argument invalid in MethodOperand.Minus : rhs");
            }

            return new DecimalOperand("Result", System.Type.GetType("System.Decimal"))
            { Value = (decimal)Value - (decimal)((Operand)rhs).Value };
        }

        public IOperand Multiply(IOperand rhs)
        {
            if ((!(rhs is DecimalOperand)) && (!(rhs is MethodOperand)))
            {
                throw new ArgumentException("Argument invalid in MethodOperand.Multiply : rhs");
            }

            return new DecimalOperand("Result", System.Type.GetType("System.Decimal"))
            { Value = (decimal)Value * (decimal)((Operand)rhs).Value };
        }

        public IOperand Divide(IOperand rhs)
        {
            if ((!(rhs is DecimalOperand)) && (!(rhs is MethodOperand)))
            {
                throw new RPN_Exception("Argument invalid in MethodOperand.Divide : rhs");
            }

            return new DecimalOperand("Result", System.Type.GetType("System.Decimal"))
            { Value = (decimal)Value / (decimal)((Operand)rhs).Value };
        }

        public IOperand Modulo(IOperand rhs)
        {
            if ((!(rhs is DecimalOperand)) && (!(rhs is MethodOperand)))
            {
                throw new RPN_Exception("Argument invalid in MethodOperand.Modulo : rhs");
            }

            return new DecimalOperand("Result", System.Type.GetType("System.Decimal"))
            { Value = (decimal)Value % (decimal)((Operand)rhs).Value };
        }

        #endregion
    }
} // IxtaVik
