/*
 * Describes one field-service share: an optional percentage-like value, its type and the canton
 * approval it relates to; only ToString has code.
 */
using Commons;
using Payroll.Model.API;
using System;

namespace Payroll.Model.Impl
{
    public class FieldServiceShare : IFieldServiceShare
    {
        #region IFieldServiceShare Member

        /// <summary>
        /// Nullable, so a missing share prints as empty in ToString.
        /// </summary>
        public double? Share { get; set; }

        public Commons.AnteilAussenDienstTyp Type { get; set; }

        public ICantonApproval CantonApproval { get; set; }

        #endregion IFieldServiceShare Member

        #region object overrides

        public override string ToString()
        {
            return string.Format("FieldServiceShare[Typ:{0},Anteil:{1},KantonGenehmigung:{2}]",
                Type, Share, CantonApproval);
        }

        #endregion object overrides
    }
}
