/*
 * Interface for one row under a VersicherungHistory: a ZulagenArt, optional age and child-count
 * bounds with their operators, and optional MonatsAnsatz, StundenAnsatz and TagesAnsatz values.
 */
namespace PayrollAdminBIZ.API.Model
{
	public interface IDynFak : Commons.API.Model.IModel
	{
        int VersicherungHistory { get; set; }
        int? Zeile { get; set; }
        int ZulagenArt { get; set; }
        /// <summary>
        /// Every field except VersicherungHistory and ZulagenArt is nullable, so a row may leave
        /// any bound or rate unset.
        /// </summary>
        int? OperatorVon { get; set; }
        int? OperatorBis { get; set; }
        int? VonAlter { get; set; }
        int? BisAlter { get; set; }
        int? VonKinder { get; set; }
        int? BisKinder { get; set; }
        double? MonatsAnsatz { get; set; }
        double? StundenAnsatz { get; set; }
        double? TagesAnsatz { get; set; }
    }
}
