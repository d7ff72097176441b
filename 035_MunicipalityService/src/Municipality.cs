/*
 * Holds one locality row as read by the service, with plain settable properties. ToString shows
 * only the postal code and place name, so PLZ 1000 with Ortschaftsname "A" gives
 * Municipality[1000,A].
 */
using MunicipalityService.API;

namespace MunicipalityService
{
    using ExcelDataReader;
    using NLog;

    class Municipality: IMunicipality
    {
        public string Ortschaftsname { get; set; }
        public int PLZ { get; set; }
        public string Gemeindename { get; set; }
        public int BFSNr { get; set; }
        public string Kantonskürzel { get; set; }
        public override string ToString()
        {
            return $"Municipality[{PLZ},{Ortschaftsname}]";
        }
    }
}
