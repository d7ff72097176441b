// WL32 stand-in: the COM interfaces of the Sage payroll host program (login, personnel and children records); the program itself is not here.
using System;
using System.Runtime.InteropServices;

namespace WL32
{
    /// <summary>Login to a Sage payroll client; hands out its record objects (1 = personnel, 11 = children).</summary>
    public interface _Login
    {
        void SetSilentMode(int silent);
        bool Login(string path, string user, string password);
        string MandantKuerzel { get; }
        string MandantName { get; }
        dynamic GetObject(int type);
    }

    /// <summary>The COM class of the login (CLSID the callers create it by).</summary>
    [CoClass(typeof(LoginClass))]
    public interface Login : _Login
    {
    }

    /// <summary>Personnel records: fields by number as text, number or date.</summary>
    public interface IOlePers
    {
        bool ReadFirstRec(int index);
        bool ReadNextRec(int index);
        string GetTFeld(short field);
        double GetNFeld(short field);
        DateTime? GetDFeld(short field);
    }

    /// <summary>Children records of one personnel record.</summary>
    public interface IOleKinder
    {
        bool FindRecord(IOlePers person, string key);
        bool FindNextRecord();
        string GetTFeld(short field);
        DateTime? GetDFeld(short field);
    }

    /// <summary>
    /// Stand-in of the host program's login object: without the Sage program there is no client to
    /// log in to, so Login refuses and no records are handed out.
    /// </summary>
    [Guid("26F48316-3F1F-11D1-AB8F-0040051994AD")]
    [ComVisible(true)]
    public class LoginClass : Login
    {
        public void SetSilentMode(int silent)
        {
        }

        public bool Login(string path, string user, string password)
        {
            return false;
        }

        public string MandantKuerzel => null;

        public string MandantName => null;

        public dynamic GetObject(int type)
        {
            throw new InvalidOperationException("The Sage payroll program (WL32) is not installed.");
        }
    }
}
