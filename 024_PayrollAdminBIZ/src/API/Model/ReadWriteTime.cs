/*
 * Holds a read duration and a write duration as doubles; this type does not fix their unit.
 */
namespace PayrollAdminBIZ.API.Model
{
    public class ReadWriteTime
    {
        public double ReadTime { get; set; }
        public double WriteTime { get; set; }
    }
}
