/*
 * Runs a delegate on the thread that owns an ISynchronizeInvoke target, such as a control, and
 * marshals only when the caller is on another thread.
 */
using System;
using System.ComponentModel;

namespace CommonsUI.Extensions
{
    public static class ControlExtensions
    {
        /// <summary>
        /// Execute a method on the control's owning thread. DOESN'T WAIT FOR RESULT
        /// </summary>
        /// <param name="control"></param>
        /// <param name="code"></param>
        public static void UIThread(this ISynchronizeInvoke control, Action code)
        {
            // From another thread the delegate is queued with BeginInvoke and this method returns
            // at once; on the owning thread it runs inline before returning.
            if (control.InvokeRequired)
            {
                control.BeginInvoke(code, null);
                return;
            }

            code.Invoke();
        }

        /// <summary>
        /// Execute a method on the control's owning thread. WAITS FOR RESULT..
        /// </summary>
        /// <param name="control"></param>
        /// <param name="code"></param>
        public static void UIThreadInvoke(this ISynchronizeInvoke control, Action code)
        {
            // Invoke blocks the calling thread until the owning thread has run the delegate.
            if (control.InvokeRequired)
            {
                control.Invoke(code, null);
                return;
            }

            code.Invoke();
        }
    }
}
