/*
 * Outcome types with no success value: the plain Result carries a string ErrorInfo on failure,
 * while Result<T> carries an error of type T, not a result.
 */
using System;

namespace Commons.OperationResult
{
    public class Result
    {
        private Result() { }
        public bool IsSuccess { get; private set; }
        public bool IsError => !IsSuccess;
        public string ErrorInfo { get; private set; }

        /// <summary>
        /// The private constructor leaves the factories as the only way to build a Result; on
        /// success ErrorInfo stays null.
        /// </summary>
        public static Result CreateSuccess() =>
            new Result
            {
                IsSuccess = true,
            };

        public static Result CreateFailure(String errorInfo) =>
            new Result
            {
                IsSuccess = false,
                ErrorInfo = errorInfo
            };
    }

    public class Result<T>
    {
        private Result() { }
        public bool IsSuccess { get; private set; }
        public bool IsError => !IsSuccess;
        public T Error { get; private set; }

        /// <summary>
        /// Success leaves Error at default(T), so check IsSuccess before reading it.
        /// </summary>
        public static Result<T> CreateSuccess() =>
            new Result<T
            >
            {
                IsSuccess = true,
            };

        public static Result<T> CreateFailure(T error) =>
            new Result<T
            >
            {
                IsSuccess = false,
                Error = error
            };
    }
}
