/*
 * QueryManualResetEvent pairs a TzQuery with a ManualResetEvent that starts unsignaled, so a
 * waiter can pick up the query once Set is called. The extension methods turn a wait handle into a
 * Task through a one-shot thread-pool wait registration. A signal completes the task (with the
 * stored Query for AsTaskQuery), a timeout cancels it, and once the task finishes a continuation
 * unregisters the wait.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using IxtaVik;

namespace PelvaTor {
    [System.Runtime.InteropServices.ComVisible(false)]
    public class QueryManualResetEvent {
        public TzQuery Query { get; set; }        
        /// <summary>
        /// MRE is exposed as a WaitHandle but always holds the ManualResetEvent created in the
        /// constructor, which is why Set casts it back.
        /// </summary>
        public WaitHandle MRE { get; private set; }

        public QueryManualResetEvent() {
            MRE = new ManualResetEvent(false);
        }

        public void Set() {
            (MRE as ManualResetEvent).Set();
        }
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public static class WaitHandleExtensions {
        public static Task AsTask( this WaitHandle handle ) {
            // With an infinite timeout the task never ends as canceled; it completes only when the
            // handle is signaled.
            return AsTask( handle, Timeout.InfiniteTimeSpan );
        }

        public static Task AsTask( this WaitHandle handle, TimeSpan timeout ) {
            var tcs = new TaskCompletionSource<object>();
            var registration = ThreadPool.RegisterWaitForSingleObject( handle, ( state, timedOut ) =>
            {
                var source = (TaskCompletionSource<object>) state;
                if ( timedOut ) {
                    source.TrySetCanceled();
                    return;
                }
                source.TrySetResult( null );
            }, tcs, timeout, true );
            // When the task finishes by any path, this continuation unregisters the thread-pool
            // wait so the registration is released.
            tcs.Task.ContinueWith( ( _, state ) => ( (RegisteredWaitHandle) state ).Unregister( null ), registration, TaskScheduler.Default );
            return tcs.Task;
        }

        public static Task<TzQuery> AsTaskQuery( this QueryManualResetEvent handle ) {
            return AsTaskQuery( handle, Timeout.InfiniteTimeSpan );
        }

        public static Task<TzQuery> AsTaskQuery( this QueryManualResetEvent handle, TimeSpan timeout ) {
            var tcs = new TaskCompletionSource<TzQuery>();
            var registration = ThreadPool.RegisterWaitForSingleObject( handle.MRE, ( state, timedOut ) =>
            {
                var source = (TaskCompletionSource<TzQuery>) state;
                if ( timedOut ) {
                    source.TrySetCanceled();
                    return;
                }
                // Query is read when the signal arrives, not when the wait is registered, so it
                // must be assigned before Set is called.
                source.TrySetResult( handle.Query );
            }, tcs, timeout, true );
            tcs.Task.ContinueWith( ( _, state ) => ( (RegisteredWaitHandle) state ).Unregister( null ), registration, TaskScheduler.Default );
            return tcs.Task;
        }
    }    
}
