/*
 * Status entry with a text for one employee id; PersBrowserStruct carries one of these per row.
 */
namespace Payroll.Model
{
    public class BerechnungsStatusItem
    {
        public int EmplId { get; set; }
        public BerechungsStatus Status { get; set; }
        public string Text { get; set; }
    }
}
