/*
 * Carries two double values, a read time and a write time.
 */
namespace PayrollAdminBIZ.API.Model
{
    public class ReadWriteTime
    {
        public double ReadTime { get; set; }

        public double WriteTime { get; set; }
    }
}
