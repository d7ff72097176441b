/*
 * Maps a position between its XPO row and StelleStruct in both directions. Properties with the
 * same name and type are found once by reflection and copied as a group. The references to entry,
 * position, department and employee become keys in one direction and are looked up in the session
 * in the other.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Commons;
using DevExpress.Xpo;
using Payroll.Model;

namespace SM2.BIZ.Model.Mappers
{
    /// <summary>
    /// Überträgt eine Stelle zwischen ihrem Datensatz (sal_xxmitarbeiterstelle) und der StelleStruct, mit der die
    /// Personalseiten arbeiten: gleich benannte Felder gleichen Typs direkt, die Verweise als Schlüssel.
    /// </summary>
    public static class StelleStructMapper
    {
        /// <summary>
        /// Built once at type initialisation. A property is included only when the row has a public
        /// instance property with the same name and exactly the same type, and both are writable,
        /// so the reference properties, whose types differ, are left to the hand-written lines.
        /// </summary>
        private static readonly List<(PropertyInfo Struct, PropertyInfo Row)> SameFields =
            typeof(StelleStruct).GetProperties()
                .Select(p => (p, typeof(sal_xxmitarbeiterstelle).GetProperty(p.Name, BindingFlags.Public | BindingFlags.Instance)))
                .Where(x => x.Item2 != null && x.Item2.PropertyType == x.p.PropertyType && x.p.CanWrite && x.Item2.CanWrite)
                .ToList();

        /// <summary>
        /// Skipped only when writing to the row, so the key and entry data are still read into the
        /// struct.
        /// </summary>
        private static readonly string[] NichtGespeichert =
        {
            nameof(StelleStruct.Key_MaStelle), nameof(StelleStruct.ErfasstAm), nameof(StelleStruct.ErfasstVon),
            nameof(StelleStruct.insertdate), nameof(StelleStruct.insertuser), nameof(StelleStruct.insertmachine)
        };

        /// <summary>Die Stelle als StelleStruct (mit Pers.-Nr. und Name des Mitarbeiters); null für null.</summary>
        public static StelleStruct Map(sal_xxmitarbeiterstelle source)
        {
            if (source == null)
                return null;
            var s = new StelleStruct();
            foreach (var (st, row) in SameFields)
                st.SetValue(s, row.GetValue(source));
            // Missing references become 0, except FK_Abteilung, which stays null.
            s.FK_EinAustritt = source.FK_EinAustritt?.key_eintritt ?? 0;
            s.FK_Stelle = source.FK_Stelle?.Key_Stelle ?? 0;
            s.FK_Abteilung = source.FK_Abteilung?.key_abteilung;
            s.WorkingType = (WorkingType)source.WorkingType;
            s.fk_mitarbeiter = source.fk_mitarbeiter?.key_mitarbeiter ?? 0;
            s.PersNr = source.fk_mitarbeiter?.PersNr;
            s.Name = source.fk_mitarbeiter?.Name;
            s.Vorname = source.fk_mitarbeiter?.Vorname;
            return s;
        }

        /// <summary>Schreibt die Werte der StelleStruct in den Datensatz (ohne Schlüssel und Erfassungsangaben).</summary>
        public static void Map(StelleStruct source, sal_xxmitarbeiterstelle target, Session session)
        {
            foreach (var (st, row) in SameFields.Where(x => !NichtGespeichert.Contains(x.Struct.Name)))
                row.SetValue(target, st.GetValue(source));
            // With no key, FK_EinAustritt and fk_mitarbeiter keep the row's current reference,
            // while FK_Stelle and FK_Abteilung are cleared to null.
            target.FK_EinAustritt = source.FK_EinAustritt > 0 ? session.GetObjectByKey<sal_mitarbeitereinaustritt>(source.FK_EinAustritt) : target.FK_EinAustritt;
            target.FK_Stelle = source.FK_Stelle > 0 ? session.GetObjectByKey<sal_Stellen>(source.FK_Stelle) : null;
            target.FK_Abteilung = source.FK_Abteilung > 0 ? session.GetObjectByKey<sal_abteilungen>(source.FK_Abteilung.Value) : null;
            target.WorkingType = (int)source.WorkingType;
            target.fk_mitarbeiter = source.fk_mitarbeiter > 0 ? session.GetObjectByKey<sal_mitarbeiter>(source.fk_mitarbeiter) : target.fk_mitarbeiter;
        }
    }
}
