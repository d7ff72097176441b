/*
 * Has the same layout as the first test table: settingsField1 and settingsField2 are each marked
 * EncryptedField tied to clientFID. This enum is bound to TzTable.TestTable2 instead.
 */
namespace IxtaVik
{
    using Encryption;

    [TzSetupTable(TzTable.TestTable2)]
    public enum TzTestTable2Filter
    {
        [TzField("testTable2ID", TzFieldType.Integer1m)]
        testTable2ID = 0,

        [TzField("clientFID", TzFieldType.Integer1m)]
        clientFID,

        [TzField("settingsField1", TzFieldType.String)]
        [EncryptedField(clientFID)]
        settingsField1,

        [TzField("settingsField2", TzFieldType.String)]
        [EncryptedField(clientFID)]
        settingsField2,
    }
}
