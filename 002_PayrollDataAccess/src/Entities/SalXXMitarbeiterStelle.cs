/*
 * Maps rows of sal_xxmitarbeiterstelle for Dapper.Contrib, with foreign-key and status columns
 * plus four [Computed] navigation properties that Contrib leaves out of inserts and updates.
 */
using Dapper.Contrib.Extensions;
using System;

namespace Payroll.DataAccess.Entities
{
    [Table("sal_xxmitarbeiterstelle")]
    public class SalXXMitarbeiterStelle
    {
        /// <summary>
        /// Contrib never reads or writes these four properties; they stay null unless other code
        /// fills them, for example from a multi-map query.
        /// </summary>
        [Computed]
        public SalStellen Stelle { get; set; }
        [Computed]
        public SalFunktionen Funktion { get; set; }
        [Computed]
        public SalAbteilungen Abteilungen { get; set; }
        [Computed]
        public SalMitarbeiter Mitarbeiter { get; set; }

        /// <summary>
        /// [Key] marks this as database-generated: Contrib's Insert omits it, and Update and Delete
        /// use it in their WHERE clause.
        /// </summary>
        [Key]
        public int Key_MaStelle { get; set; }

        public int FK_EinAustritt { get; set; }

        public int FK_Stelle { get; set; }

        public int? Vorgabe_Stelle { get; set; }

        public int? Stelle_Aktiv { get; set; }
        
        public int? FK_Funktion { get; set; }

        public int? FK_FFunktion { get; set; }
        
        public int? FK_Abteilung { get; set; }

        public DateTime? Stelle_Eintritt { get; set; }

        public DateTime? Stelle_Austritt { get; set; }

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
        /// ErfasstAm and todate are non-nullable, so inserting an object that leaves them unset
        /// writes DateTime.MinValue rather than NULL; ModifiziertAm and fromdate are nullable and
        /// can stay NULL.
        /// </summary>
        public DateTime ErfasstAm { get; set; }

        public string ErfasstVon { get; set; }

        public DateTime? ModifiziertAm { get; set; }

        public string ModifiziertVon { get; set; }

        public int? nettoberechnung { get; set; }

        public int? nettoschluessel { get; set; }

        public double? nettobetrag { get; set; }

        public int? fk_einstufung { get; set; }

        /// <summary>
        /// Unlike most foreign keys here, fk_mitarbeiter is non-nullable, so every inserted row
        /// carries an employee id, which is 0 if never set.
        /// </summary>
        public int fk_mitarbeiter { get; set; }

        public int? austrittaufheben { get; set; }

        public string bemerkungen { get; set; }

        public int? StelleSortierung { get; set; }

        public double? Jahreslohn { get; set; }

        public string ArbeitsortZusatz { get; set; }

        public string gesperrtgrund { get; set; }

        public DateTime? fromdate { get; set; }

        public DateTime todate { get; set; }

        public DateTime? insertdate { get; set; }

        public string insertuser { get; set; }

        public string insertmachine { get; set; }

        public int? gesperrt { get; set; }

        public int? fk_gesperrtgrund { get; set; }

        public int? Beschaeftigungsmonate { get; set; }

        public int? fk_lohnlaufvorgetragen { get; set; }

        public int? VonNLAAusschliessen { get; set; }

        /// <summary>
        /// VonStatistikAusschliessen is a bool while the similar flag VonNLAAusschliessen is an
        /// int?, so the two columns map to different types.
        /// </summary>
        public bool VonStatistikAusschliessen { get; set; }

        public double? Wochenstunden { get; set; }

        public double? AnzahlLektionen { get; set; }
    }
}
