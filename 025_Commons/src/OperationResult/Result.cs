/*
 * Outcome types for operations that return no value: Result reports failure as free text in
 * ErrorInfo, while Result<T> carries a typed error. The type parameter of Result<T> is the error
 * type, not a payload, and Error stays default after CreateSuccess. Private constructors mean
 * instances only come from the factory methods, keeping IsSuccess and IsError in step.
 */
namespace Commons.OperationResult
{
    public class Result
    {
        public bool IsSuccess { get; private set; }
        public bool IsError => !IsSuccess;
        public string ErrorInfo { get; private set; }

        private Result()
        {
        }

        public static Result CreateSuccess()
        {
            return new Result
            {
                IsSuccess = true
            };
        }

        public static Result CreateFailure(string errorInfo)
        {
            return new Result
            {
                IsSuccess = false,
                ErrorInfo = errorInfo
            };
        }
    }

    public class Result<T>
    {
        public bool IsSuccess { get; private set; }
        public bool IsError => !IsSuccess;
        public T Error { get; private set; }

        private Result()
        {

        }

        public static Result<T> CreateSuccess()
        {
            return new Result<T>
            {
                IsSuccess = true
            };
        }

        public static Result<T> CreateFailure(T error)
        {
            return new Result<T>
            {
                IsSuccess = false,
                Error = error
            };
        }
    }
}
