using DevExpress.Xpo;

namespace Commons
{
    public enum Geschlecht
    {
        [LocalizedDescription("Geschlecht_Maennlich", typeof(Commons.Properties.Resources))]
        Maennlich = 1, 
        [LocalizedDescription("Geschlecht_Weiblich", typeof(Commons.Properties.Resources))]
        Weiblich = 2
    }
}
