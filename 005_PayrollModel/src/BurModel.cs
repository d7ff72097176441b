/*
 * Record for one Bur entry with address, hours, lessons and a contact block for the person
 * responsible for pay; ToString shows only Id, Name and Nr.
 */
namespace Payroll.Model
{
    public class BurModel
    {
        public override string ToString()
        {
            return $"BurModel[ Id:{Id}, Name:{Name}, Nr:{Nr}]";
        }

        public int Id { get; set; }
        public string Nr { get; set; }
        public string Name { get; set; }
        public string Strasse { get; set; }
        /// <summary>
        /// Holds the place as a plain key, while Ortschaft holds the loaded OrtModel; nothing here
        /// keeps the two in step.
        /// </summary>
        public int PLZOrtKey { get; set; }
        public double Stunden { get; set; }
        public double Lektionen { get; set; }
        public string LohnverantName { get; set; }
        public string LohnverantVorname { get; set; }
        public string LohnverantTelefon { get; set; }
        public string LohnverantEmail { get; set; }
        public int? FkLohnverantAnrede { get; set; }
        public OrtModel Ortschaft { get; set; }
    }
}
