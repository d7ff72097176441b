/*
 * Success-or-failure wrappers whose private constructors force callers through CreateSuccess or
 * CreateFailure, so IsSuccess always matches the factory used. On failure Result stays at its
 * default; the single-parameter Maybe carries no error at all, while the two-parameter form stores
 * the error value in Error, which in turn stays default on success.
 */
namespace Commons.OperationResult;

public class Maybe<TResult, TError>
{
    public bool IsSuccess { get; private set; }
    public bool IsError => !IsSuccess;
    public TResult Result { get; private set; }
    public TError Error { get; private set; }

    private Maybe()
    {
    }

    public static Maybe<TResult, TError> CreateSuccess(TResult result)
    {
        return new Maybe<TResult, TError>
        {
            IsSuccess = true,
            Result = result
        };
    }

    public static Maybe<TResult, TError> CreateFailure(TError ex)
    {
        return new Maybe<TResult, TError>
        {
            IsSuccess = false,
            Error = ex
        };
    }
}

public class Maybe<TResult>
{
    public bool IsSuccess { get; private set; }
    public bool IsError => !IsSuccess;
    public TResult Result { get; private set; }

    private Maybe()
    {
    }

    public static Maybe<TResult> CreateSuccess(TResult result)
    {
        return new Maybe<TResult>
        {
            IsSuccess = true,
            Result = result
        };
    }

    public static Maybe<TResult> CreateFailure()
    {
        return new Maybe<TResult>
        {
            IsSuccess = false
        };
    }
}
