/*
 * Holds an account id, a code, and balance, foreign-currency balance and budget amounts.
 */
namespace PelvaTor {
    [System.Runtime.InteropServices.ComVisible(false)]
    public class CCDataAmount {
        /// <summary>
        /// accountFID starts at -1 until it is assigned.
        /// </summary>
        public int accountFID = -1;
        public string code = string.Empty;
        public decimal balAmount;
        public decimal balFcAmount;
        public decimal budgetAmount;
    }
}
