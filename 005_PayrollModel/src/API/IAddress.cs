/*
 * Describes an address: its AdressTyp, a street, an extra text line and an ILocality that carries
 * zip and place.
 */
using Commons;

namespace Payroll.Model.API
{
    public interface IAddress
    {
        AdressTyp AdressType { get; set; }

        string Street { get; set; }

        string AdditionalText { get; set; }

        ILocality Locality { get; set; }
    }
}
