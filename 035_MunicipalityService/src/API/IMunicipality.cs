/*
 * Contract for one locality record: place name, postal code, municipality, BFS number and canton.
 */
namespace MunicipalityService.API
{
    public interface IMunicipality
    {
        string Ortschaftsname { get; set; }
        int PLZ { get; set; }
        string Gemeindename { get; set; }
        int BFSNr { get; set; }
        string Kantonskürzel { get; set; }
    }
}
