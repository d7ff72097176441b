/*
 * Holds certificate subject fields and renders the ones that are set as a comma-separated
 * distinguished-name string.
 */
using System.Security.Cryptography.X509Certificates;

namespace Payroll.Brirelio.Common
{
    public class X509CertInfo
    {
        public string CommonName;
        public string Organization;
        public string OrganizationUnit;
        public string Country;
        public string State;
        public string Local;
        public string Uid;
        public string BusinessCategory;


        /// <exclude/>
        public string GetCertInfo()
        {
            // Fields are appended in the fixed order CN, O, OU, L, ST, C, UID, BusinessCategory.
            // Only null is skipped, so an empty string still adds its key. For example, CommonName
            // x and Country y give "CN=x, C=y".
            string strCertInfo = "";
            if (CommonName != null)
                strCertInfo += "CN=" + CommonName;
            if (Organization != null)
                strCertInfo += ", O=" + Organization;
            if (OrganizationUnit != null)
                strCertInfo += ", OU=" + OrganizationUnit;
            if (Local != null)
                strCertInfo += ", L=" + Local;
            if (State != null)
                strCertInfo += ", ST=" + State;
            if (Country != null)
                strCertInfo += ", C=" + Country;
            if (Uid != null)
                strCertInfo += ", UID=" + Uid;
            if (BusinessCategory != null)
                strCertInfo += ", BusinessCategory=" + BusinessCategory;

            return strCertInfo;
        }

    }
}
