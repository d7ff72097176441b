/*
 * Builds an operand from a token and its declared type. Decimal and Single types are accepted; any
 * other type throws. A token shaped like a call to a registered method becomes a MethodOperand,
 * and anything else becomes a DecimalOperand holding the given value.
 */
using System;
using System.Collections.Generic;

// For Methods
namespace IxtaVik
{
    public class OperandHelper
    {
        #region Operand Creator
        public static Operand CreateOperand(string szVarName, Type varType, object varValue, Dictionary<string, IMethod> ht_methodName_Method)
        {
            Operand op = null;
            string szType = varType.ToString();

            // The type is matched by its full name, so Single values are also wrapped as decimal
            // operands.
            if (szType == "System.Decimal" || szType == "System.Single")
            {
                string strMethodName = string.Empty;
                string strMethodParams = string.Empty;

                if (isStringMethod(szVarName, ht_methodName_Method, ref strMethodName, ref strMethodParams))
                {
                    op = new MethodOperand(strMethodName, ht_methodName_Method[strMethodName], strMethodParams);
                }
                else
                {
                    op = new DecimalOperand(szVarName, varValue);
                }

                return op;
            }

            throw new RPN_Exception("Unhandled type : " + varType.ToString());
        }

        public static Operand CreateOperand(string szVarName, Type varType, Dictionary<string, IMethod> ht_methodName_Method)
        {
            return CreateOperand(szVarName, varType, null, ht_methodName_Method);
        }

        private static Boolean isStringMethod(string szVarName, Dictionary<string, IMethod> ht_methodName_Method
            , ref string strMethodName, ref string strMethodParams)
        {
            // An empty name throws IndexOutOfRangeException here; a leading digit marks a constant
            // and never a call.
            if (Char.IsNumber(szVarName[0])) return false;

            if (szVarName[szVarName.Length - 1] != ']') // Must end with ] 
            {
                return false;
            }

            int startIdx = szVarName.IndexOf('[');
            int lastStartIdx = szVarName.LastIndexOf('[');

            if ((startIdx == -1) || (lastStartIdx != startIdx) || (startIdx == 0))  // Must contain exactly one [ and cannot begin with it
            {
                return false;
            }

            // hopefuly its Well formed
            strMethodName = szVarName.Substring(0, startIdx);
            // For "SUM[1,2]" the name is "SUM" and the parameters are "1,2", the text between the
            // opening and closing brackets.
            strMethodParams = szVarName.Substring(startIdx + 1, szVarName.Length - startIdx - 2);

            // A well-formed but unregistered name falls back to a plain decimal, even though the
            // ref outputs have already been overwritten.
            if (!ht_methodName_Method.ContainsKey(strMethodName))
            {
                return false;
            }

            return true;
        }

        #endregion Operand Creator

    }
} // IxtaVik
