namespace SM2.UserControls
{
  using Commons;
  using SM2.Properties;
  
  /// <summary>
  ///  UserControl AusbildungsTypControl
  /// </summary>
  public class AusbildungTypeControl : EnumListControlBase
  {
     /// <summary>
     /// Initializes a new instance of the <see cref="AusbildungTypeControl" /> class.
     /// </summary>
     public AusbildungTypeControl() : base( typeof( AusbildungType ), SortBy.DisplayValueAsc, true )
     {
     }
  }
}
