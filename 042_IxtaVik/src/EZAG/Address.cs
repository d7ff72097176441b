/*
 * A name-and-address block written as fixed-width text. Each part is trimmed, then padded with
 * spaces or cut on the right to its width. Name, supplementary designator and street take 35
 * characters each, postal code 10 and city 25, so ToString gives 140 characters. Unset parts are
 * empty strings, so a blank address is 140 spaces.
 */
namespace EZAG
{
	using System;

	public class Address 
	{

		private string m_name;
		private string m_suppDisignator;
		private string m_street;
		private string m_postalCode;
		private string m_city;

		public Address()
		{
			m_name = string.Empty;
			m_suppDisignator = string.Empty;
			m_street = string.Empty;
			m_postalCode = string.Empty;
			m_city = string.Empty;
		}

		public string Name
		{
			get
			{
				// A name longer than 35 characters after trimming loses its tail.
				return EZAGPaymentRecord.GetStrFixLen(m_name.Trim(),35,Constants.SPACE,false);
			}
			set
			{
				m_name = value;
			}
		}

		public string SuppDesignator
		{
			get
			{
				return EZAGPaymentRecord.GetStrFixLen(m_suppDisignator.Trim(),35,Constants.SPACE,false);
			}
			set
			{
				m_suppDisignator = value;
			}
		}

		public string Street
		{
			get
			{
				return EZAGPaymentRecord.GetStrFixLen(m_street.Trim(),35,Constants.SPACE,false);
			}
			set
			{
				m_street = value;
			}
		}

		public string PostalCode
		{
			get
			{
				return EZAGPaymentRecord.GetStrFixLen(m_postalCode.Trim(),10,Constants.SPACE,false);
			}
			set
			{
				m_postalCode = value;
			}
		}

		public string City
		{
			get
			{
				return EZAGPaymentRecord.GetStrFixLen(m_city.Trim(),25,Constants.SPACE,false);
			}
			set
			{
				m_city = value;
			}
		}

		public override string ToString()
		{
			return Name + SuppDesignator + Street + PostalCode + City;
		}

	}
}
