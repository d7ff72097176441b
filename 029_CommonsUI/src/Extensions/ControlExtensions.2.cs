/*
 * Runs a delegate on the thread that owns a control, or calls it directly when the caller is
 * already on that thread.
 */
using System;
using System.ComponentModel;

namespace CommonsUI.Extensions
{
  public static class ControlExtensions
  {
    /// <summary>
    /// Off the UI thread this queues the code and returns at once, so the caller does not wait for
    /// it to run.
    /// </summary>
    public static void UIThread(this ISynchronizeInvoke control, Action code)
    {
      if (control.InvokeRequired)
      {
        control.BeginInvoke(code, null);
        return;
      }
      code();
    }

    /// <summary>
    /// Off the UI thread this blocks until the code has run, so its effects are visible to the
    /// caller afterwards.
    /// </summary>
    public static void UIThreadInvoke(this ISynchronizeInvoke control, Action code)
    {
      if (control.InvokeRequired)
      {
        control.Invoke(code, null);
        return;
      }
      code();
    }
  }
}
