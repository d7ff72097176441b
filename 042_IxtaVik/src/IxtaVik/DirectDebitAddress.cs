/*
 * Holds a payer's name, extra description, street, postal code and city, and renders them as one
 * fixed-width block. ToString runs each trimmed field through TzDirectDebitRecord.GetStrFixLen,
 * right-justified with spaces, at 35, 35, 35, 10 and 25 characters, so the result is always 140
 * characters long.
 */
using System;
using IxtaVik;
namespace IxtaVik {
	/// <summary>
	/// Address object used by LSV/DD payment orders
	/// </summary>
	public class DirectDebitAddress {
		string m_street;
		string m_postalCode;
		string m_city;
		string m_lastFirstName;
		string m_additionalDescription;

		/// <summary>
		/// All fields start empty, so the trimming getters and ToString work before any setter is
		/// called.
		/// </summary>
		public DirectDebitAddress() {
			m_lastFirstName = String.Empty;
			m_additionalDescription = String.Empty;
			m_street = String.Empty;
			m_postalCode = String.Empty;
			m_city = String.Empty;
		}
		public string LastFirstName {
			get { return m_lastFirstName.Trim(); }
			set { m_lastFirstName = value; }
		}
		public string AdditionalDescription {
			get { return m_additionalDescription.Trim(); }
			set { m_additionalDescription = value; }
		}
		public string Street {
			get { return m_street; }
			set { m_street = value; }
		}
		public string PostalCode {
			get { return m_postalCode; }
			set { m_postalCode = value; }
		}
		public string City {
			get { return m_city; }
			set { m_city = value; }
		}
		public override string  ToString() {
			// Example: a postal code "8000" becomes six spaces followed by "8000". A city longer
			// than 25 characters keeps only its first 25.
			return TzDirectDebitRecord.GetStrFixLen(m_lastFirstName.Trim(), 35, " ", true) + TzDirectDebitRecord.GetStrFixLen(m_additionalDescription.Trim(), 35, " ", true) + TzDirectDebitRecord.GetStrFixLen(m_street.Trim(), 35, " ", true)
				+ TzDirectDebitRecord.GetStrFixLen(PostalCode.Trim(), 10, " ", true) + TzDirectDebitRecord.GetStrFixLen(City.Trim(), 25, " ", true);
		}
	}
}
