/*
 * Pairs a VersicherungData with flags saying whether its description, value and comment are
 * editable.
 */
using SM2.UIModel;

namespace SM2.Forms.Versicherungen
{
    internal class VersDataOptions
    {
        public VersicherungData Data { get; set; }

        public bool IsDescriptionEditable { get; set; }

        public bool IsValueEditable { get; set; }

        public bool IsCommentEditable { get; set; }
    }
}
