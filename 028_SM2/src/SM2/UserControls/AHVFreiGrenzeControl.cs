/*
 * Drop-down of AHVFreiGrenzeTyp values listed in enum order, built by EnumListControlBase.
 */
using System.Windows.Forms;
using Commons;
using SM2.Properties;

namespace SM2.UserControls
{
  /// <summary>
  /// UserControl AHVFreiGrenzeControl
  /// </summary>
  public class AHVFreiGrenzeControl : EnumListControlBase
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="AHVFreiGrenzeControl" /> class.
    /// </summary>
    public AHVFreiGrenzeControl() : base(
      typeof( AHVFreiGrenzeTyp ), SortBy.EnumValue, true )
    {
    }
    
    /// <summary>
    /// Sets the designer name and a 200 by 34 size.
    /// </summary>
    private void InitializeComponent()
    {
      SuspendLayout();
      // 
      // AHVFreiGrenzeControl
      // 
      AutoScaleDimensions = new System.Drawing.SizeF( 8F, 19F );
      Name = "AHVFreiGrenzeControl";
      Size = new System.Drawing.Size( 200, 34 );
      ResumeLayout( false );
    }
  }
}
