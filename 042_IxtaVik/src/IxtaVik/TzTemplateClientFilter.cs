/*
 * Maps template client columns to enum members through TzField. The values are implicit, from code
 * as 0 through db as 7, so inserting a member shifts every later value. The member db is stored
 * under the column name dbID.
 */
namespace IxtaVik
{

    [TzSetupTable(TzTable.TemplateClient)]
    public enum TzTemplateClientFilter
    {
        [TzField("code", TzFieldType.String, 0, 10)]
        code,

        [TzField("name", TzFieldType.String, 1, 35)]
        name,
        
        [TzField("clientGUID", TzFieldType.Guid)]
        clientGUID,

        [TzField("fiscalYearFrom", TzFieldType.Date)]
        fiscalYearFrom,
        
        [TzField("fiscalYearUntil", TzFieldType.Date)]
        fiscalYearUntil,

        [TzField("isDBClient",TzFieldType.False)]
        isDBClient,

        /// <summary>
        /// XML form of client information
        /// </summary>
        [TzField("xmlClient", TzFieldType.String)]
        xmlClient,

        /// <summary>
        /// Id of atached data base
        /// </summary>
        [TzField("dbID", TzFieldType.String)]
        db,
    }

}
