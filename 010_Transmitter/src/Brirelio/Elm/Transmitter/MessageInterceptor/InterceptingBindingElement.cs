/*
 * Binding element that puts a ChannelMessageInterceptor into the client channel stack: the
 * request/reply channel it builds passes each request through OnSend before the inner channel and
 * each reply through OnReceive. Only the request/reply shape (HTTP transport) is supported.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;

namespace Brirelio.Elm.Transmitter.MessageInterceptor
{
    /// <summary>
    /// Sits in a custom binding above the transport. WCF asks it whether it can build a factory,
    /// then has it build one on top of the factory made by the elements below it.
    /// </summary>
    public class InterceptingBindingElement : BindingElement
    {
        /// <summary>
        /// Kept only as a template: messages pass through the copies that
        /// InterceptingChannelFactory makes with Clone, one per channel.
        /// </summary>
        private readonly ChannelMessageInterceptor _interceptor;

        public InterceptingBindingElement(ChannelMessageInterceptor interceptor)
        {
            _interceptor = interceptor;
        }

        public override BindingElement Clone()
        {
            // The copy shares the same interceptor instance; per-channel state is kept apart
            // later, when each channel clones it.
            return new InterceptingBindingElement(_interceptor);
        }

        public override T GetProperty<T>(BindingContext context)
        {
            // It has no properties of its own, so queries pass to the elements below and their
            // security and transport settings stay visible.
            return context.GetInnerProperty<T>();
        }

        public override bool CanBuildChannelFactory<TChannel>(BindingContext context)
        {
            // Answers false for every other channel shape, so WCF never uses this element for
            // output or duplex channels, where the interceptor would be skipped.
            return typeof(TChannel) == typeof(IRequestChannel) && context.CanBuildInnerChannelFactory<TChannel>();
        }

        public override IChannelFactory<TChannel> BuildChannelFactory<TChannel>(BindingContext context)
        {
            if (typeof(TChannel) != typeof(IRequestChannel))
                throw new NotSupportedException("Only IRequestChannel is supported: " + typeof(TChannel));

            var inner = context.BuildInnerChannelFactory<IRequestChannel>();
            // The cast goes through object because the compiler cannot convert the concrete
            // factory to IChannelFactory<TChannel>; the check above makes TChannel IRequestChannel
            // here.
            return (IChannelFactory<TChannel>)(object)new InterceptingChannelFactory(_interceptor, inner);
        }
    }

    internal class InterceptingChannelFactory : ChannelFactoryBase<IRequestChannel>
    {
        private readonly ChannelMessageInterceptor _interceptor;
        private readonly IChannelFactory<IRequestChannel> _inner;

        public InterceptingChannelFactory(ChannelMessageInterceptor interceptor, IChannelFactory<IRequestChannel> inner)
        {
            _interceptor = interceptor;
            _inner = inner;
        }

        public override T GetProperty<T>()
        {
            return _inner.GetProperty<T>();
        }

        /// <summary>
        /// Each channel gets a fresh clone, so an interceptor may keep something in OnSend and use
        /// it in OnReceive without other channels interfering.
        /// </summary>
        protected override IRequestChannel OnCreateChannel(EndpointAddress address, Uri via)
        {
            return new InterceptingRequestChannel(this, _interceptor.Clone(), _inner.CreateChannel(address, via));
        }

        protected override void OnOpen(TimeSpan timeout)
        {
            _inner.Open(timeout);
        }

        protected override IAsyncResult OnBeginOpen(TimeSpan timeout, AsyncCallback callback, object state)
        {
            ChainedBeginHandler begin = _inner.BeginOpen;
            return begin(timeout, callback, state);
        }

        protected override void OnEndOpen(IAsyncResult result)
        {
            ChainedEndHandler end = _inner.EndOpen;
            end(result);
        }

        protected override void OnClose(TimeSpan timeout)
        {
            // The base close shuts the channels this factory created, and only then is the inner
            // factory closed beneath them.
            base.OnClose(timeout);
            _inner.Close(timeout);
        }

        protected override void OnAbort()
        {
            base.OnAbort();
            _inner.Abort();
        }
    }

    internal class InterceptingRequestChannel : ChannelBase, IRequestChannel
    {
        private readonly ChannelMessageInterceptor _interceptor;
        private readonly IRequestChannel _inner;

        public InterceptingRequestChannel(ChannelManagerBase manager, ChannelMessageInterceptor interceptor, IRequestChannel inner)
            : base(manager)
        {
            _interceptor = interceptor;
            _inner = inner;
        }

        public EndpointAddress RemoteAddress => _inner.RemoteAddress;

        public Uri Via => _inner.Via;

        public override T GetProperty<T>()
        {
            // The inner channel is asked first; the base answers only when the inner one returns
            // null.
            return _inner.GetProperty<T>() ?? base.GetProperty<T>();
        }

        public Message Request(Message message)
        {
            return Request(message, DefaultSendTimeout);
        }

        public Message Request(Message message, TimeSpan timeout)
        {
            // OnSend may replace the message through ref, and the inner channel sends whatever it
            // leaves there.
            _interceptor.OnSend(ref message);
            var reply = _inner.Request(message, timeout);
            // A null reply skips OnReceive, so interceptors never get a null message.
            if (reply != null)
                _interceptor.OnReceive(ref reply);
            return reply;
        }

        public IAsyncResult BeginRequest(Message message, AsyncCallback callback, object state)
        {
            return BeginRequest(message, DefaultSendTimeout, callback, state);
        }

        public IAsyncResult BeginRequest(Message message, TimeSpan timeout, AsyncCallback callback, object state)
        {
            // The state goes into the TaskCompletionSource, so the returned task carries it as
            // AsyncState, as IAsyncResult callers expect. The synchronous Request runs on the
            // thread pool, so both paths go through the same interceptor steps.
            var done = new TaskCompletionSource<Message>(state);
            Task.Run(() => Request(message, timeout)).ContinueWith(t =>
            {
                if (t.IsFaulted)
                    done.TrySetException(t.Exception.InnerExceptions);
                else
                    done.TrySetResult(t.Result);
                // The callback gets the same task that BeginRequest returned, so it can hand it
                // straight to EndRequest.
                callback?.Invoke(done.Task);
            });
            return done.Task;
        }

        public Message EndRequest(IAsyncResult result)
        {
            // If called early, it blocks until the request finishes, and it rethrows the first
            // error unwrapped.
            return ((Task<Message>)result).GetAwaiter().GetResult();
        }

        protected override void OnOpen(TimeSpan timeout)
        {
            _inner.Open(timeout);
        }

        protected override IAsyncResult OnBeginOpen(TimeSpan timeout, AsyncCallback callback, object state)
        {
            ChainedBeginHandler begin = _inner.BeginOpen;
            return begin(timeout, callback, state);
        }

        protected override void OnEndOpen(IAsyncResult result)
        {
            ChainedEndHandler end = _inner.EndOpen;
            end(result);
        }

        protected override void OnClose(TimeSpan timeout)
        {
            _inner.Close(timeout);
        }

        protected override IAsyncResult OnBeginClose(TimeSpan timeout, AsyncCallback callback, object state)
        {
            ChainedBeginHandler begin = _inner.BeginClose;
            return begin(timeout, callback, state);
        }

        protected override void OnEndClose(IAsyncResult result)
        {
            ChainedEndHandler end = _inner.EndClose;
            end(result);
        }

        protected override void OnAbort()
        {
            _inner.Abort();
        }
    }
}
