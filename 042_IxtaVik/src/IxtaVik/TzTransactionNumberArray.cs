/*
 * A TzNumberArray for one number range that can be chained after an earlier range. When prev is
 * given, the earlier range is closed at startNum - 1, for example a start of 100 gives prev a
 * StopNum of 99, and both ranges share the same list and dictionary, so they see one set of used
 * numbers.
 */
namespace IxtaVik
{
    public class TzTransactionNumberArray : TzNumberArray
    {
        TzTransactionNumberArray next;
        TzTransactionNumberArray prev;

        public int NumRangeID { get; private set; }
        public int StartNum { get; private set; }
        public int StopNum { get; private set; }

        public TzTransactionNumberArray(int numRangeID, int startNum, int currNum, TzTransactionNumberArray prev)
            : base(startNum)
        {
            this.NumRangeID = numRangeID;
            this.StartNum = startNum;
            this.StopNum = int.MaxValue;
            this.currNum = currNum;

            if (prev != null)
            {
                prev.StopNum = startNum - 1;
                prev.next = this;
                this.prev = prev;
                this.dict = prev.dict;
                this.list = prev.list;
            }
        }
    }
}
