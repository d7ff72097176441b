namespace Payroll.Model
{
    public enum BerechungsStatus
    {
        UNKNOWN = -1,
        OK = 0,
        WARN = 1,
        ERROR = 2,
    }
}
