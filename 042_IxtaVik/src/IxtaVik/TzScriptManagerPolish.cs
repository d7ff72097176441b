/*
 * Evaluates arithmetic formulas by converting them to postfix (reverse Polish) order with a
 * shunting-yard pass, then reducing that sequence on a stack. Tokenizer supplies the tokens and
 * folds a leading or post-operator minus into the following operand. OperandHelper and
 * OperatorHelper build the items, and function names are resolved against the table filled from
 * MethodsProvider. Execute returns the decimal result and Convert returns the postfix form as
 * text; both report failures through the error out parameter instead of throwing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace IxtaVik
{
    public class TzScriptManagerPolish : IDisposable, IScriptManager
    {
        #region Overrided methods

        /// <summary>
        /// On any failure, error is set and 0 is returned, so error is what tells a real zero from
        /// a failure; an empty formula, for instance, leaves nothing to pop and ends in the catch.
        /// </summary>
        public Decimal Execute(String formula, out String error)
        {
            error = String.Empty;
            Decimal res = 0;  
            try
            {
                // Get the expression in postfix notation   
                ArrayList rpnNotation = this.GetPostFixNotation(formula, Type.GetType("System.Decimal"), false);
                String strrpnNotation = Convert2String(rpnNotation);
                // Evaluate the expression   
                res = (Decimal)EvaluateRPN(rpnNotation, Type.GetType("System.Decimal"), null);
            }
            catch (Exception ex)
            {
                // Virtual so a subclass can change how errors are reported; the default prefers
                // the inner exception's message.
                HandleExceptionOnExecute(ex, out error);
            }

            return res;
        }

        /// <summary>
        /// Parses without evaluating; the postfix items are concatenated with no separators.
        /// </summary>
        public String Convert(String script, out String error)
        {
            String res = String.Empty;
            error = string.Empty;
            try
            {
                ArrayList conformedPostfixNotation = this.GetPostFixNotation(script, Type.GetType("System.Decimal"), false);
                
                res = this.Convert2String(conformedPostfixNotation);                
            }
            catch (Exception ex)
            {
                error = (ex.InnerException != null) ? ex.InnerException.Message : ex.Message;
            }
            return res;
        }

        protected virtual void HandleExceptionOnExecute(Exception ex, out String error)
        {
            error = (ex.InnerException != null) ? ex.InnerException.Message : ex.Message;
        }
        #endregion

        #region Methods and Functions Inicialization and Management

        IMethodsProvider methodsProvider;
        /// <summary>
        /// Names match case-insensitively, so "Sum" and "SUM" reach the same method; a provider
        /// returning two names that differ only in case makes Add throw.
        /// </summary>
        System.Collections.Generic.Dictionary<String, IMethod> ht_methodName_Method = new System.Collections.Generic.Dictionary<String, IMethod>(StringComparer.OrdinalIgnoreCase);
        public IMethodsProvider MethodsProvider
        {
            // Assigning replaces the whole function table; assigning null leaves it empty.
            set { this.ClearScriptFunctions(); this.InitScriptFunctions(value); }
            get { return this.methodsProvider; }
        }

        void ClearScriptFunctions()
        {
            this.methodsProvider = null;
            this.ht_methodName_Method.Clear();
        }

        void InitScriptFunctions(IMethodsProvider methodProvider)
        {
            this.ClearScriptFunctions();

            if (methodProvider == null)
                return;

            this.methodsProvider = methodProvider;
            foreach (IMethod method in this.methodsProvider.GetMethods())
                this.ht_methodName_Method.Add(method.Name, method);
        }

        #endregion

        /// <summary>
        /// Shunting-yard conversion: operands go straight to the output, while operators wait on a
        /// stack until an operator of lower or equal precedence or a closing brace releases them.
        /// Example "2+3*4": 2 and 3 go out, + waits, * ranks higher and is pushed on top, 4 goes
        /// out, and the final drain gives 2 3 4 * +.
        /// </summary>
        private ArrayList GetPostFixNotation(String szExpr, Type varType, Boolean bFormula)
        {
            Stack st = new Stack();
            ArrayList arrExpr = new ArrayList();
            String strInverted = "";
            Tokenizer tkz = new Tokenizer(szExpr);
            IEnumerator ie = tkz.GetEnumerator();
            while (ie.MoveNext())
            {   
                // Return a token every time it is activated   
                String szToken = ((Token)(ie.Current)).Value.Trim();

                if (szToken.Length == 0)
                {
                    continue;
                }

                if (OperatorHelper.IsOperator(szToken) == false)
                {
                    // Method operands keep only the token; other operands parse their value from
                    // the token now, using bFormula.
                    Operand o = OperandHelper.CreateOperand(szToken, varType, this.ht_methodName_Method);
                    if (!(o is MethodOperand))
                        o.ExtractAndSetValue(szToken, bFormula);

                    arrExpr.Add(o);
                    strInverted += (szToken);
                }
                else
                {
                    String op1 = szToken;
                    if (op1 == "(")
                    {
                        st.Push(op1);
                    }
                    else
                        if (op1 == ")")
                        {
                            // Pops and emits until the matching "(", which is discarded. A ")"
                            // without one raises RPN_Exception, or the Stack's
                            // InvalidOperationException if the stack is already empty.
                            String op2;
                            while ((op2 = (String)st.Pop()) != "(")
                            {
                                IOperator of = OperatorHelper.CreateOperator(op2);
                                arrExpr.Add(of);
                                strInverted += (op2);
                                if (st.Count == 0)
                                    throw new RPN_Exception("Unmatched braces!");
                            }
                        }
                        else
                        {
                            // Equal precedence also pops, which groups left to right: "8-3+1"
                            // becomes 8 3 - 1 +, i.e. (8-3)+1 = 6.
                            if (st.Count != 0 && (String)st.Peek() != "(" && !OperatorHelper.IsHigherPrecOperator(op1, (String)st.Peek()))
                            {
                                while (st.Count != 0)
                                {
                                    String op2 = (String)st.Peek();
                                    if (OperatorHelper.IsLowerPrecOperator(op1, (String)st.Peek()) ||
                                        OperatorHelper.IsEqualPrecOperator(op1, (String)st.Peek()))
                                    {
                                        // Popping stops at an open brace so operators inside
                                        // parentheses never release those waiting outside.
                                        if ((op2 = (String)st.Peek()) == "(")
                                            break;

                                        op2 = (String)st.Pop();
                                        IOperator of = OperatorHelper.CreateOperator(op2);
                                        arrExpr.Add(of);
                                        strInverted += (op2);
                                    }
                                    else
                                        break;
                                }
                            }

                            st.Push(op1);
                        }
                }
            }   
            // Pop the remaining items from the stack into the output   
            while (st.Count != 0)
            {   
                String op2 = (String)st.Pop();
                // A "(" still on the stack means a brace was never closed.
                if (op2 == "(")
                    throw new RPN_Exception("Unmatched braces");

                IOperator of = OperatorHelper.CreateOperator(op2);
                arrExpr.Add(of);
                strInverted += (op2);
            }
            // Return the arrExpr (postfix notation) expression   
            return arrExpr;
        }

        private String Convert2String(ArrayList arrExpr)
        {
            String szResult = "";
            foreach (Object item in arrExpr)
                szResult += item.ToString();

            return szResult;
        }

        /// <summary>
        /// Every operator is treated as binary: it pops the right operand first, then the left, and
        /// pushes the operand returned by Eval. When htValues is given, popped operands take their
        /// values from it by Name. Example: 2 3 4 * + reduces to 2 12 + and then to 14.
        /// </summary>
        public Object EvaluateRPN(ArrayList arrExpr, Type varType, Hashtable htValues)
        {   
            Stack st = new Stack();
            foreach (Object item in arrExpr)
            {
                Operand o1 = null;
                Operand o2 = null;

                if (item is IOperand)
                {
                    st.Push(item);
                }
                else
                if (item is IOperator)
                {
                    o2 = (Operand)st.Pop();
                    if (htValues != null)
                        o2.Value = htValues[o2.Name];
                    o1 = (Operand)st.Pop();
                    if (htValues != null)
                        o1.Value = htValues[o1.Name];
                    IOperand o = ((IOperator)item).Eval(o1, o2);
                    st.Push(o);
                }
            }
            
            // The top of the stack is the result; operands left below it are ignored, and an empty
            // expression throws here.
            return ((Operand)(st.Pop())).Value;
        }

 
        #region IDisposable Members

        public void Dispose()
        {

        }

        #endregion
    }
}
