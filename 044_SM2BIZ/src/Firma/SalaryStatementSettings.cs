using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using Commons.API.i18n;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// The salary-certificate settings (Lohnausweis, Swiss form 11) of the company or of one position (table sal_NLA2).
    /// The row with FK_Stelle = -1 (<see cref="NLA2Dao.FIRMA_STD"/>) holds the company's defaults; a position that
    /// overrides them has its own row keyed by its Key_MaStelle. Canton approvals are stored as canton key + date
    /// (both empty = none); the participations without taxable income as a comma list of their numbers.
    /// </summary>
    [Persistent("sal_NLA2")]
    public class sal_NLA2 : XPLiteObject, I18nBemerkung, I18nGehaltNebenleistungen
    {
        public sal_NLA2(Session session) : base(session) { }

        [Key]
        public int FK_Stelle { get; set; }
        /// <summary>Commons.LohnausweisTyp: 0 salary certificate, 1 pension certificate.</summary>
        public int LohnausweisTyp { get; set; }
        /// <summary>Box F: free transport between home and work.</summary>
        public bool F_UnentBefoerderung { get; set; }
        /// <summary>Box G: canteen meals / lunch vouchers.</summary>
        public bool G_Kantinenverpflegung { get; set; }
        /// <summary>Expenses according to margin number 52 of the guideline.</summary>
        public bool Rz52eingehalten { get; set; }

        [Size(SizeAttribute.Unlimited)] public string GehaltNebenleistungen0 { get; set; }
        [Size(SizeAttribute.Unlimited)] public string GehaltNebenleistungen1 { get; set; }
        [Size(SizeAttribute.Unlimited)] public string GehaltNebenleistungen2 { get; set; }
        [Size(SizeAttribute.Unlimited)] public string GehaltNebenleistungen3 { get; set; }
        [Size(SizeAttribute.Unlimited)] public string Bemerkung0 { get; set; }
        [Size(SizeAttribute.Unlimited)] public string Bemerkung1 { get; set; }
        [Size(SizeAttribute.Unlimited)] public string Bemerkung2 { get; set; }
        [Size(SizeAttribute.Unlimited)] public string Bemerkung3 { get; set; }

        public int? SpesenKanton { get; set; }
        public DateTime? SpesenDatum { get; set; }
        public int? ExpatKanton { get; set; }
        public DateTime? ExpatDatum { get; set; }
        public int? MitBeteiligungKanton { get; set; }
        public DateTime? MitBeteiligungDatum { get; set; }
        /// <summary>Comma list of Commons.MitBeteiligungOhneStEinkommen numbers.</summary>
        public string MitBeteiligungListe { get; set; }

        public double? UmzugsKostenDurchAG { get; set; }
        public double? KiZuKostenDurchAusgleichkasse { get; set; }
        public bool PrivatAnteilGeschAutoBezahlt { get; set; }
        public bool PrivatAnteilGeschAutoAbzuklaeren { get; set; }

        /// <summary>Field-service share (Aussendienst): percentage, Commons.AnteilAussenDienstTyp, canton approval.</summary>
        public double? AussendienstAnteil { get; set; }
        public int? AussendienstTyp { get; set; }
        public int? AussendienstKanton { get; set; }
        public DateTime? AussendienstDatum { get; set; }

        /// <summary>Continued provision of salary (Lohnfortzahlung) by a third party, with its address.</summary>
        public bool ContinuedProvisionOfSalary { get; set; }
        public string cpslastname { get; set; }
        public string cpsfirstname { get; set; }
        public string cpsstreet { get; set; }
        public string cpspostalcode { get; set; }
        public string cpscity { get; set; }
        public string cpscountry { get; set; }

        public DateTime? insertdate { get; set; }
        public string insertuser { get; set; }

        [NonPersistent]
        public bool IsFirmaStandard => FK_Stelle == NLA2Dao.FIRMA_STD;

        /// <summary>The participations without taxable income of the comma list.</summary>
        public List<MitBeteiligungOhneStEinkommen> GetMitBeteiligungen()
        {
            return (MitBeteiligungListe ?? string.Empty)
                .Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(x => int.TryParse(x.Trim(), out var n) ? (int?)n : null)
                .Where(x => x.HasValue && Enum.IsDefined(typeof(MitBeteiligungOhneStEinkommen), x.Value))
                .Select(x => (MitBeteiligungOhneStEinkommen)x.Value)
                .ToList();
        }

        public void SetMitBeteiligungen(IEnumerable<MitBeteiligungOhneStEinkommen> values)
        {
            var list = (values ?? Enumerable.Empty<MitBeteiligungOhneStEinkommen>()).Select(x => ((int)x).ToString()).ToList();
            MitBeteiligungListe = list.Count == 0 ? null : string.Join(",", list);
        }

        public static KantonGenehmigung Genehmigung(int? kanton, DateTime? datum)
        {
            return kanton.HasValue && datum.HasValue ? new KantonGenehmigung { KantonKey = kanton.Value, Date = datum.Value } : null;
        }
    }

    /// <summary>A canton's approval (of an expense regulation, the expatriate status, an employee participation, a field-service share): canton key (Commons.Canton) and date.</summary>
    public class KantonGenehmigung
    {
        public int KantonKey { get; set; }
        public DateTime Date { get; set; }

        public Canton? Canton => Enum.IsDefined(typeof(Canton), KantonKey) ? (Canton)KantonKey : (Canton?)null;

        public override string ToString() => $"{Canton?.ToString() ?? KantonKey.ToString()} {Date:dd.MM.yyyy}";
    }

    /// <summary>
    /// Reads and writes the salary-certificate settings (sal_NLA2): the company's defaults (FK_Stelle -1) and the rows of
    /// positions that override them.
    /// </summary>
    public partial class NLA2Dao
    {
        /// <summary>The key of the company's default row.</summary>
        public const int FIRMA_STD = -1;

        /// <summary>All rows (company default and positions).</summary>
        public List<sal_NLA2> GetList(Session session)
        {
            return (session ?? XpoDefault.Session).Query<sal_NLA2>().ToList();
        }

        /// <summary>The row of a position (or -1 the company's), null if it has none.</summary>
        public sal_NLA2 ByPk(int stelle, Session session = null)
        {
            return (session ?? XpoDefault.Session).GetObjectByKey<sal_NLA2>(stelle, true);
        }

        /// <summary>The company's default row; made (salary certificate, nothing ticked) when it is missing.</summary>
        public sal_NLA2 GetFirmaDefaults(Session session = null)
        {
            session ??= XpoDefault.Session;
            var row = ByPk(FIRMA_STD, session);
            if (row == null)
            {
                row = new sal_NLA2(session) { FK_Stelle = FIRMA_STD, LohnausweisTyp = (int)Commons.LohnausweisTyp.A_Lohnausweis };
                row.Save();
            }
            return row;
        }

        /// <summary>The position's row, or the company's when the position has none.</summary>
        public sal_NLA2 GetRowByStelleOrDefault(int stelle, Session session = null)
        {
            return ByPk(stelle, session) ?? GetFirmaDefaults(session);
        }

        /// <summary>Deletes a position's row (the position then follows the company's defaults); the company's row stays.</summary>
        public void Delete(sal_NLA2 row)
        {
            if (row == null || row.IsFirmaStandard)
            {
                return;
            }
            row.Delete();
        }
    }
}
