/*
 * Creates services that are each bound to one source: a URL, a file path or in-memory bytes. Each
 * call returns a new instance with its own empty cache. The instance is exposed only through the
 * interface, so its source cannot be changed afterwards.
 */
using MunicipalityService.API;

namespace MunicipalityService
{
    public class MunicipalityServiceProvider
    {

        public static IMunicipalityService MunicipalityServiceRemote(string url)
        {
            return new MunicipalityService().Url(url);
        }

        public static IMunicipalityService MunicipalityServiceLocal(string path)
        {
            return new MunicipalityService().File(path);
        }

        public static IMunicipalityService MunicipalityServiceFile(byte[] file)
        {
            return new MunicipalityService().File(file);
        }
    }
}
