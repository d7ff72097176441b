/*
 * One position of an employee: entry and exit dates, workload, function and department keys, pay
 * status keys, net-pay settings, ten free info texts, lock state, audit fields and identity
 * fields. Its only logic is ToString, which shows the key and both dates.
 */
using System;

namespace Payroll.Model
{
    public class StelleStruct
    {
        public override string ToString()
        {
            // Dates print as day.month.year with dots, and a null Eintritt or Austritt prints as
            // empty text.
            return $"StelleStruct[Key:{Key_MaStelle}, Eintritt:{Stelle_Eintritt:dd.MM.yyyy}, Austritt:{Stelle_Austritt:dd.MM.yyyy}]";
        }

        public int Key_MaStelle { get; set; }
        public int FK_EinAustritt { get; set; }
        /// <summary>
        /// Fully qualified with Commons, so this property takes the WorkingType from that
        /// namespace.
        /// </summary>
        public Commons.WorkingType WorkingType { get; set; }
        public int FK_Stelle { get; set; }
        public int? Vorgabe_Stelle { get; set; }
        public int? Stelle_Aktiv { get; set; }
        public int? FK_Funktion { get; set; }
        public int? FK_FFunktion { get; set; }
        public int? FK_Abteilung { get; set; }
        public DateTime? Stelle_Eintritt { get; set; }
        public DateTime? Stelle_Austritt { get; set; }
        public DateTime? BetrifftDatum { get; set; }
        public int? FK_Austrittsgrund { get; set; }
        public double? Stelle_Pensum { get; set; }
        public string Info1 { get; set; }
        public string Info2 { get; set; }
        public string Info3 { get; set; }
        public string Info4 { get; set; }
        public string Info5 { get; set; }
        public string Info6 { get; set; }
        public string Info7 { get; set; }
        public string Info8 { get; set; }
        public string Info9 { get; set; }
        public string Info10 { get; set; }
        public int? FK_Lohnstatus { get; set; }
        public int? FK_Anstellungsstatus { get; set; }
        public int? FK_AnzLohnzahlungen { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value reads as DateTime.MinValue, unlike ModifiziertAm, which
        /// stays null.
        /// </summary>
        public DateTime ErfasstAm { get; set; }
        public string ErfasstVon { get; set; }
        public DateTime? ModifiziertAm { get; set; }
        public string ModifiziertVon { get; set; }
        public int? nettoberechnung { get; set; }
        public int? nettoschluessel { get; set; }
        public double? nettobetrag { get; set; }
        public int? nettolohnart { get; set; }
        public int? fk_einstufung { get; set; }
        public int fk_mitarbeiter { get; set; }
        public int? austrittaufheben { get; set; }
        public string bemerkungen { get; set; }
        public int? StelleSortierung { get; set; }
        public double? Jahreslohn { get; set; }
        public string ArbeitsortZusatz { get; set; }
        public string gesperrtgrund { get; set; }
        public DateTime? fromdate { get; set; }
        public DateTime? todate { get; set; }
        public DateTime? insertdate { get; set; }
        public string insertuser { get; set; }
        public string insertmachine { get; set; }
        /// <summary>
        /// gesperrt is a nullable int, and the reason exists twice, as the key fk_gesperrtgrund and
        /// as the text gesperrtgrund; nothing here keeps them in step.
        /// </summary>
        public int? gesperrt { get; set; }
        public int? fk_gesperrtgrund { get; set; }
        public int? Beschaeftigungsmonate { get; set; }
        public int? fk_lohnlaufvorgetragen { get; set; }
        /// <summary>
        /// A nullable int, while VonStatistikAusschliessen below is a plain bool that defaults to
        /// false.
        /// </summary>
        public int? VonNLAAusschliessen { get; set; }
        public bool VonStatistikAusschliessen { get; set; }
        public double? Wochenstunden { get; set; }
        public double? AnzahlLektionen { get; set; }
        /// <summary>
        /// PersNr, Name and Vorname are separate strings on the position row and are not read
        /// through fk_mitarbeiter.
        /// </summary>
        public string PersNr { get; set; }
        public string Name { get; set; }
        public string Vorname { get; set; }
        public string FibuFreeText { get; set; }
        /// <summary>
        /// Nullable bool, so null stands apart from both true and false.
        /// </summary>
        public bool? AhvFreeAmountRenounced { get; set; }
    }
}
