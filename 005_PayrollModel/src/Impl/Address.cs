using Commons;
using Payroll.Model.API;

namespace Payroll.Model.Impl
{
    /// <summary>
    /// Adress aus dem Mitarbeiter-Stammdatenblatt
    /// </summary>
    public class Address : IAddress
    {
        #region IAddress Member

        /// <summary>
        /// z.B. Feldname im Lohnausweis: Strasse und Hausnummer
        /// </summary>
        public Commons.AdressTyp AdressType { get; set; }

        /// <summary>
        /// Str_Strasse
        /// </summary>
        public string Street { get; set; }

        /// <summary>
        /// Str_Adresszusatz
        /// </summary>
        public string AdditionalText { get; set; }

        public ILocality Locality { get; set; }

        #endregion IAddress Member

        #region object overrides

        public override string ToString()
        {
            return string.Format("Address[Typ:{0},Street:{1},Locality:{2}]",
                AdressType, Street, Locality);
        }

        #endregion object overrides
    }
}
