/*
 * Thrown when a barcode image cannot be made from the data, or the made image does not read back
 * to the data; the generator then retries with the reduced data set.
 */
using System;

namespace Brirelio.Elm.Viewgen.Plugin.Barcode.basis
{
    public class InvalidCodeException : Exception
    {
        public InvalidCodeException(string message) : base(message)
        {
        }
    }
}
