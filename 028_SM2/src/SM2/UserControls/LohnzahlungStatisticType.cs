namespace SM2.UserControls
{
    /// <summary>
    /// Auswahl der Lohnzahlungsart für die Statistik: ComboBoxEdit über <see cref="Commons.LohnzahlungStatisticType"/>.
    /// </summary>
    public class LohnzahlungStatisticType : EnumListControlBase
    {
        public LohnzahlungStatisticType()
            : base(typeof(Commons.LohnzahlungStatisticType))
        {
        }
    }
}
