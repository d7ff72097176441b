/*
 * Drop-down of QSTOtherActivities values listed in enum order.
 */
using Commons;
using SM2.Properties;

namespace SM2.UserControls
{
  public class QSTAndereAktivitaeten : EnumListControlBase
  {
    public QSTAndereAktivitaeten() : base(
      typeof( QSTOtherActivities ), SortBy.EnumValue, true )
    {
    }
  }
}
