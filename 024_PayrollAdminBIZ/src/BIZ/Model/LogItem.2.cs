/*
 * Log entry pairing a LogType with an optional message. ToString prints both, leaving the message
 * blank when it is null.
 */
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service.Enums;

namespace PayrollAdminBIZ.BIZ.Model;
#nullable enable
public class LogItem : ILog
{
    public LogType Type { get; set; }
    public string? Message { get; set; }
    public override string ToString()
    {
        return $"LogItem[Type:{Type}, Msg:{Message}]";
    }
}
