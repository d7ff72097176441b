/*
 * Maps one sal_verwandtschaftsgrad record into a UI model with its id, four trimmed descriptions
 * and abbreviation.
 */
using Commons;
using SM2.BIZ;

namespace SM2.UIModel
{
    public class VerwandschaftsGradModel
    {
        public VerwandschaftsGradModel() 
        {
        }

        public VerwandschaftsGradModel(sal_verwandtschaftsgrad source)
        {   
            // The source uses lower-case field names; the model exposes them with capitalized
            // names.
            Id = source.key_verwandtschaftsgrad;
            Bezeichnung0 = source.bezeichnung0.SecureTrim();
            Bezeichnung1 = source.bezeichnung1.SecureTrim();
            Bezeichnung2 = source.bezeichnung2.SecureTrim();
            Bezeichnung3 = source.bezeichnung3.SecureTrim();
            Kürzel = source.kuerzel.SecureTrim();
        }
    
        /// <summary>
        /// Get-only, so the id is fixed by the constructor and stays 0 when the parameterless one
        /// is used.
        /// </summary>
        public int Id { get;  }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public string Kürzel { get; set; }

        public override string ToString() {
            // Only the first description is shown, along with the id and abbreviation.
            return string.Format("VerwandschaftsGradModel[ Id:{0}, Bezeichnung:{1}, Kürzel:{2}]", Id, Bezeichnung0, Kürzel);
        }


    }
}
