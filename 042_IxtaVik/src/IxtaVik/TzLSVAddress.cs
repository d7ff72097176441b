/*
 * Holds the name and address parts of an LSV+ record and formats them on every read, not on write.
 * Each getter trims the raw value and passes it to TzLSVPlusRecord.GetStrFixLen with a length and
 * a space fill: 35 for name, country and street, 10 for postal code, 25 for city. ToString joins
 * name, street, a combined postal code and city field of length 35, and country.
 */
using System;

namespace IxtaVik
{
    public class TzLSVAddress
    {
        private string m_name;
        private string m_country;
        private string m_street;
        private string m_postalCode;
        private string m_city;

        /// <summary>
        /// Fields start empty so the getters can call Trim; setters accept any value, so callers
        /// must not assign null.
        /// </summary>
        public TzLSVAddress()
        {
            m_name = string.Empty;
            m_country = string.Empty;
            m_street = string.Empty;
            m_postalCode = string.Empty;
            m_city = string.Empty;
        }

        #region ' Properties '
        public string Name
        {
            get
            {
                return TzLSVPlusRecord.GetStrFixLen(m_name.Trim(), 35, TzLSVConstants.SPACE, false);
            }
            set
            {
                m_name = value;    
            }
        }
        public string Country
        {
            get
            {
                return TzLSVPlusRecord.GetStrFixLen(m_country.Trim(), 35, TzLSVConstants.SPACE, false);
            }
            set
            {
                m_country = value;
            }
        }
        public string Street
        {
            get
            {
                return TzLSVPlusRecord.GetStrFixLen(m_street.Trim(), 35, TzLSVConstants.SPACE, false);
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
                return TzLSVPlusRecord.GetStrFixLen(m_postalCode.Trim(), 10, TzLSVConstants.SPACE, false);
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
                return TzLSVPlusRecord.GetStrFixLen(m_city.Trim(), 25, TzLSVConstants.SPACE, false);
            }
            set
            {
                m_city = value;
            }
        }
        #endregion

        #region ' Helpers '

        /// <summary>
        /// Convert Street-City-PostCode combiation to LSV address
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // PostalCode and City are trimmed again to drop any fill their getters added, then
            // joined by one space and fitted as one field of length 35; postal code 8000 and city
            // Zurich become 8000 Zurich before fitting.
            return Name + Street + TzLSVPlusRecord.GetStrFixLen(PostalCode.Trim() + " " + City.Trim(), 35, TzLSVConstants.SPACE, false) + Country;
        }

        #endregion
    }
}
