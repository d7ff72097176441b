/*
 * Derived template record columns reached through templateFID into TzTemplateFilter: the
 * template's clientFID, and its transactionTypeFID exposed as tempalteTypeFID.
 */
namespace IxtaVik
{
    [TzSetupTable(TzTable.TemplateRecord, true)]
    public enum TzTemplateRecordFrnFilter
    {
        [TzReference("clientFID", TzTemplateRecordFilter.templateFID, TzTemplateFilter.clientFID)]
        clientFID,

        [TzReference("tempalteTypeFID", TzTemplateRecordFilter.templateFID, TzTemplateFilter.transactionTypeFID)]
        tempalteTypeFID
    }
}
