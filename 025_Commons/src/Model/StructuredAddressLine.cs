/*
 * Mutable street and house number holder whose ToString prints both inside the class name for log
 * output.
 */
using Commons.API.Model;

namespace Commons.Model;

internal class StructuredAddressLine : IStructuredAddressLine
{
    public string Street { get; set; }
    public string Number { get; set; }

    public override string ToString()
    {
        return $"{nameof(StructuredAddressLine)}({Street} {Number})";
    }
}
