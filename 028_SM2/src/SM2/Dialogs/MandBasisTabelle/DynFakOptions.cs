using System.Collections.Generic;
using SM2.BIZ.Model;

namespace SM2.Dialogs.MandBasisTabelle
{
    /// <summary>The row of a family allowance table that DynFakEditDialog edits, the rows beside it and which fields may be changed.</summary>
    internal class DynFakOptions
    {
        public List<DynFak> CurrentList { get; set; }

        public DynFak Data { get; set; }

        public bool IsZulageEditable { get; set; }

        public bool IsAlterAbEditable { get; set; }

        public bool IsAlterBisEditable { get; set; }

        public bool IsKinderAbEditable { get; set; }

        public bool IsKinderBisEditable { get; set; }

        public bool IsMonatansatzEditable { get; set; }
    }
}
