namespace IxtaVik
{
    /// <summary>
    /// <span class="color_text">
    /// You can use string aliases in string values that will be replaced with defined data source values.<br/>
    /// Also, you can arrange them to values of clients table in VTB Admin: 
    /// </span> 
    ///</summary>
    public enum TzBaseStringAliases
    {
        [TzAliasLocName(534407, "Client#")]
        [TzLocalization(534400, "Client Number")]
        [TzDSStringAlias(TzBaseStringAliases.clientNum, "CurrentClient", "code", "Client#", "ClientNum")]
        clientNum,

        [TzAliasLocName(534408, "ClientName")]
        [TzLocalization(534401, "Client Name")]
        [TzDSStringAlias(TzBaseStringAliases.clientName, "CurrentClient", "name", "ClientName")]
        clientName,

        [TzAliasLocName(534409, "ClienStreet")]
        [TzLocalization(534402, "Client Address")]
        [TzDSStringAlias(TzBaseStringAliases.clientStreet, "CurrentClient", "street", "ClienStreet")]
        clientStreet,

        [TzAliasLocName(534410, "ClientZip")]
        [TzLocalization(534403, "Client Country/ZIP")]
        [TzDSStringAlias(TzBaseStringAliases.clientZIP, "CurrentClient", "zip", "ClientZip")]
        clientZIP,

        [TzAliasLocName(534411, "ClientCity")]
        [TzLocalization(534404, "Client City")]
        [TzDSStringAlias(TzBaseStringAliases.clientCity, "CurrentClient", "city", "ClientCity")]
        clientCity,

        [TzAliasLocName(534412, "ClientCurrency")]
        [TzLocalization(534405, "Client Key Currency Code")]
        [TzDSStringAlias(TzBaseStringAliases.clientCurrency, "CurrentClient", "currency", "ClientCurrency")]
        clientCurrency,

        [TzAliasLocName(534413, "date")]
        [TzLocalization(534406, "Current Date")]
        [TzDSStringAlias(TzBaseStringAliases.date, "Current_Date", "date", "date")]
        date
    }
}
