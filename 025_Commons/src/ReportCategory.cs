/*
 * Lists report categories with implicit values 0 to 7 and display resource keys. Firma is 0 and so
 * is the default.
 */
namespace Commons;

public enum ReportCategory
{
    [LocalizedDescription("ReportCategory_Firma", typeof(Properties.Resources))]
    Firma,
    [LocalizedDescription("ReportCategory_Personal", typeof(Properties.Resources))]
    Personal,
    [LocalizedDescription("ReportCategory_Lohnartenstamm", typeof(Properties.Resources))]
    Lohnartenstamm,
    [LocalizedDescription("ReportCategory_Lohnerstellung", typeof(Properties.Resources))]
    Lohnerstellung,
    [LocalizedDescription("ReportCategory_Rechnungswesen", typeof(Properties.Resources))]
    Rechnungswesen,
    [LocalizedDescription("ReportCategory_Jahresauswertungen", typeof(Properties.Resources))]
    Jahresauswertungen,
    [LocalizedDescription("ReportCategory_Favoriten", typeof(Properties.Resources))]
    Favoriten,
    /// <summary>
    /// Alle, 7, comes last. Inserting a category anywhere above it shifts Alle and every later
    /// value that is stored as a number.
    /// </summary>
    [LocalizedDescription("ReportCategory_Alle", typeof(Properties.Resources))]
    Alle
}
