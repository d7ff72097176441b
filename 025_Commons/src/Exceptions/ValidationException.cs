/*
 * Field errors are joined into one message: field "Name" with errors "a" and "b" gives "Validation
 * failed for field 'Name': a, b".
 */
using System;

namespace Commons.Exceptions;

public class ValidationException : Exception
{
    public ValidationException(string message) : base(message)
    {
    }

    public ValidationException(string field, string[] errors)
        : base($"Validation failed for field '{field}': {string.Join(", ", errors)}")
    {
    }
}
