/*
 * Three kinds in declaration order; Keine is 0 and the default.
 */
namespace Commons
{
	public enum ReportTreeTyp
	{
		Keine,
		NeueGruppe,
		NeuesDetail
	}
}
