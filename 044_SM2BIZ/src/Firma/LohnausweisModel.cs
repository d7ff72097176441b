/*
 * Maps the salary-certificate settings between the stored sal_NLA2 row and two in-memory shapes:
 * the editable LohnausweisModel with its AnteilAussendienst, and the Payroll SalaryStatement.
 * Reads go through GetFirmaDefaults or GetRowByStelleOrDefault into ToModel. Writes go through
 * Save, which finds or creates the row by MitarbeiterStelleKey, copies the fields with CopyTo and
 * stamps the insert date and user. A canton approval or field-service share is null in the model
 * exactly when its columns are empty in the row. ToSalaryStatement builds on ToModel, so both
 * outputs apply the same fallbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.Xpo;

namespace SM2.BIZ.Model
{
    /// <summary>
    /// The salary-certificate settings of the company (MitarbeiterStelleKey = FIRMA_STD) or of one position, as the company
    /// page and the position page edit them (row of sal_NLA2). The four-language texts are DE/FR/IT/EN = columns 0-3.
    /// </summary>
    public class LohnausweisModel
    {
        /// <summary>The key of the company's defaults.</summary>
        public const int FIRMA_STD = NLA2Dao.FIRMA_STD;

        /// <summary>
        /// Defaults to the company key (-1), so a model whose key is never set is saved into the
        /// company's default row.
        /// </summary>
        public int MitarbeiterStelleKey { get; set; } = FIRMA_STD;
        public bool IsFirmaStandard => MitarbeiterStelleKey == FIRMA_STD;

        /// <summary>
        /// ToModel also falls back to this value when the stored number is not a defined
        /// LohnausweisTyp.
        /// </summary>
        public LohnausweisTyp LohnausweisTyp { get; set; } = LohnausweisTyp.A_Lohnausweis;
        public bool F_UnentBefoerderung { get; set; }
        public bool G_Kantinenverpflegung { get; set; }
        public bool Rz52eingehalten { get; set; }

        public string GehaltNebenleistungen { get; set; }
        public string GehaltNebenleistungenFR { get; set; }
        public string GehaltNebenleistungenIT { get; set; }
        public string GehaltNebenleistungenEN { get; set; }
        public string Bemerkungen { get; set; }
        public string BemerkungenFR { get; set; }
        public string BemerkungenIT { get; set; }
        public string BemerkungenEN { get; set; }

        public KantonGenehmigung SpesenReglementGenehmigung { get; set; }
        public KantonGenehmigung ExpatriateGenehmigung { get; set; }
        public KantonGenehmigung MitarbBeteilugungGenehmigung { get; set; }
        /// <summary>
        /// Starts empty rather than null; ToModel replaces it with the list parsed from the row,
        /// and CopyTo stores an empty list as a null column.
        /// </summary>
        public List<MitBeteiligungOhneStEinkommen> MitBeteiligungOhneStEinkommen { get; set; } = new List<MitBeteiligungOhneStEinkommen>();

        /// <summary>Relocation costs paid by the employer (null = none).</summary>
        public double? UmzugsKostenDurchAG { get; set; }
        /// <summary>Set (0) when the child allowances are not paid through the compensation fund.</summary>
        public double? KiZuKostenDurchAusgleichkasse { get; set; }
        public bool PrivatAnteilGeschAutoBezahlt { get; set; }
        public bool PrivatAnteilGeschAutoAbzuklären { get; set; }
        /// <summary>
        /// Null when the row has neither a percentage nor a type; CopyTo then clears all four
        /// field-service columns.
        /// </summary>
        public AnteilAussendienst AnteilAussendienst { get; set; }

        /// <summary>
        /// The cps address fields are read and written whether or not this flag is set.
        /// </summary>
        public bool ContinuedProvisionOfSalary { get; set; }
        public string cpsfirstname { get; set; }
        public string cpslastname { get; set; }
        public string cpsstreet { get; set; }
        public string cpspostalcode { get; set; }
        public string cpscity { get; set; }
        public string cpscountry { get; set; }

        public override string ToString() => $"LohnausweisModel[Stelle:{MitarbeiterStelleKey}, Typ:{LohnausweisTyp}]";
    }

    /// <summary>The field-service share (Aussendienst) of a position: percentage, kind and, for an approved flat rate, the canton's approval.</summary>
    public class AnteilAussendienst
    {
        /// <summary>
        /// If the row stores only a type, ToModel sets this to 0.
        /// </summary>
        public double Anteil { get; set; }
        /// <summary>
        /// If the row stores only a percentage, ToModel uses Effektiv. For example, percentage 30
        /// with no type becomes Anteil 30, type Effektiv.
        /// </summary>
        public AnteilAussenDienstTyp AnteilAussenDienstTyp { get; set; }
        public KantonGenehmigung KantonGenehmigung { get; set; }

        public override string ToString() => $"{Anteil}% {AnteilAussenDienstTyp} {KantonGenehmigung}";
    }
}

namespace SM2.BIZ
{
    using SM2.BIZ.Model;

    public partial class NLA2Dao
    {
        /// <summary>The company's defaults as a model.</summary>
        public LohnausweisModel GetFirmaDefaultsAsModel()
        {
            // Never null: GetFirmaDefaults creates and saves the company row (salary certificate,
            // nothing ticked) when it is missing.
            return ToModel(GetFirmaDefaults());
        }

        /// <summary>The position's settings, or the company's (IsFirmaStandard) when the position has none.</summary>
        public LohnausweisModel GetByStelleOrDefault(int stelle)
        {
            // When the position has no row, this is the company row and the model's key is -1.
            // Before saving it as the position's own settings, the caller must set
            // MitarbeiterStelleKey to the position, or Save overwrites the company defaults.
            return ToModel(GetRowByStelleOrDefault(stelle));
        }

        /// <summary>Saves the settings into the row of the model's position (made when missing); the session may be null.</summary>
        public void Save(LohnausweisModel model, Session session)
        {
            // A null session falls back to XPO's default session, and both the lookup and a new
            // row use it.
            session ??= XpoDefault.Session;
            // The key is set only on a new row; CopyTo never touches FK_Stelle.
            var row = ByPk(model.MitarbeiterStelleKey, session) ?? new sal_NLA2(session) { FK_Stelle = model.MitarbeiterStelleKey };
            CopyTo(model, row);
            // Stamped on every save, not only on insert, so these hold the last change.
            row.insertdate = DateTime.Now;
            row.insertuser = SessionManager.Current?.LoggedInUser?.Loginname;
            row.Save();
        }

        /// <summary>
        /// Returns null for a null row. Each approval needs both canton and date columns, otherwise
        /// it is null, so a canton without a date is dropped.
        /// </summary>
        public static LohnausweisModel ToModel(sal_NLA2 row)
        {
            if (row == null)
            {
                return null;
            }
            return new LohnausweisModel
            {
                MitarbeiterStelleKey = row.FK_Stelle,
                LohnausweisTyp = Enum.IsDefined(typeof(LohnausweisTyp), row.LohnausweisTyp) ? (LohnausweisTyp)row.LohnausweisTyp : LohnausweisTyp.A_Lohnausweis,
                F_UnentBefoerderung = row.F_UnentBefoerderung,
                G_Kantinenverpflegung = row.G_Kantinenverpflegung,
                Rz52eingehalten = row.Rz52eingehalten,
                GehaltNebenleistungen = row.GehaltNebenleistungen0,
                GehaltNebenleistungenFR = row.GehaltNebenleistungen1,
                GehaltNebenleistungenIT = row.GehaltNebenleistungen2,
                GehaltNebenleistungenEN = row.GehaltNebenleistungen3,
                Bemerkungen = row.Bemerkung0,
                BemerkungenFR = row.Bemerkung1,
                BemerkungenIT = row.Bemerkung2,
                BemerkungenEN = row.Bemerkung3,
                SpesenReglementGenehmigung = sal_NLA2.Genehmigung(row.SpesenKanton, row.SpesenDatum),
                ExpatriateGenehmigung = sal_NLA2.Genehmigung(row.ExpatKanton, row.ExpatDatum),
                MitarbBeteilugungGenehmigung = sal_NLA2.Genehmigung(row.MitBeteiligungKanton, row.MitBeteiligungDatum),
                MitBeteiligungOhneStEinkommen = row.GetMitBeteiligungen(),
                UmzugsKostenDurchAG = row.UmzugsKostenDurchAG,
                KiZuKostenDurchAusgleichkasse = row.KiZuKostenDurchAusgleichkasse,
                PrivatAnteilGeschAutoBezahlt = row.PrivatAnteilGeschAutoBezahlt,
                PrivatAnteilGeschAutoAbzuklären = row.PrivatAnteilGeschAutoAbzuklaeren,
                AnteilAussendienst = row.AussendienstAnteil.HasValue || row.AussendienstTyp.HasValue
                    ? new AnteilAussendienst
                    {
                        Anteil = row.AussendienstAnteil ?? 0,
                        AnteilAussenDienstTyp = (AnteilAussenDienstTyp)(row.AussendienstTyp ?? (int)AnteilAussenDienstTyp.Effektiv),
                        KantonGenehmigung = sal_NLA2.Genehmigung(row.AussendienstKanton, row.AussendienstDatum)
                    }
                    : null,
                ContinuedProvisionOfSalary = row.ContinuedProvisionOfSalary,
                cpsfirstname = row.cpsfirstname,
                cpslastname = row.cpslastname,
                cpsstreet = row.cpsstreet,
                cpspostalcode = row.cpspostalcode,
                cpscity = row.cpscity,
                cpscountry = row.cpscountry
            };
        }

        /// <summary>
        /// Copies every field except the key. A null approval writes null to both of its columns,
        /// which ToModel reads back as null again.
        /// </summary>
        private static void CopyTo(LohnausweisModel m, sal_NLA2 row)
        {
            row.LohnausweisTyp = (int)m.LohnausweisTyp;
            row.F_UnentBefoerderung = m.F_UnentBefoerderung;
            row.G_Kantinenverpflegung = m.G_Kantinenverpflegung;
            row.Rz52eingehalten = m.Rz52eingehalten;
            row.GehaltNebenleistungen0 = m.GehaltNebenleistungen;
            row.GehaltNebenleistungen1 = m.GehaltNebenleistungenFR;
            row.GehaltNebenleistungen2 = m.GehaltNebenleistungenIT;
            row.GehaltNebenleistungen3 = m.GehaltNebenleistungenEN;
            row.Bemerkung0 = m.Bemerkungen;
            row.Bemerkung1 = m.BemerkungenFR;
            row.Bemerkung2 = m.BemerkungenIT;
            row.Bemerkung3 = m.BemerkungenEN;
            row.SpesenKanton = m.SpesenReglementGenehmigung?.KantonKey;
            row.SpesenDatum = m.SpesenReglementGenehmigung?.Date;
            row.ExpatKanton = m.ExpatriateGenehmigung?.KantonKey;
            row.ExpatDatum = m.ExpatriateGenehmigung?.Date;
            row.MitBeteiligungKanton = m.MitarbBeteilugungGenehmigung?.KantonKey;
            row.MitBeteiligungDatum = m.MitarbBeteilugungGenehmigung?.Date;
            row.SetMitBeteiligungen(m.MitBeteiligungOhneStEinkommen);
            row.UmzugsKostenDurchAG = m.UmzugsKostenDurchAG;
            row.KiZuKostenDurchAusgleichkasse = m.KiZuKostenDurchAusgleichkasse;
            row.PrivatAnteilGeschAutoBezahlt = m.PrivatAnteilGeschAutoBezahlt;
            row.PrivatAnteilGeschAutoAbzuklaeren = m.PrivatAnteilGeschAutoAbzuklären;
            row.AussendienstAnteil = m.AnteilAussendienst?.Anteil;
            // Stores null when there is no field-service share, so ToModel sees neither a
            // percentage nor a type. Any present share writes a type, so it reads back as non-null
            // even with a null percentage.
            row.AussendienstTyp = m.AnteilAussendienst == null ? (int?)null : (int)m.AnteilAussendienst.AnteilAussenDienstTyp;
            row.AussendienstKanton = m.AnteilAussendienst?.KantonGenehmigung?.KantonKey;
            row.AussendienstDatum = m.AnteilAussendienst?.KantonGenehmigung?.Date;
            row.ContinuedProvisionOfSalary = m.ContinuedProvisionOfSalary;
            row.cpsfirstname = m.cpsfirstname;
            row.cpslastname = m.cpslastname;
            row.cpsstreet = m.cpsstreet;
            row.cpspostalcode = m.cpspostalcode;
            row.cpscity = m.cpscity;
            row.cpscountry = m.cpscountry;
        }

        /// <summary>The row as the salary-certificate model of 005 (for 003's statements; EmploymentId = FK_Stelle, -1 = company).</summary>
        public static Payroll.Model.Impl.SalaryStatement ToSalaryStatement(sal_NLA2 row)
        {
            // Returns null for a null row, like ToModel.
            if (row == null)
            {
                return null;
            }
            // Takes Canton from KantonGenehmigung.Canton, which is null when the stored key is not
            // a defined Canton, so such an approval keeps its date but loses its canton.
            Payroll.Model.Impl.CantonApproval Approval(KantonGenehmigung g) =>
                g == null ? null : new Payroll.Model.Impl.CantonApproval { Canton = g.Canton, Date = g.Date };
            // Going through ToModel applies the same fallbacks: the enum fallback, approvals only
            // with both columns, and field-service presence.
            var m = ToModel(row);
            // Id and EmploymentId are both FK_Stelle, so the company defaults come out with -1 in
            // both. The texts are read straight from the row's numbered columns (0-3).
            return new Payroll.Model.Impl.SalaryStatement
            {
                Id = row.FK_Stelle,
                EmploymentId = row.FK_Stelle,
                Type = m.LohnausweisTyp,
                F_UnentBefoerderung = m.F_UnentBefoerderung,
                G_Kantinenverpflegung = m.G_Kantinenverpflegung,
                Rz52eingehalten = m.Rz52eingehalten,
                GehaltNebenleistungen0 = row.GehaltNebenleistungen0,
                GehaltNebenleistungen1 = row.GehaltNebenleistungen1,
                GehaltNebenleistungen2 = row.GehaltNebenleistungen2,
                GehaltNebenleistungen3 = row.GehaltNebenleistungen3,
                Bemerkung0 = row.Bemerkung0,
                Bemerkung1 = row.Bemerkung1,
                Bemerkung2 = row.Bemerkung2,
                Bemerkung3 = row.Bemerkung3,
                ExpensesRegulationsApproval = Approval(m.SpesenReglementGenehmigung),
                ExpatriateApproval = Approval(m.ExpatriateGenehmigung),
                EmployeeParticipationApproval = Approval(m.MitarbBeteilugungGenehmigung),
                EmployeePartecipationWithoutIncome = m.MitBeteiligungOhneStEinkommen,
                RelocationCostsByEmployer = m.UmzugsKostenDurchAG,
                ChildAllowanceCostsThroughCompensationFund = m.KiZuKostenDurchAusgleichkasse,
                PrivateShareBusinessCarPaid = m.PrivatAnteilGeschAutoBezahlt,
                PrivateShareBusinessCarToBeChecked = m.PrivatAnteilGeschAutoAbzuklären,
                FieldServiceShare = m.AnteilAussendienst == null ? null : new Payroll.Model.Impl.FieldServiceShare
                {
                    Share = m.AnteilAussendienst.Anteil,
                    Type = m.AnteilAussendienst.AnteilAussenDienstTyp,
                    CantonApproval = Approval(m.AnteilAussendienst.KantonGenehmigung)
                },
                ContinuedProvisionOfSalary = m.ContinuedProvisionOfSalary,
                CpsLastname = m.cpslastname,
                CpsFirstname = m.cpsfirstname,
                CpsStreet = m.cpsstreet,
                CpsPostalcode = m.cpspostalcode,
                CpsCity = m.cpscity,
                CpsCountry = m.cpscountry
            };
        }
    }
}
