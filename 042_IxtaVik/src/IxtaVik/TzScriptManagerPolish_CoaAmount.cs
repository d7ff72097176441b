using System;
using System.Data;

namespace IxtaVik
{
    public class TzScriptManagerPolish_CoaAmount: TzScriptManagerPolish
    {
        public TzScriptManagerPolish_CoaAmount()
        {
            MethodsProvider = new MethodsProvider_CoaAmount();
        }

        public Decimal GetAmount(DataRow dr, string script, out string error)
        {
            ((TzCOAAmountReport)((ObjectMethodsProvider)MethodsProvider).ScriptObject).ReportRow = dr;

            object obj = Execute(script, out error);
            if (obj != null)
                return (Decimal)obj;
            return Decimal.Zero;
        }

        protected override void HandleExceptionOnExecute(Exception e, out string error)
        {
            if ((e.InnerException != null) && (e.InnerException is DivideByZeroException) || (e is DivideByZeroException))
            {
                // There's a case like this : "[ADD_FILTER(99990a,4) - ADD_FILTER(999991,5)] / [ADD_FILTER(99990a,4) - ADD_FILTER(999991,5)] * 100" 
                // and when one of the 2 parts is equal to 0, it will give us a divide by 0 exception because the parser does this computation :
                //    (ADD_FILTER(99990a,4)-ADD_FILTER(999991,5))/(ADD_FILTER(99990a,4)-ADD_FILTER(999991,5))
                // So to emulate the behaviour of excel, the return value will be 0 and no error raised
                error = string.Empty;
                return;
            }

            base.HandleExceptionOnExecute(e, out error);
        }
    }
} 
