// WL32 stand-in: the COM interfaces of the Sage payroll host program (login, personnel and children records). The program itself is
// not here: the "client" the login opens is a JSON data file (the path the importer hands to Login), for example
//   { "Mandant": "DEMO", "Name": "Demo AG", "User": "sage", "Password": "sage",
//     "Personen": [ { "T": { "1": "1001", "2": "Muster", "3": "Anna" }, "N": { "501": 1 }, "D": { "4": "1980-05-01" },
//                     "Kinder": [ { "T": { "1": "Lea" }, "D": { "1": "2015-03-01" } } ] } ] }
// T, N and D hold the text, number and date fields of a record by their Sage field number; a field not given is empty, 0 or no date.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using Newtonsoft.Json;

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
    /// Stand-in of the host program's login object: Login opens the data file at path when user and password match the file's;
    /// GetObject(1) hands out its personnel records, GetObject(11) their children.
    /// </summary>
    [Guid("26F48316-3F1F-11D1-AB8F-0040051994AD")]
    [ComVisible(true)]
    public class LoginClass : Login
    {
        private DataFile _data;

        public void SetSilentMode(int silent)
        {
        }

        public bool Login(string path, string user, string password)
        {
            _data = null;
            if (string.IsNullOrEmpty(path) || !File.Exists(path)) return false;
            DataFile data;
            try { data = JsonConvert.DeserializeObject<DataFile>(File.ReadAllText(path)); }
            catch (JsonException) { return false; }
            if (data == null || data.User != user || (data.Password ?? string.Empty) != (password ?? string.Empty)) return false;
            _data = data;
            return true;
        }

        public string MandantKuerzel => _data?.Mandant;

        public string MandantName => _data?.Name;

        public dynamic GetObject(int type)
        {
            if (_data == null) throw new InvalidOperationException("Not logged in to a Sage client.");
            switch (type)
            {
                case 1: return new OlePers(_data.Personen ?? new List<Person>());
                case 11: return new OleKinder();
                default: throw new ArgumentOutOfRangeException(nameof(type), type, "Only personnel (1) and children (11) records are here.");
            }
        }

        private class DataFile
        {
            public string Mandant { get; set; }
            public string Name { get; set; }
            public string User { get; set; }
            public string Password { get; set; }
            public List<Person> Personen { get; set; }
        }
    }

    /// <summary>One record of the data file: its text, number and date fields by number.</summary>
    internal class Record
    {
        public Dictionary<short, string> T { get; set; } = new Dictionary<short, string>();
        public Dictionary<short, double> N { get; set; } = new Dictionary<short, double>();
        public Dictionary<short, DateTime?> D { get; set; } = new Dictionary<short, DateTime?>();

        public string Text(short field) => T != null && T.TryGetValue(field, out var v) ? v ?? string.Empty : string.Empty;
        public double Number(short field) => N != null && N.TryGetValue(field, out var v) ? v : 0;
        public DateTime? Date(short field) => D != null && D.TryGetValue(field, out var v) ? v : null;
    }

    internal class Person : Record
    {
        public List<Record> Kinder { get; set; } = new List<Record>();
    }

    /// <summary>The personnel records, read one after the other.</summary>
    internal class OlePers : IOlePers
    {
        private readonly List<Person> _persons;
        private int _current = -1;

        public OlePers(List<Person> persons) => _persons = persons;

        internal Person Current => _current >= 0 && _current < _persons.Count ? _persons[_current] : null;

        public bool ReadFirstRec(int index) => Move(0);

        public bool ReadNextRec(int index) => Move(_current + 1);

        private bool Move(int position)
        {
            _current = position;
            return Current != null;
        }

        public string GetTFeld(short field) => Current?.Text(field) ?? string.Empty;

        public double GetNFeld(short field) => Current?.Number(field) ?? 0;

        public DateTime? GetDFeld(short field) => Current?.Date(field);
    }

    /// <summary>The children of the personnel record FindRecord is given.</summary>
    internal class OleKinder : IOleKinder
    {
        private List<Record> _children = new List<Record>();
        private int _current = -1;

        private Record Current => _current >= 0 && _current < _children.Count ? _children[_current] : null;

        public bool FindRecord(IOlePers person, string key)
        {
            _children = (person as OlePers)?.Current?.Kinder ?? new List<Record>();
            _current = 0;
            return Current != null;
        }

        public bool FindNextRecord()
        {
            _current++;
            return Current != null;
        }

        public string GetTFeld(short field) => Current?.Text(field) ?? string.Empty;

        public DateTime? GetDFeld(short field) => Current?.Date(field);
    }
}
