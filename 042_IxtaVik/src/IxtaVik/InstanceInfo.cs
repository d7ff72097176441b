/*
 * Holds a server instance name and tells whether that name refers to this machine.
 */
using System;
using System.Net.NetworkInformation;

namespace IxtaVik
{
    public struct InstanceInfo
    {
        public string Name;

        public InstanceInfo(string name)
        {
            this.Name = name;
        }

        public bool IsLocal
        {
            get
            {

                // Only the uppercased host part before the first backslash is compared, so
                // myhost\SQLEXPRESS becomes MYHOST. A default struct has a null Name and throws
                // here.
                string iName = Name.ToUpper();
                if (iName.Contains("\\"))
                    iName = iName.Substring(0, iName.IndexOf('\\'));
                return ((iName == ".") ||
                    (iName == "(LOCAL)") ||
                    (iName == Environment.MachineName));
            }
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
