/*
 * Defines the exceptions for encryption failures: a base type that takes a message and an optional
 * inner exception, and three subtypes whose message is built by TzLocalization.CreateText from an
 * id and a default text.
 */
using System;

namespace IxtaVik.Encryption
{
    public class EncryptionException : Exception
    {
        public EncryptionException(string message) :
            base(message)
        {
        }

        public EncryptionException(string message, Exception innerException) :
            base(message, innerException)
        {
        }
    }

    public class WrongDataException : EncryptionException
    {
        /// <summary>
        /// Keeps the underlying failure as InnerException, while callers can still catch
        /// EncryptionException.
        /// </summary>
        public WrongDataException(Exception innerException) :
            base(TzLocalization.CreateText(510175, "Wrong ecrypted data"), innerException)
        {
        }
    }

    public class WrongPasswordException : EncryptionException
    {
        public WrongPasswordException() :
            base(TzLocalization.CreateText(510176, "Wrong password"))
        {
        }
    }

    public class PasswordNotEnteredException : EncryptionException
    {
        public PasswordNotEnteredException() :
            base(TzLocalization.CreateText(510177, "Pasword was not entered"))
        {
        }
    }
}
