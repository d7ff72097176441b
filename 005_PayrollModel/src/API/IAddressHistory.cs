/*
 * Repeats the IAddress fields with an Id added and, through IHistory, binds them to one salary
 * cycle.
 */
using Commons;

namespace Payroll.Model.API
{
    public interface IAddressHistory : IHistory
    {
        int Id { get; set; }

        AdressTyp AdressType { get; set; }

        string Street { get; set; }

        string AdditionalText { get; set; }

        ILocality Locality { get; set; }
    }
}
