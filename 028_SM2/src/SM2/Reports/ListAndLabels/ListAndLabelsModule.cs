using System;
using System.Threading.Tasks;
using combit.Reporting;
using LL = combit.Reporting.ListLabel;

namespace SM2.Reports.ListAndLabels;

public static class ListAndLabelsModule
{
    private static bool _inited;

    public static LL? LLInstance { get; private set; }

    public static void Init()
    {
        if (_inited)
            return;
        var task = Task.Run(() =>
        {
            LLInstance = new LL
            {
                LicensingInfo = "<LL_LICENSING_INFO>",
                MaximumIdleIterationsPerObject = 1000
            };

            LLInstance.Core.LlSetOption((LlOption)137, 1);
        });
        if (!task.Wait(TimeSpan.FromSeconds(15)))
            throw new Exception("List and labels initalization timed out");
        _inited = true;
    }

    public static void Restart()
    {
        Close();
        Init();
    }

    public static void Close()
    {
        LLInstance?.Dispose();
        LLInstance = null;

        _inited = false;
    }
}
