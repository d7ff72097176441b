using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using Commons.Service;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Payroll.Model.Impl;

namespace SM2.BIZ
{
    /// <summary>Die Familienausgleichskassen (sal_familienak), je mit ihrer FAK-Versicherung.</summary>
    public class FamilienAK
    {
        public XPCollection<sal_familienak> Data()
        {
            return new XPCollection<sal_familienak>(XpoDefault.Session, null, new SortProperty("bezeichnung", DevExpress.Xpo.DB.SortingDirection.Ascending));
        }

        /// <summary>Die Kasse des Kantons (Kürzel; die ihrer Versicherung), null wenn es keine gibt.</summary>
        public int? GetId(string kanton)
        {
            var cantonService = new CantonService();
            return Data().FirstOrDefault(x => x.fk_versicherung != null && cantonService.GetCantonShortName(x.fk_versicherung.fk_kanton) == kanton)?.key_familienak;
        }

        /// <summary>Zu jeder Kasse ihre Versicherung.</summary>
        public Dictionary<int, int> GetFakInsuranceMappings()
        {
            return Data().Where(x => x.fk_versicherung != null).ToDictionary(x => x.key_familienak, x => x.fk_versicherung.key_versicherung);
        }
    }

    /// <summary>Ob der FAK-Verband aktiv ist, je ab einem Lohnlauf (Tabelle sal_fakverband).</summary>
    [Persistent("sal_fakverband")]
    public class sal_fakverband : XPLiteObject
    {
        public sal_fakverband(Session session) : base(session) { }

        [Key(true)]
        public int key_fakverband { get; set; }
        public int fk_lohnlauf { get; set; }
        public bool aktiv { get; set; }
        public DateTime insertdate { get; set; }
        public string insertuser { get; set; }
    }

    /// <summary>Die Nummern des FAK-Verbands je Kanton (Tabelle sal_fakverbanddetails).</summary>
    [Persistent("sal_fakverbanddetails")]
    public class sal_fakverbanddetails : XPLiteObject
    {
        public sal_fakverbanddetails(Session session) : base(session) { }

        [Key(true)]
        public int key_fakverbanddetails { get; set; }
        public int kanton { get; set; }
        public string nummer { get; set; }
        public string subnummer { get; set; }
        public DateTime insertdate { get; set; }
        public DateTime? updatedate { get; set; }
    }

    /// <summary>Das Ein- und Ausschalten des FAK-Verbands, je ab einem Lohnlauf.</summary>
    public class FakVerbandDao
    {
        /// <summary>Hält fest, dass der FAK-Verband ab dem Lohnlauf aktiv ist oder nicht.</summary>
        public void AddHistory(Payroll.Model.Impl.FakVerband entry)
        {
            new sal_fakverband(XpoDefault.Session)
            {
                fk_lohnlauf = entry.SalaryCycleId,
                aktiv = entry.IsActive,
                insertdate = DateTime.Now,
                insertuser = SessionManager.Current?.LoggedInUser?.Loginname
            }.Save();
        }

        /// <summary>Ob der FAK-Verband im Lohnlauf aktiv ist: der letzte Eintrag bis zu diesem Lauf; ohne Eintrag nicht.</summary>
        public bool IsFakVerbAktiv(int lohnlauf)
        {
            return new XPCollection<sal_fakverband>(XpoDefault.Session).ToList()
                .Where(x => x.fk_lohnlauf <= lohnlauf)
                .OrderBy(x => x.fk_lohnlauf).ThenBy(x => x.key_fakverband)
                .LastOrDefault()?.aktiv ?? false;
        }
    }

    /// <summary>Die Nummern des FAK-Verbands je Kanton.</summary>
    public class FamilyAllowanceAssociationDetailsDao
    {
        public List<FamilyAllowanceAssociationDetails> GetModels()
        {
            return new XPCollection<sal_fakverbanddetails>(XpoDefault.Session).ToList().ConvertAll(ToModel);
        }

        /// <summary>Die Nummern des Kantons (Kürzel); für einen Kanton ohne Eintrag ein neuer (ungespeichert).</summary>
        public FamilyAllowanceAssociationDetails ByCanton(string kanton)
        {
            var canton = new CantonService().GetCanton(kanton);
            if (canton == null)
            {
                return null;
            }

            return GetModels().FirstOrDefault(x => x.Canton == canton.Value)
                   ?? new FamilyAllowanceAssociationDetails { Canton = canton.Value, CreatedOn = DateTime.Now };
        }

        public void Save(FamilyAllowanceAssociationDetails model)
        {
            var row = (model.Id > 0 ? XpoDefault.Session.GetObjectByKey<sal_fakverbanddetails>(model.Id) : null)
                      ?? new sal_fakverbanddetails(XpoDefault.Session) { insertdate = DateTime.Now };
            row.kanton = (int)model.Canton;
            row.nummer = model.CantonalNr;
            row.subnummer = model.CantonalSubNr;
            row.updatedate = DateTime.Now;
            row.Save();
            model.Id = row.key_fakverbanddetails;
        }

        private static FamilyAllowanceAssociationDetails ToModel(sal_fakverbanddetails row)
        {
            return new FamilyAllowanceAssociationDetails
            {
                Id = row.key_fakverbanddetails,
                Canton = (Canton)row.kanton,
                CantonalNr = row.nummer,
                CantonalSubNr = row.subnummer,
                CreatedOn = row.insertdate,
                UpdatedOn = row.updatedate
            };
        }
    }
}
