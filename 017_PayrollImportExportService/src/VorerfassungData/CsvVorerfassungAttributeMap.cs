/*
 * Defines how the columns of a pre-entered pay item CSV file map onto the Vorerfassung model,
 * giving each property a fixed column position and a header name. Only employee number, wage type,
 * unit and rate are required; every other column may be absent.
 */
using CsvHelper.Configuration;
using Payroll.ImportExportService.API.Model;

namespace Payroll.ImportExportService.VorerfassungData
{
    internal sealed class CsvVorerfassungAttributeMap : ClassMap<Vorerfassung>
    {
        #region Column

        private const string COL_MITNAME = "Mitarbeiter-Name";
        private const string COL_MITPERSNR = "Mitarbeiter";
        private const string COL_LOHNART_BEZ = "Lohnart-Bezeichnung";
        private const string COL_LOHNART_KEY = "Lohnart";
        private const string COL_LOHNART_ZUSZEILE = "Zusatzzeile";
        private const string COL_EINHEIT = "Einheit";
        private const string COL_ANSATZ = "Ansatz";
        private const string COL_GÜLTIG_VON = "gueltig_von";
        private const string COL_GÜLTIG_BIS = "gueltig_bis";
        private const string COL_VORTRAGEN_BIS = "vortragen_bis";
        private const string COL_EINH_NULLABLE = "einheitnull";
        private const string COL_ANSATZ_NULLABLE = "ansatznull";
        private const string COL_KOSTENSTELLE = "Kostenstelle";
        private const string COL_FIBUHABEN = "FibuHaben";
        private const string COL_FIBUSOLL = "FibuSoll";
        private const string COL_FIBUFREITEXT = "FibuFreiText";
        #endregion


        public CsvVorerfassungAttributeMap()
        {
            // Index sets the column position and Name the header text. Optional lets a row be read
            // when the column is missing, leaving the property at its default.
            Map(m => m.MitarbeiterName).Index(0).Name(COL_MITNAME).Optional();
            // Employee number and wage type are the keys the importer uses to find the employee
            // and the cached wage type, so they are required.
            Map(m => m.MitarbeiterPersNr).Index(1).Name(COL_MITPERSNR);
            Map(m => m.Bezeichnung).Index(2).Name(COL_LOHNART_BEZ).Optional();
            Map(m => m.Lohnart).Index(3).Name(COL_LOHNART_KEY);
            Map(m => m.Zusatzzeile).Index(4).Name(COL_LOHNART_ZUSZEILE).Optional();
            Map(m => m.Einheit).Index(5).Name(COL_EINHEIT);
            Map(m => m.Ansatz).Index(6).Name(COL_ANSATZ);
            Map(m => m.GueltigVon).Index(7).Name(COL_GÜLTIG_VON).Optional();
            Map(m => m.GueltigBis).Index(8).Name(COL_GÜLTIG_BIS).Optional();
            Map(m => m.VortragenBis).Index(9).Name(COL_VORTRAGEN_BIS).Optional();
            // The importer later passes these two flags through Convert.ToBoolean and stores them
            // as 1 or 0.
            Map(m => m.Einheitnull).Index(10).Name(COL_EINH_NULLABLE).Optional();
            Map(m => m.Ansatznull).Index(11).Name(COL_ANSATZ_NULLABLE).Optional();
            Map(m => m.Kst).Index(12).Name(COL_KOSTENSTELLE).Optional();
            Map(m => m.FibuHaben).Index(13).Name(COL_FIBUHABEN).Optional();
            Map(m => m.FibuSoll).Index(14).Name(COL_FIBUSOLL).Optional();
            Map(m => m.FibuFreeText).Index(15).Name(COL_FIBUFREITEXT).Optional();
        }
    }
}
