/*
 * Sorts update files into groups. Each group has an icon name through TzString and a localization
 * entry, and every group except None lists file name patterns in TzUpdateFileGroup. The patterns
 * overlap: setup.exe matches Setup, Utilities' *.exe and OtherFiles' *.*. The patterns alone
 * therefore do not settle one group for such a file; member order is the only precedence expressed
 * here.
 */
namespace IxtaVik
{
	public enum TzUpdateGroupType
	{
		[TzLocalization(275523, "none")]
		[TzString("file.gif")]
		None = 0,

		/// <summary>
		/// NoneUpdatable's license.lic and *.lic also match Licensing's license*.*, another overlap
		/// between groups.
		/// </summary>
		[TzString("file.gif")]
		[TzLocalization(275527, "None updatable")]
        [TzUpdateFileGroup(new string[] {
			"*.installstate", 
			"license.lic", 
			"*.pdb", 
			"*.installlog", 
			"*.log",
            "*.lic"
			})]

		NoneUpdatable,

		[TzLocalization(275524, "Update Manager")]
		[TzString("updateManager.gif")]
		[TzUpdateFileGroup(new string[]{"Obbenix Update Manager.exe"})]
		UpdateManager,

		[TzLocalization(275543, "Setup")]
		[TzString("setup.gif")]
		[TzUpdateFileGroup(new string[]{"setup.exe"})]
		Setup,

		[TzLocalization(275525, "Obbenix Client")]
		[TzString("client.gif")]
		[TzUpdateFileGroup(new string[]{"Obbenix Client.exe"})]
		Client,

		[TzLocalization(275526, "Obbenix Server" )]
		[TzString("server.gif")]
		[TzUpdateFileGroup(new string[]{"Obbenix Server.exe"})]
		Server,

		[TzLocalization(275528, "Reporting System")]
		[TzString("report.gif")]
		[TzUpdateFileGroup(new string[]{"cm*.*", "cu*.*", "listlabel*.*"})]
		Reports,

		[TzLocalization(275529, "Data files")]
		[TzString("DB.gif")]
		[TzUpdateFileGroup(new string[]{"*.backup", "*.sql"})]
		Database,

		[TzLocalization(275530, "Help")]
		[TzString("help.gif")]
		[TzUpdateFileGroup(new string[]{"*.chm", "topalhelp.*"})]
		Help,

		[TzLocalization(275531, "Lisence tools")]
		[TzString("licensing.gif")]
		[TzUpdateFileGroup(new string[]{"license*.*", "libeay32.dll", "ssleay32.dll"})]
		Licensing,

		[TzLocalization(275532, "Utilities")]
		[TzString("utility.gif")]
		[TzUpdateFileGroup(new string[]{"*.dll", "*.exe"})]
		Utilities,

		/// <summary>
		/// OtherFiles' *.* matches every file name.
		/// </summary>
		[TzLocalization(275533, "Other files")]
		[TzString("file.gif")]
		[TzUpdateFileGroup(new string[]{"*.*"})]
		OtherFiles
	}
}
