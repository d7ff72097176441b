/*
 * Copies company data from a SalFirma into read-only strings, passing each text through
 * SecureTrim; UID is copied unchanged.
 */
using Payroll.DataAccess.Entities;
using static Commons.Extensions;

namespace Payroll.DataAccess.Proxies
{
	public class CompanyProxy
	{
		/// <summary>
		/// Leaves every property null.
		/// </summary>
		public CompanyProxy()
		{
		}

		public CompanyProxy(SalFirma source)
		{
			// With a null source each null-conditional chain stops early, so these properties are
			// null.
			Name = source?.bezeichnung.SecureTrim();
			PostalCode = source?.Ortschaften?.plz.SecureTrim();
			City = source?.Ortschaften?.ort.SecureTrim();
			Address = source?.strasse?.SecureTrim();
			AdditionalDescription = source?.zusatzbezeichnung1?.SecureTrim();
			AdditionalAddress = source?.strassezusatz?.SecureTrim();
			UID = source?.UID;
			// Joins the first and last name with a space and passes the whole string through
			// SecureTrim again. With a null source the interpolation still produces a single
			// space, which goes through SecureTrim rather than giving null.
			ContactPerson = $"{source?.lohnverantvorname.SecureTrim()} {source?.lohnverantname.SecureTrim()}".SecureTrim();
			ContactPhone = source?.lohnveranttelefon.SecureTrim();
			ContactEmail = source?.lohnverantemail.SecureTrim();
		}

		public string Name { get; }

		public string PostalCode { get; }

		public string City { get; }

		public string UID { get; }

		public string Address { get; }

		public string AdditionalDescription { get; }

		public string AdditionalAddress { get; }

		public string ContactPhone { get; }

		public string ContactEmail { get; }

		public string ContactPerson { get; }
	}
}
