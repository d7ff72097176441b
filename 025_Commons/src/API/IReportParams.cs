/*
 * Parameters a report takes: its Language and an integer lohnlauf.
 */
namespace Commons.API
{
    public interface IReportParams
    {
        Language Language { get; set; }

        int Lohnlauf { get; set; }
    }
}
