/*
 * Delegate signatures for a Begin/End asynchronous operation pair that takes a timeout.
 */
namespace Brirelio.Elm.Transmitter.MessageInterceptor {
    using System;

    internal delegate IAsyncResult ChainedBeginHandler(TimeSpan timeout, AsyncCallback asyncCallback, object state);

    internal delegate void ChainedEndHandler(IAsyncResult result);
}
