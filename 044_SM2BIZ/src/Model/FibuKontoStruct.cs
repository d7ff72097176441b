/*
 * A flat, unmapped copy of a sal_fibukonto row for lists and dialogs, usable as an int-keyed
 * model. The copy constructor reads key_konto and fk_lohnlauf from the source's composite key and
 * turns null flag columns into 0. Bezeichnung0-3 and bezeichnung0-3 share the same storage, so the
 * values agree under either naming. IstEndstufe presents endstufe as a bool, and Copy makes an
 * independent duplicate for editing.
 */
using System;
using Commons.API.i18n;

namespace SM2.BIZ.Model
{
    /// <summary>
    /// Ein Konto des Kontenplans eines Lohnlaufs für Listen und Dialoge (flache Kopie von <see cref="sal_fibukonto"/>).
    /// </summary>
    public class FibuKontoStruct : I18nBezeichnung, Payroll.Model.IModel<int>
    {
        /// <summary>
        /// Used for a new account or by binding code that sets the fields afterwards.
        /// </summary>
        public FibuKontoStruct() { }

        /// <summary>
        /// Dereferences source and source.key directly, so a null for either throws
        /// NullReferenceException.
        /// </summary>
        public FibuKontoStruct(sal_fibukonto source)
        {
            key_konto = source.key.key_konto;
            fk_lohnlauf = source.key.fk_lohnlauf;
            fibukontonr = source.fibukontonr;
            Bezeichnung0 = source.bezeichnung0;
            Bezeichnung1 = source.bezeichnung1;
            Bezeichnung2 = source.bezeichnung2;
            Bezeichnung3 = source.bezeichnung3;
            fk_parent = source.fk_parent;
            // A null endstufe becomes 0, as kstaktiv, s3aktiv and s4aktiv do below. A later write
            // back cannot tell an original null from 0.
            endstufe = source.endstufe ?? 0;
            kontotyp = source.kontotyp;
            kontoart = source.kontoart;
            fk_waehrung = source.fk_waehrung;
            fk_mwst = source.fk_mwst;
            kstaktiv = source.kstaktiv ?? 0;
            s3aktiv = source.s3aktiv ?? 0;
            s4aktiv = source.s4aktiv ?? 0;
            bemerkung = source.bemerkung;
            fromdate = source.fromdate;
            todate = source.todate;
            insertdate = source.insertdate;
            insertuser = source.insertuser;
            insertmachine = source.insertmachine;
            ObbenixID = source.ObbenixID;
            PelriDorD = source.PelriDorD;
        }

        public int key_konto { get; set; }
        /// <summary>Der Schlüssel des Kontos (key_konto).</summary>
        public int Id { get => key_konto; set => key_konto = value; }
        public int fk_lohnlauf { get; set; }
        public string fibukontonr { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        /// <summary>Die Bezeichnungen unter den Spaltennamen der Tabelle (Baum des Kontenplans).</summary>
        public string bezeichnung0 { get => Bezeichnung0; set => Bezeichnung0 = value; }
        public string bezeichnung1 { get => Bezeichnung1; set => Bezeichnung1 = value; }
        public string bezeichnung2 { get => Bezeichnung2; set => Bezeichnung2 = value; }
        public string bezeichnung3 { get => Bezeichnung3; set => Bezeichnung3 = value; }
        public int fk_parent { get; set; }
        public int endstufe { get; set; }
        public int? kontotyp { get; set; }
        public int? kontoart { get; set; }
        public int? fk_waehrung { get; set; }
        public int? fk_mwst { get; set; }
        public int kstaktiv { get; set; }
        public int s3aktiv { get; set; }
        public int s4aktiv { get; set; }
        public string bemerkung { get; set; }
        public DateTime? fromdate { get; set; }
        public DateTime? todate { get; set; }
        public DateTime? insertdate { get; set; }
        public string insertuser { get; set; }
        public string insertmachine { get; set; }
        public int? ObbenixID { get; set; }
        public Guid? PelriDorD { get; set; }

        /// <summary>
        /// Only 1 reads as true: an endstufe of 2 reads false. Setting true always stores 1 and
        /// setting false stores 0.
        /// </summary>
        public bool IstEndstufe
        {
            get => endstufe == 1;
            set => endstufe = value ? 1 : 0;
        }

        /// <summary>
        /// The clone is shallow, but every field is a value type, a nullable value or an immutable
        /// string, so editing the copy leaves the original unchanged.
        /// </summary>
        public FibuKontoStruct Copy() => (FibuKontoStruct)MemberwiseClone();

        /// <summary>
        /// Shows the account number followed by Bezeichnung0. A null number leaves a leading space.
        /// </summary>
        public override string ToString() => $"{fibukontonr} {Bezeichnung0}";
    }
}
