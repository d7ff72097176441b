/*
 * Offers the Anrede values in a drop-down without an empty entry.
 */
namespace SM2.UserControls
{
    using Commons;

    public class AnredeControl : EnumListControlBase
    {
        public AnredeControl() : base(typeof(Anrede), allowNull: false)
        {
        }
    }
}
