// Stand-in for Aspose.BarCode's License: the ZXing.Net-based stand-in has no evaluation mode, so the licence file is only read, not checked.
using System.IO;

namespace Aspose.BarCode
{
    public class License
    {
        /// <summary>Reads the licence stream if there is one.</summary>
        public void SetLicense(Stream licenseStream)
        {
            if (licenseStream == null)
                return;
            using (licenseStream)
            {
                licenseStream.CopyTo(Stream.Null);
            }
        }
    }
}
