namespace SM2.UserControls
{
  using Commons;

  /// <summary>
  ///  Auswahl die Vertragsart bei Monatslohn (LSE): ComboBoxEdit über <see cref="MonthlyContractType"/>.
  /// </summary>
  public class MonthlyContractTypeControl : EnumListControlBase
  {
     public MonthlyContractTypeControl() : base( typeof( MonthlyContractType ), SortBy.EnumValue, true )
     {
     }
  }
}
