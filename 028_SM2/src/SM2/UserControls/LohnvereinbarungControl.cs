/*
 * Drop-down of Lohnvereinbarung values listed in enum order, with choices and sorting supplied by
 * EnumListControlBase.
 */
using System.Windows.Forms;
using Commons;
using SM2.Properties;

namespace SM2.UserControls
{
  /// <summary>
  /// UserControl LohnvereinbarungControl
  /// </summary>
  public class LohnvereinbarungControl : EnumListControlBase
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="LohnvereinbarungControl" /> class.
    /// </summary>
    public LohnvereinbarungControl() : base(
      typeof( Lohnvereinbarung ), SortBy.EnumValue, true )
    {
    }

    /// <summary>
    /// Sets the designer name and a 200 by 34 size.
    /// </summary>
    private void InitializeComponent()
    {
      SuspendLayout();
      // 
      // LohnVereinbarungsControl
      // 
      AutoScaleDimensions = new System.Drawing.SizeF( 8F, 19F );
      Name = "LohnvereinbarungControl";
      Size = new System.Drawing.Size( 200, 34 );
      ResumeLayout( false );
    }
  }
}
