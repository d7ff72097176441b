/*
 * Offers exactly six withholding-tax mutation reasons for ending a record, through the enum list
 * base class.
 */
using Commons;
using System.Collections.Generic;

namespace SM2.UserControls
{
    public partial class XtraUserControlQSTAustritt : EnumListControlBase
    {
        /// <summary>
        /// Display order is left to the base via SortBy.EnumValue, not to the order of this list.
        /// </summary>
        public XtraUserControlQSTAustritt() : base(new List<System.Enum>()
        {
            QSTMutationsGrund.Wegzug,
            QSTMutationsGrund.Tod,
            QSTMutationsGrund.InZentraleVerlauftStiftung,
            QSTMutationsGrund.InZentraleVerlauftSozialwerke,
            QSTMutationsGrund.AusZentraleVerlauftStiftung,
            QSTMutationsGrund.AusZentraleVerlauftSozialwerke
        },

          SortBy.EnumValue, true)
        {
        }
    }
}
