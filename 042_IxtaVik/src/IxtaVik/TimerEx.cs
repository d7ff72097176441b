/*
 * Runs a callback after a delay, and optionally again and again, on a thread-pool timer or
 * marshalled through an ISynchronizeInvoke target. Each tick first suspends the timer, runs the
 * callback, then re-arms it with the constructor's values when period is positive, or disposes
 * itself when it is not, so ticks never overlap on the timer thread. Change and Dispose lock the
 * instance, and once the timer is disposed Change refuses, which stops a running tick from
 * re-arming.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.ComponentModel;

namespace IxtaVik
{
    public class TimerEx : System.IDisposable {
        private Timer timer;
        private readonly TimerCallback callback;
        private readonly ISynchronizeInvoke syncContext;
        private readonly int dueTime = -1;
        private readonly int period = -1;
        private readonly bool async;

        /// <summary>
        /// Passed to the callback on every tick and read at call time, so a new value set between
        /// ticks is seen by the next one.
        /// </summary>
        public object state;

        public bool isDisposed {
            get;
            private set;
        }

        public object SyncRoot {
            get;
            private set;
        }

        public TimerEx(TimerCallback callback,
                int dueTime, int period,
                object state = null,
                ISynchronizeInvoke syncContext = null,
                bool async = false
            ) {
            this.isDisposed = false;
            this.SyncRoot = new object();
            this.callback = callback;
            this.dueTime = dueTime;
            this.period = period;
            this.state = state;
            this.syncContext = syncContext;
            this.async = async;
            if (dueTime == 0) {
                this.OnTimer(this);
            } else {
                this.timer = new Timer(this.OnTimer, this, dueTime, period);
            }
        }

        /// <summary>
        /// MethodImplOptions.Synchronized locks on the instance, so Dispose and Change never
        /// interleave; after Dispose, isDisposed makes every Change return false.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void Dispose() {
            this.isDisposed = true;
            if (this.timer != null) {
                this.timer.Dispose();
                this.timer = null;
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public bool Change(int dueTime, int period) {
            if (this.isDisposed || this.timer == null)
                return false;
            this.timer.Change(dueTime, period);
            return true;
        }

        /// <summary>
        /// Re-arming uses dueTime as the next delay, counted from the end of the callback. With
        /// dueTime 1000 and period 5000, each tick comes about one second after the previous
        /// callback finishes; period only decides whether there is a next tick.
        /// </summary>
        private void OnTimer(object state) {
            if (!this.Change(-1, -1))
                return;
            try {
                // Invoke blocks this pool thread until the target runs the callback; with async,
                // BeginInvoke returns at once, so the timer is re-armed before the callback has
                // run.
                if (this.syncContext != null && this.syncContext.InvokeRequired) {
                    if (this.async)
                        this.syncContext.BeginInvoke(
                            this.callback, new object[] { this.state });
                    else
                        this.syncContext.Invoke(
                            this.callback, new object[] { this.state });
                } else
                    this.callback(this.state);
            } catch {
                // ignore
            } finally {
                if (this.period > 0)
                    this.Change(this.dueTime, this.period);
                else
                    this.Dispose();
            }
        }
    }
}
