/*
 * Maps one sal_Titel record into a UI model, trimming its four descriptions and its abbreviation.
 * A null record gives an empty model.
 */
using Commons;
using SM2.BIZ;

namespace SM2.UIModel
{
    public class TitelModel
    {
        public TitelModel() 
        {
        }

        public TitelModel(sal_Titel source)
        {   
            // With a null source, Id stays 0 and every text field stays null.
            if(source == null) {
                return;
            }
            Id = source.Key_Titel;
            Bezeichnung0 = source.Bezeichnung0.SecureTrim();
            Bezeichnung1 = source.Bezeichnung1.SecureTrim();
            Bezeichnung2 = source.Bezeichnung2.SecureTrim();
            Bezeichnung3 = source.Bezeichnung3.SecureTrim();
            Kürzel = source.kuerzel.SecureTrim();
        }
    
        /// <summary>
        /// Get-only, so the id can be set only by the constructor.
        /// </summary>
        public int Id { get;  }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public string Kürzel { get; set; }

        public override string ToString() {
            // Only the first description is shown, along with the id and abbreviation.
            return string.Format("TitelModel[ Id:{0}, Bezeichnung:{1}, Kürzel:{2}]", Id, Bezeichnung0, Kürzel);
        }


    }
}
