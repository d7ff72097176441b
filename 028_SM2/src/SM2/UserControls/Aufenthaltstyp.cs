using System.Windows.Forms;
using Commons;
using SM2.Properties;

namespace SM2.UserControls
{
  /// <summary>
  /// UserControl AufenthaltstypControl
  /// </summary>
  public class Aufenthaltstyp : EnumListControlBase
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="Aufenthaltstyp" /> class.
    /// </summary>
    public Aufenthaltstyp() : base(
      typeof( Commons.Aufenthaltstyp ), SortBy.EnumValue, true )
    {
    }
  }
}
