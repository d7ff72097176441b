/*
 * Success-or-failure wrappers that can only be built through their static factories, since the
 * constructors and the setters are private.
 */
namespace Commons.OperationResult
{
    public class Maybe<TResult, TError>
    {
        private Maybe() { }
        public bool IsSuccess { get; private set; }
        public bool IsError => !IsSuccess;
        public TResult Result { get; private set; }
        public TError Error { get; private set; }

        /// <summary>
        /// A success may carry a null or default result, so only IsSuccess tells the cases apart.
        /// </summary>
        public static Maybe<TResult, TError> CreateSuccess(TResult result) =>
            new Maybe<TResult, TError>
            {
                IsSuccess = true,
                Result = result,
            };

        /// <summary>
        /// On failure Result stays default(TResult), so read it only after checking IsSuccess.
        /// </summary>
        public static Maybe<TResult, TError> CreateFailure(TError ex) =>
            new Maybe<TResult, TError>
            {
                IsSuccess = false,
                Error = ex
            };
    }

    public class Maybe<TResult>
    {
        private Maybe() { }
        public bool IsSuccess { get; private set; }
        public bool IsError => !IsSuccess;
        public TResult Result { get; private set; }

        public static Maybe<TResult> CreateSuccess(TResult result) =>
            new Maybe<TResult>
            {
                IsSuccess = true,
                Result = result,
            };

        /// <summary>
        /// This variant carries no error value, so failure is signalled by IsSuccess alone.
        /// </summary>
        public static Maybe<TResult> CreateFailure() =>
            new Maybe<TResult>
            {
                IsSuccess = false
            };
    }
}
