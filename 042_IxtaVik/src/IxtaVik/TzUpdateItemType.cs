/*
 * Lists update item kinds with implicit values 0 to 17 in declaration order. Each kind pairs an
 * icon through TzString with its own item attribute, except folder, which has only an icon.
 * Appending a kind at the end keeps earlier values unchanged, while inserting one shifts every
 * value that follows.
 */
namespace IxtaVik
{
	public enum TzUpdateItemType
	{
		[TzString("folder.gif")]
		folder,

		[TzString("updateManager.gif")]
		[TzUpdateManagerUpdateItem]
		updateManager,

		[TzString("Exe.gif")]
		[TzPelvaTorUpdateItem]
		pelvaTor,

		[TzString("Exe.gif")]
		[TzObbenixServerUpdateItem]
		obbenixServer,

		[TzString("Dll.gif")]
		[TzIxtaVikUpdateItem]
		ixtaVik,

		[TzString("Dll.gif")]
		[TzObbenixSAPIUpdateItem]
		obbenixSAPI,

		[TzString("Dll.gif")]
		[TzPelriDorUpdateItem]
		pelriDor,

		[TzString("file.gif")]
		[TzUpdateConfigUpdateItem]
		updateConfig,

		[TzString("Exe.gif")]
		[TzExeUpdateItem]
		exe,

		[TzString("Dll.gif")]
		[TzDllUpdateItem]
		dll,

		[TzString("Reg.gif")]
		[TzRegistryEntryUpdateItem]
		registryEntry,

		[TzString("help.gif")]
		[TzHelpUpdateItem]
		help,

		/// <summary>
		/// tzBackup, sql and backup share archive.gif, but each has its own item attribute.
		/// </summary>
		[TzString("archive.gif")]
		[TzBackupUpdateItem]
		tzBackup,

		[TzString("archive.gif")]
		[TzSQLUpdateItem]
		sql,

		[TzString("archive.gif")]
		[TzDataBaseBackupUpdateItem]
		backup,

		[TzString("file.gif")]
		[TzFileUpdateItem]
		file,

		[TzString("setup.gif")]
		[TzSetupExeUpdateItem]
		setupExe,

        [TzString("Exe.gif")]
        [TzObbenixServerAgentUpdateItem]
        obbenixServerAgent
	}
}
