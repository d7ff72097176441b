/*
 * Text with a Sum; unlike SortSumOptional, Sum is written whenever it is non-null.
 */
namespace Obbenix.Payroll.Brirelio.Xml
{
    public class SortSum
    {
        public string Text { get; set; }
        public string Sum { get; set; }
    }
}
