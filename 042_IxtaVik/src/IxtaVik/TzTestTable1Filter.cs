/*
 * Describes a test table whose two string settings are marked EncryptedField with clientFID as the
 * argument. The Encryption directive inside the namespace brings that attribute into scope.
 */
namespace IxtaVik
{
	using Encryption;

	[TzSetupTable(TzTable.TestTable1)]
	public enum TzTestTable1Filter
	{
		[TzField("testTable1ID", TzFieldType.Integer1m)]
		testTable1ID = 0,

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
