namespace Payroll.Model
{
    public enum BerechungsStatus
    {
        UNKNOWN = -1,
        OK = 0,
        WARN = 1,
        ERROR = 2,

        // the spellings the main program (028) uses
        Unknown = UNKNOWN,
        Ok = OK,
        Warn = WARN,
        Error = ERROR,
    }
}
