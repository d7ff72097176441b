/*
 * Pairs a LogType severity (INFO, WARN or ERROR) with a message text; ToString prints both.
 */
using PayrollAdminBIZ.API.Model;
using static PayrollAdminBIZ.API.Service.Enums;

namespace PayrollAdminBIZ.BIZ.Model
{
    public class LogItem : ILog
    {
        public LogType Type { get; set; }
        public string Message { get; set; }

        public override string ToString() => $"LogItem[Type:{Type}, Msg:{Message}]";
    }
}
