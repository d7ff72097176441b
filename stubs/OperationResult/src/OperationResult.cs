// Stand-in for the OperationResult library: success/error values that convert into Status<E> and Result<T, E>.
namespace OperationResult
{
    public readonly struct SuccessResult
    {
    }

    public readonly struct SuccessResult<T>
    {
        public SuccessResult(T value) { Value = value; }
        public T Value { get; }
    }

    public readonly struct ErrorResult<E>
    {
        public ErrorResult(E error) { Error = error; }
        public E Error { get; }
    }

    public static class Helpers
    {
        public static SuccessResult Ok() => new SuccessResult();
        public static SuccessResult<T> Ok<T>(T value) => new SuccessResult<T>(value);
        public static ErrorResult<E> Error<E>(E error) => new ErrorResult<E>(error);
    }

    // Outcome without a value: success, or an error of type E.
    public readonly struct Status<E>
    {
        private Status(bool isSuccess, E error) { IsSuccess = isSuccess; Error = error; }

        public bool IsSuccess { get; }
        public bool IsError => !IsSuccess;
        public E Error { get; }

        public static implicit operator Status<E>(SuccessResult _) => new Status<E>(true, default);
        public static implicit operator Status<E>(ErrorResult<E> error) => new Status<E>(false, error.Error);
    }

    // Outcome with a value of type T on success, or an error of type E.
    public readonly struct Result<T, E>
    {
        private Result(bool isSuccess, T value, E error) { IsSuccess = isSuccess; Value = value; Error = error; }

        public bool IsSuccess { get; }
        public bool IsError => !IsSuccess;
        public T Value { get; }
        public E Error { get; }

        public static implicit operator Result<T, E>(T value) => new Result<T, E>(true, value, default);
        public static implicit operator Result<T, E>(SuccessResult<T> success) => new Result<T, E>(true, success.Value, default);
        public static implicit operator Result<T, E>(ErrorResult<E> error) => new Result<T, E>(false, default, error.Error);
    }
}
