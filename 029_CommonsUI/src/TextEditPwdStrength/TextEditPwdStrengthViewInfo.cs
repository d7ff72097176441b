/*
 * View info for the password strength editor that moves the inner text box during layout.
 */
using System.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
namespace CommonsUI.TextEditPwdStrength
{
    public class TextEditPwdStrengthViewInfo : TextEditViewInfo
    {
        public TextEditPwdStrengthViewInfo(RepositoryItem item)
            : base(item)
        {
        }

        public RepositoryItemTextEditPwdStrength RepositoryItem
        {
            get { return Item as RepositoryItemTextEditPwdStrength; }
        }

        protected override Rectangle CalcMaskBoxRect(Rectangle content, ref Rectangle contextImageBounds)
        {
            Rectangle rect = base.CalcMaskBoxRect(content, ref contextImageBounds);
            // Whatever the base returns, the box loses one pixel of height and is pinned at Y = 1.
            // For example, a base rectangle at Y 3 with height 18 becomes Y 1 with height 17.
            rect.Height -= 1;
            rect.Y = 1;
            return rect;
        }
    }
}
