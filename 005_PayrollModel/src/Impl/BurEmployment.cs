using Payroll.Model.API;
using System;

namespace Payroll.Model.Impl
{
    /// <summary>
    /// Berufslehrheim-Mitarbeiter
    /// </summary>
    public class BurEmployment : IBurEmployment
    {
        public int Id { get; set; }

        #region IBurEmployment-Member

        /// <summary>
        /// Int_Berufl_Lehrh_Id
        /// </summary>
        public IBur Bur { get; set; }

        /// <summary>
        /// Int_Beschaeftigungsart_ID
        /// </summary>
        public IEmployment Employment { get; set; }

        public DateTime From { get; set; }

        #endregion IBurEmployment-Member

        #region object overrides

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            return string.Format("BurEmployment[Bur:{0},Employment:{1}]",
                this.Bur, this.Employment);
        }

        #endregion object overrides
    }
}
