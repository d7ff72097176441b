/*
 * CallbackData carries the state of one asynchronously executed query. That state is the
 * synchronization context and callback, the query sent and the query read back, progress flags, a
 * cancel flag and a running stopwatch. Its ID is taken from the send query's CmdGUID. The
 * constructor turns off the send query's AutoDisposingDS so the query is kept until Dispose, which
 * turns it back on before disposing either query.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using IxtaVik;

namespace PelvaTor {
    /// <summary>
    /// Struct for AsyncExecute
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class CallbackData {
        private object syncObj = new object();

        public ISynchronizeInvoke context;
        public Action<TzQuery> callback;
        public TzQuery sendQuery;
        public TzQuery readQuery;
        public readonly Guid ID;
        public bool isSended;
        public bool isReaded;        

        private bool isCancel;
        public bool IsCancel {
            get {
                // Reads and writes of isCancel both lock syncObj, so the flag can be set and read
                // from different threads without interleaving.
                lock (syncObj)
                {
                    return isCancel;
                }
            } set {
                lock (syncObj)
                {
                    isCancel = value;
                }
            }
        }

        public bool isDisposed { get; private set; }
        private Stopwatch sw = new Stopwatch();
        /// <summary>
        /// While the stopwatch runs, it is briefly stopped to read the elapsed time and then
        /// restarted. The result is the milliseconds since construction, frozen at the moment
        /// Cancel stopped the stopwatch.
        /// </summary>
        public int Time { get {
                if (sw.IsRunning) {
                    sw.Stop();
                    var minus = (int)sw.ElapsedMilliseconds;
                    sw.Start();
                    return minus;
                } else {
                    return (int)sw.ElapsedMilliseconds;
                }
            } }
        public bool withDelay = true;
        public bool withInvoke = true;

        public CallbackData( ISynchronizeInvoke context,  Action<TzQuery> callback,  TzQuery sendQuery, bool withDelay = true, bool withInvoke = true)
        {
            // sendQuery is dereferenced here, so it must not be null.
            this.ID = sendQuery.CmdGUID;
            this.context = context;
            this.callback = callback;
            this.sendQuery = sendQuery;
            // With this turned off, the send query's dataset is kept alive until Dispose
            // re-enables it.
            this.sendQuery.AutoDisposingDS = false;
            this.withDelay = withDelay;
            this.withInvoke = withInvoke;

            sw.Start();
        }

        /// <summary>
        /// Marks the object as disposed. Each query reference is always cleared, but the query is
        /// disposed only when its flag is true, so passing false drops the reference and leaves
        /// that query for another owner.
        /// </summary>
        public void Dispose( bool sendDispose = true, bool readDispose = true )
        {
            isDisposed = true;

            if (sendQuery != null) {
                if (sendDispose) {
                    this.sendQuery.AutoDisposingDS = true;
                    this.sendQuery.Dispose();
                }
                sendQuery = null;
            }

            if (readQuery != null) {
                if (readDispose) {
                    this.readQuery.AutoDisposingDS = true;
                    this.readQuery.Dispose();
                }
                readQuery = null;
            }
        }

        /// <summary>
        /// Cancel stops the stopwatch first, so Time stays at the elapsed value from this point on.
        /// </summary>
        public void Cancel() {
            sw.Stop();
            IsCancel = true;
        }
    }
}
