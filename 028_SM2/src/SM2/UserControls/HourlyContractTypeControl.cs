namespace SM2.UserControls
{
  using Commons;

  /// <summary>
  ///  Auswahl die Vertragsart bei Stunden- oder Lektionenlohn (LSE): ComboBoxEdit über <see cref="HourlyContractType"/>.
  /// </summary>
  public class HourlyContractTypeControl : EnumListControlBase
  {
     public HourlyContractTypeControl() : base( typeof( HourlyContractType ), SortBy.EnumValue, true )
     {
     }
  }
}
