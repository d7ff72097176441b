namespace SM2.UserControls
{
  using Commons;

  /// <summary>
  ///  Auswahl die berufliche Stellung (LSE): ComboBoxEdit über <see cref="BeruflicheStellungType"/>.
  /// </summary>
  public class BeruflicheStellungTypeControl : EnumListControlBase
  {
     public BeruflicheStellungTypeControl() : base( typeof( BeruflicheStellungType ), SortBy.EnumValue, true )
     {
     }
  }
}
