/*
 * Defines three values, 0 to 2, with LocalizedDescription keys. Person, declared between them,
 * aliases the 1 of Mitarbeiter and carries no key.
 */
namespace Commons
{
    using DevExpress.Xpo;

    public enum LohnblattBemerkung
    {
        [LocalizedDescription("LohnblattBemerkung_Firma", typeof(Commons.Properties.Resources))]
        Firma = 0,
        [LocalizedDescription("LohnblattBemerkung_Mitarbeiter", typeof(Commons.Properties.Resources))]
        Mitarbeiter = 1,
        Person = Mitarbeiter,
        [LocalizedDescription("LohnblattBemerkung_Stelle", typeof(Commons.Properties.Resources))]
        Stelle = 2
    }
}
