namespace SM2.UserControls
{
  using Commons;

  /// <summary>
  ///  Auswahl die Vertragsart bei Lohnzahlung ohne Zeitbindung (LSE): ComboBoxEdit über <see cref="EmploymentNoTimeConstraintContract"/>.
  /// </summary>
  public class NoTimeConstraintContractTypeControl : EnumListControlBase
  {
     public NoTimeConstraintContractTypeControl() : base( typeof( EmploymentNoTimeConstraintContract ), SortBy.EnumValue, true )
     {
     }
  }
}
