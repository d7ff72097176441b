/*
 * Lists the QSTTyp enum values, ordered by their numeric value.
 */
namespace SM2.UserControls
{
  public class QstTypControl : EnumListControlBase
  {
    public QstTypControl() : base(typeof(Commons.QSTTyp), SortBy.EnumValue, true)
    {
    }
  }
}
