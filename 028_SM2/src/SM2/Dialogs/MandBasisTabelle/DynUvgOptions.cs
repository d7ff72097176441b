/*
 * Holds one DynUvg record, a list of DynUvg entries and one flag per editable field for an edit
 * form. The class consists only of settable properties and contains no logic.
 */
using System.Collections.Generic;
using SM2.BIZ.Model;

namespace SM2.Dialogs.MandBasisTabelle
{
    internal class DynUvgOptions
    {
        public List<DynUvg> CurrentList { get; set; }

        public DynUvg Data { get; set; }

        public bool IsBezeichnungEditable { get; set; }

        public bool IsCommentEditable { get; set; }

        /// <summary>
        /// Each of the nine bool flags is false until the caller sets it.
        /// </summary>
        public bool IsCodeEditable { get; set; }

        public bool IsBUAGmEditable { get; set; }

        public bool IsBUAGwEditable { get; set; }

        public bool IsNBUANmEditable { get; set; }

        public bool IsNBUANwEditable { get; set; }

        public bool IsNBUAGmEditable { get; set; }

        public bool IsNBUAGwEditable { get; set; }
    }
}
