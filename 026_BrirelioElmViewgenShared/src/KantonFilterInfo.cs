namespace Brirelio.Elm.Viewgen.Shared
{
    /// <summary>Model class for saving all filter specific data for the Eref.</summary>
    public class KantonFilterInfo
    {
        /// <summary>Getter/setter for domain</summary>
        public string Domain { get; set; } = "";

        /// <summary>Getter/setter for the InsuranceID</summary>
        public string InsuranceID { get; set; } = "";

        /// <summary>Getter/Setter for the InstitutionIDRef</summary>
        public string InstitutionIDRef { get; set; } = "";
    }
}
