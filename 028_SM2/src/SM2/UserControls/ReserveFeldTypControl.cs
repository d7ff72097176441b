/*
 * Drop-down of ReserveFeldTyp values listed in enum order, built by EnumListControlBase.
 */
using System.Windows.Forms;
using Commons;
using SM2.Properties;

namespace SM2.UserControls
{
  /// <summary>
  /// UserControl ReserveFeldTypControl
  /// </summary>
  public class ReserveFeldTypControl : EnumListControlBase
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="ReserveFeldTypControl" /> class.
    /// </summary>
    public ReserveFeldTypControl() : base(
      typeof( ReserveFeldTyp ), SortBy.EnumValue, true )
    {
    }

    /// <summary>
    /// Sets the designer name and a 200 by 34 size.
    /// </summary>
    private void InitializeComponent()
    {
      SuspendLayout();
      // 
      // ReserveFeldTypControl
      // 
      AutoScaleDimensions = new System.Drawing.SizeF( 8F, 19F );
      Name = "ReserveFeldTypControl";
      Size = new System.Drawing.Size( 200, 34 );
      ResumeLayout( false );
    }
  }
}
