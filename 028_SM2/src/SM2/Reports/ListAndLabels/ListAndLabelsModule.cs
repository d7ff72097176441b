/*
 * Keeps one process-wide List & Label instance that is created on demand. Reading LLInstance calls
 * Init until an Init succeeds. Close disposes the instance and clears the flag, so the next read
 * builds a new one.
 */
using System;
using System.Threading.Tasks;
using combit.Reporting;
using LL = combit.Reporting.ListLabel;

namespace SM2.Reports.ListAndLabels;

public static class ListAndLabelsModule
{
    private static bool _inited;

    private static LL? _instance;

    /// <summary>The List &amp; Label instance; made (Init) on the first use after the start or a Close.</summary>
    public static LL? LLInstance
    {
        get
        {
            if (!_inited)
                Init();
            return _instance;
        }
        private set => _instance = value;
    }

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

            _instance.Core.LlSetOption((LlOption)137, 1);
        });
        // Construction runs on the thread pool and is waited on for at most 15 seconds. On timeout
        // _inited stays false, so the next read tries again.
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
        _instance?.Dispose();
        LLInstance = null;

        _inited = false;
    }
}
