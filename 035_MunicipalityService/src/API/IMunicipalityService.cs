/*
 * Contract to load the locality records and to drop them for a fresh load.
 */
using System.Collections.Generic;

namespace MunicipalityService.API
{
    public interface IMunicipalityService
    {
        List<IMunicipality> Get();
        void Reset();
    }
}
