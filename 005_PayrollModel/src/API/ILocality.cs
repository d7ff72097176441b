/*
 * A place given by zip and name, with an optional Canton, an INationality as its country and an
 * optional municipality number.
 */
using Commons;

namespace Payroll.Model.API
{
    public interface ILocality
    {
        int Id { get; set; }

        string Zip { get; set; }

        string Location { get; set; }

        Canton? Canton { get; set; }

        INationality Country { get; set; }

        int? MunicipalityNr { get; set; }
    }
}
