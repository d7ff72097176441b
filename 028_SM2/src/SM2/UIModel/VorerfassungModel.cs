/*
 * One row of the pre-entered data table: the stored pre-entry (VorerfassungStruct) with the objects its keys
 * name (person, wage type, position, accounts, cost centre, cost objects), as the table resolves them. The
 * person columns (PersNr, Name, Vorname) show the person's values; typing one of them raises PropertyChanged
 * with its name, so the table can look the person up by the typed text and assign it.
 */
using System.ComponentModel;
using Payroll.Model;
using SM2.BIZ;
using SM2.BIZ.Model;

namespace SM2.UIModel
{
    public class VorerfassungModel : INotifyPropertyChanged
    {
        private string _persNr;
        private string _name;
        private string _vorname;
        private PersonProxy _person;

        public event PropertyChangedEventHandler PropertyChanged;

        public VorerfassungStruct Vorerfassung { get; set; }
        /// <summary>The assigned person; assigning one drops the typed person texts.</summary>
        public PersonProxy Person
        {
            get => _person;
            set
            {
                _person = value;
                _persNr = _name = _vorname = null;
            }
        }

        public LohnartModel Lohnart { get; set; }
        public StelleStruct Stelle { get; set; }
        public FibuKontoStruct FibuKontoHaben { get; set; }
        public FibuKontoStruct FibuKontoSoll { get; set; }
        public KostenstelleModel Kostenstelle { get; set; }
        public KostenträgerModel Kostenträger3 { get; set; }
        public KostenträgerModel Kostenträger4 { get; set; }

        public string PersNr
        {
            get => _persNr ?? Person?.PersNr;
            set => Set(ref _persNr, value, nameof(PersNr));
        }

        public string Name
        {
            get => _name ?? Person?.Name;
            set => Set(ref _name, value, nameof(Name));
        }

        public string Vorname
        {
            get => _vorname ?? Person?.Vorname;
            set => Set(ref _vorname, value, nameof(Vorname));
        }

        private void Set(ref string field, string value, string name)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
