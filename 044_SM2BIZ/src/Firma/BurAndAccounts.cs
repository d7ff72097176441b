using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using MunicipalityService.API;
using Payroll.Model;
using SM2.BIZ.Model;

namespace SM2.BIZ
{
    /// <summary>Die übrigen Felder eines BUR-Betriebs: Adresse und Lohnverantwortlicher.</summary>
    public partial class sal_bur
    {
        public string Strasse { get; set; }
        public int PLZOrt_ID { get; set; }
        public string lohnverantname { get; set; }
        public string lohnverantvorname { get; set; }
        public string lohnveranttelefon { get; set; }
        public string lohnverantemail { get; set; }
        public int? fk_lohnverantanrede { get; set; }

        public override string ToString() => (Nr + " " + Name).Trim();
    }

    /// <summary>
    /// Die Betriebe der Firma im Betriebs- und Unternehmensregister (sal_bur): lesen, als Burstruct bearbeiten,
    /// löschen (nur unbenutzte).
    /// </summary>
    public partial class BUR
    {
        public static sal_bur FirstBur() => FirstBur(null);

        /// <summary>Alle Betriebe, nach Schlüssel.</summary>
        public static XPCollection<sal_bur> DataColl()
        {
            return new XPCollection<sal_bur>(XpoDefault.Session, null, new SortProperty("BUR_ID", DevExpress.Xpo.DB.SortingDirection.Ascending));
        }

        /// <summary>Nummer und Name des Betriebs, leer wenn es ihn nicht gibt.</summary>
        public static string Bezeichnung(int id)
        {
            return XpoDefault.Session.GetObjectByKey<sal_bur>(id)?.ToString() ?? string.Empty;
        }

        public List<Burstruct> DataList()
        {
            return GetAll(XpoDefault.Session).ConvertAll(ToStruct);
        }

        /// <summary>Speichert den Betrieb (neu: BUR_ID 0) und gibt seinen Schlüssel zurück.</summary>
        public int Save(Burstruct model)
        {
            var session = XpoDefault.Session;
            var bur = (model.BUR_ID > 0 ? session.GetObjectByKey<sal_bur>(model.BUR_ID) : null) ?? new sal_bur(session);
            bur.Nr = model.Nr;
            bur.Name = model.Name;
            bur.Strasse = model.Strasse;
            bur.PLZOrt_ID = model.PLZOrt_ID;
            bur.Stunden = model.Stunden;
            bur.Lektionen = model.Lektionen;
            bur.lohnverantname = model.lohnverantname;
            bur.lohnverantvorname = model.lohnverantvorname;
            bur.lohnveranttelefon = model.lohnveranttelefon;
            bur.lohnverantemail = model.lohnverantemail;
            bur.fk_lohnverantanrede = model.fk_lohnverantanrede;
            bur.Save();
            model.BUR_ID = bur.BUR_ID;
            return bur.BUR_ID;
        }

        /// <summary>Ob Stellen dem Betrieb zugeordnet sind.</summary>
        public bool IsUsed(int id)
        {
            return Convert.ToInt32(XpoDefault.Session.ExecuteScalar("SELECT COUNT(*) FROM sal_burstelle WHERE fk_bur = @id",
                new[] { "id" }, new object[] { id })) > 0;
        }

        /// <summary>Löscht den Betrieb, wenn ihm keine Stelle zugeordnet ist; gibt zurück, ob er gelöscht wurde.</summary>
        public bool Delete(int id)
        {
            if (IsUsed(id))
            {
                return false;
            }

            XpoDefault.Session.GetObjectByKey<sal_bur>(id)?.Delete();
            return true;
        }

        public static Burstruct ToStruct(sal_bur bur)
        {
            return new Burstruct
            {
                BUR_ID = bur.BUR_ID,
                Nr = bur.Nr,
                Name = bur.Name,
                Strasse = bur.Strasse,
                PLZOrt_ID = bur.PLZOrt_ID,
                Stunden = bur.Stunden,
                Lektionen = bur.Lektionen,
                lohnverantname = bur.lohnverantname,
                lohnverantvorname = bur.lohnverantvorname,
                lohnveranttelefon = bur.lohnveranttelefon,
                lohnverantemail = bur.lohnverantemail,
                fk_lohnverantanrede = bur.fk_lohnverantanrede
            };
        }
    }

    /// <summary>Der Betrieb, dem eine Stelle ab einem Datum zugeordnet ist, mit seiner Ortschaft.</summary>
    public class BURStelleOrtschaft
    {
        public sal_burstelle BurStelle { get; set; }
        public sal_bur Bur { get; set; }
        public sal_ortschaften Ort { get; set; }
    }

    /// <summary>Die Zuordnungen der Stellen zu den BUR-Betrieben (sal_burstelle), je ab einem Datum.</summary>
    public class BURStelle
    {
        private static Session Session => XpoDefault.Session;

        private static List<sal_burstelle> ByStelle(Session session, int keyMaStelle)
        {
            return new XPCollection<sal_burstelle>(session, new BinaryOperator("fk_Stelle_Key", keyMaStelle)).ToList()
                .OrderByDescending(x => x.Von).ToList();
        }

        /// <summary>Alle Zuordnungen.</summary>
        public List<sal_burstelle> GetAll(Session session)
        {
            return new XPCollection<sal_burstelle>(session ?? Session).ToList().OrderBy(x => x.Von).ToList();
        }

        /// <summary>Die letzte Zuordnung der Stelle, die spätestens im Jahr beginnt, null ohne.</summary>
        public static sal_burstelle GetLetzteBurStelle(int keyMaStelle, int jahr)
        {
            return ByStelle(Session, keyMaStelle).FirstOrDefault(x => x.Von.Year <= jahr);
        }

        /// <summary>Die Zuordnungen der Stelle, die spätestens am Datum beginnen, die neueste zuerst.</summary>
        public static IEnumerable<sal_burstelle> FindBurStellen(int keyMaStelle, DateTime datum)
        {
            return ByStelle(Session, keyMaStelle).Where(x => x.Von <= datum);
        }

        /// <summary>Die heute gültige Zuordnung der Stelle (sonst die früheste), null ohne Zuordnung.</summary>
        public static sal_burstelle DataClass(int keyMaStelle)
        {
            var all = ByStelle(Session, keyMaStelle);
            return all.FirstOrDefault(x => x.Von <= DateTime.Today) ?? all.LastOrDefault();
        }

        /// <summary>Der heute gültige Betrieb der Stelle mit seiner Ortschaft.</summary>
        public static BURStelleOrtschaft GetAktuelleBUROrtschaft(int keyMaStelle)
        {
            return ToOrtschaft(DataClass(keyMaStelle));
        }

        /// <summary>Der am Datum gültige Betrieb der Stelle mit seiner Ortschaft, null ohne Zuordnung.</summary>
        public BURStelleOrtschaft GetBUROrtschaft(int keyMaStelle, DateTime datum)
        {
            return ToOrtschaft(ByStelle(Session, keyMaStelle).FirstOrDefault(x => x.Von <= datum));
        }

        /// <summary>Die Zuordnungen der Stelle, die neueste zuerst.</summary>
        public List<BurStelleModel> GetAll(int keyMaStelle)
        {
            return ByStelle(Session, keyMaStelle).ConvertAll(x => new BurStelleModel
            {
                Id = x.BURStell_ID,
                Von = x.Von,
                FkStelleKey = keyMaStelle,
                BurKey = x.fk_bur?.BUR_ID ?? 0,
                Bur = x.fk_bur == null ? null : Model.Mappers.BurModelMapper.Map(x.fk_bur, Session.GetObjectByKey<sal_ortschaften>(x.fk_bur.PLZOrt_ID))
            });
        }

        /// <summary>Speichert die Zuordnung (neu: Id 0).</summary>
        public void Save(BurStelleModel model)
        {
            var row = (model.Id > 0 ? Session.GetObjectByKey<sal_burstelle>(model.Id) : null) ?? new sal_burstelle(Session);
            row.Von = model.Von;
            row.fk_Stelle_Key = Session.GetObjectByKey<sal_xxmitarbeiterstelle>(model.FkStelleKey);
            row.fk_bur = Session.GetObjectByKey<sal_bur>(model.Bur?.Id ?? model.BurKey);
            row.Save();
            model.Id = row.BURStell_ID;
        }

        public void Delete(int id)
        {
            Session.GetObjectByKey<sal_burstelle>(id)?.Delete();
        }

        private static BURStelleOrtschaft ToOrtschaft(sal_burstelle row)
        {
            if (row?.fk_bur == null)
            {
                return null;
            }

            return new BURStelleOrtschaft
            {
                BurStelle = row,
                Bur = row.fk_bur,
                Ort = Session.GetObjectByKey<sal_ortschaften>(row.fk_bur.PLZOrt_ID)
            };
        }
    }

    /// <summary>Die Banken (sal_bankenstamm) und ihre Suche über die BC-Nummer (Clearing).</summary>
    public partial class Clearing
    {
        public static sal_bankenstamm Data(int? keyBank)
        {
            return keyBank.HasValue ? Data(keyBank.Value, null) : null;
        }

        /// <summary>Alle nicht gelöschten Banken, nach BC-Nummer (die Auswahllisten binden die Collection).</summary>
        public XPCollection<sal_bankenstamm> Data()
        {
            return new XPCollection<sal_bankenstamm>(XpoDefault.Session, CriteriaOperator.Parse("isdeleted = ?", false),
                new SortProperty("bcnummer", DevExpress.Xpo.DB.SortingDirection.Ascending));
        }

        /// <summary>Die Bank mit der BC-Nummer (führende Nullen zählen nicht), null wenn es keine gibt.</summary>
        public sal_bankenstamm FindByClearing(string clearing)
        {
            var wanted = Normalize(clearing);
            return string.IsNullOrEmpty(wanted) ? null : Data().FirstOrDefault(x => Normalize(x.bcnummer) == wanted);
        }

        private static string Normalize(string bc) => bc?.Trim().TrimStart('0');
    }

    /// <summary>Die Zahlungskonten der Firma (sal_firmakonto).</summary>
    public partial class FirmaKonto
    {
        /// <summary>Speichert das Konto (neu: kontoid &lt;= 0) und schreibt den Schlüssel zurück.</summary>
        public void Save(FirmakontoStruct konto)
        {
            var session = XpoDefault.Session;
            var row = (konto.kontoid > 0 ? session.GetObjectByKey<sal_firmakonto>(konto.kontoid) : null) ?? new sal_firmakonto(session);
            row.fk_clearing = konto.fk_clearing;
            row.kontonr = konto.kontonr;
            row.auszahlungstyp = konto.auszahlungstyp;
            row.fk_fibu = konto.fk_fibu;
            row.fk_waehrung = konto.fk_waehrung;
            row.Save();
            konto.kontoid = row.kontoid;
        }

        public void Delete(int kontoid)
        {
            XpoDefault.Session.GetObjectByKey<sal_firmakonto>(kontoid)?.Delete();
        }

        /// <summary>The account (key = its priority in the payout lists), null if there is none.</summary>
        public static sal_firmakonto Konto(int kontoid)
        {
            return XpoDefault.Session.GetObjectByKey<sal_firmakonto>(kontoid);
        }

        /// <summary>The first account (the default payout account of a new employee), null without accounts.</summary>
        public static int? FirstKontoNr
        {
            get
            {
                var keys = XpoDefault.Session.Query<sal_firmakonto>().Select(x => x.kontoid).ToList();
                return keys.Count == 0 ? (int?)null : keys.Min();
            }
        }

        /// <summary>The ISO code of the account's currency (CHF when it has none).</summary>
        public static string GetKontoWaehrung(sal_firmakonto konto)
        {
            var waehrung = konto?.fk_waehrung == null ? null : XpoDefault.Session.GetObjectByKey<sal_waehrung>(konto.fk_waehrung.Value);
            var iso = waehrung?.isocode.SecureTrim();
            return string.IsNullOrEmpty(iso) ? "CHF" : iso;
        }

        public static string GetKontoWaehrung(int kontoid) => GetKontoWaehrung(Konto(kontoid));

        /// <summary>"Bank, account number" of the account; empty if there is none.</summary>
        public static string Bezeichnung(int kontoid)
        {
            var konto = Konto(kontoid);
            if (konto == null)
            {
                return string.Empty;
            }
            var bank = konto.fk_clearing == null ? null : XpoDefault.Session.GetObjectByKey<sal_bankenstamm>(konto.fk_clearing.Value);
            var name = bank?.Bank_Institut.SecureTrim();
            return string.IsNullOrEmpty(name) ? konto.kontonr.SecureTrim() : name + ", " + konto.kontonr.SecureTrim();
        }

        /// <summary>The accounts for the account lookups of the payout pages (value member key.kontoid, columns kontonr and fk_clearing.Bank_Institut).</summary>
        public List<FirmaKontoItem> Data()
        {
            return DataList().ConvertAll(x => new FirmaKontoItem
            {
                key = new FirmaKontoItem.KontoKey { kontoid = x.kontoid },
                kontonr = x.kontonr,
                fk_clearing = x.fk_clearing == null ? null : XpoDefault.Session.GetObjectByKey<sal_bankenstamm>(x.fk_clearing.Value),
                Waehrung = GetKontoWaehrung(Konto(x.kontoid))
            });
        }
    }

    /// <summary>A company account as the payout lookups show it.</summary>
    public class FirmaKontoItem
    {
        public class KontoKey
        {
            public int kontoid { get; set; }
            public override string ToString() => kontoid.ToString();
        }

        public KontoKey key { get; set; }
        public int kontoid => key?.kontoid ?? 0;
        public string kontonr { get; set; }
        public sal_bankenstamm fk_clearing { get; set; }
        public string Waehrung { get; set; }

        public override string ToString() => kontonr;
    }

    /// <summary>Die Ortschaften (sal_ortschaften): lesen, suchen und aus dem Gemeindeverzeichnis nachführen.</summary>
    public partial class PLZOrt
    {
        public static sal_ortschaften Data(int? key, Session session = null)
        {
            return key.HasValue ? (session ?? XpoDefault.Session).GetObjectByKey<sal_ortschaften>(key.Value) : null;
        }

        /// <summary>Alle nicht gelöschten Ortschaften, nach PLZ und Ort.</summary>
        public List<sal_ortschaften> Data(Session session = null)
        {
            return (session ?? XpoDefault.Session).Query<sal_ortschaften>().ToList().Where(x => x.deleted != true)
                .OrderBy(x => x.plz).ThenBy(x => x.ort).ToList();
        }

        /// <summary>Die Ortschaft; mit <paramref name="onlyActive"/> nicht eine gelöschte.</summary>
        public sal_ortschaften ByPk(int id, bool onlyActive = true)
        {
            var ort = XpoDefault.Session.GetObjectByKey<sal_ortschaften>(id);
            return onlyActive && ort?.deleted == true ? null : ort;
        }

        public sal_ortschaften GetData(int id) => ByPk(id, false);

        /// <summary>Wie viele nicht gelöschte Ortschaften die PLZ haben.</summary>
        public static int AnzahlPLZ(string plz)
        {
            return XpoDefault.Session.Query<sal_ortschaften>().ToList().Count(x => x.deleted != true && x.plz.SecureTrim() == plz);
        }

        public int GetUniqueKey(Session session)
        {
            var keys = (session ?? XpoDefault.Session).Query<sal_ortschaften>().Select(x => x.key_plzortnr).ToList();
            return keys.Count == 0 ? 1 : keys.Max() + 1;
        }

        /// <summary>
        /// Führt die Ortschaften aus dem Gemeindeverzeichnis nach: eine Ortschaft mit derselben PLZ, demselben Ort und
        /// derselben Gemeindenummer wird nachgeführt (Gemeinde, Kanton), eine fehlende angelegt. Meldet jede Ortschaft.
        /// </summary>
        public void UpdateOrInsert(List<IMunicipality> municipalities, Action<int> progress)
        {
            var session = XpoDefault.Session;
            var cantonService = new Commons.Service.CantonService();
            var all = session.Query<sal_ortschaften>().ToList();
            var count = 0;
            foreach (var m in municipalities)
            {
                var plz = m.PLZ.ToString();
                var ort = all.FirstOrDefault(x => x.plz.SecureTrim() == plz && x.ort.SecureTrim() == m.Ortschaftsname.SecureTrim() && x.GDENr == m.BFSNr);
                if (ort == null)
                {
                    ort = new sal_ortschaften(session) { key_plzortnr = GetUniqueKey(session), plz = plz, ort = m.Ortschaftsname.SecureTrim(), GDENr = m.BFSNr, land = "CH" };
                    all.Add(ort);
                }

                ort.gemeinde = m.Gemeindename.SecureTrim();
                ort.kt = m.Kantonskürzel.SecureTrim();
                ort.fk_kanton = (int?)cantonService.GetCanton(ort.kt);
                ort.deleted = false;
                ort.insertdate = DateTime.Now;
                ort.insertuser = SessionManager.Current?.LoggedInUser?.Loginname;
                ort.Save();
                progress?.Invoke(++count);
            }
        }
    }
}

namespace SM2.BIZ.Model
{
    public partial class FirmakontoStruct
    {
        /// <summary>The name of the account's bank (clearing), empty without one.</summary>
        public string Institut => SM2.BIZ.Clearing.Data(fk_clearing)?.Bank_Institut.SecureTrim() ?? string.Empty;

        public override string ToString() => (Institut + " " + kontonr).Trim();

        /// <summary>The same stored account (kontoid): the edit dialog drops the edited one from the accounts it checks for duplicates.</summary>
        public override bool Equals(object obj) => obj is FirmakontoStruct other && other.kontoid == kontoid;

        public override int GetHashCode() => kontoid;
    }

    /// <summary>Ein BUR-Betrieb zum Bearbeiten (sal_bur).</summary>
    public class Burstruct
    {
        public int BUR_ID { get; set; }
        public string Nr { get; set; }
        public string Name { get; set; }
        public string Strasse { get; set; }
        public int PLZOrt_ID { get; set; }
        public double Stunden { get; set; }
        public double Lektionen { get; set; }
        public string lohnverantname { get; set; }
        public string lohnverantvorname { get; set; }
        public string lohnveranttelefon { get; set; }
        public string lohnverantemail { get; set; }
        public int? fk_lohnverantanrede { get; set; }

        public override string ToString() => (Nr + " " + Name).Trim();
    }
}

namespace SM2.BIZ.Model.Mappers
{
    /// <summary>Bildet einen BUR-Betrieb mit seiner Ortschaft auf das Modell ab.</summary>
    public static class BurModelMapper
    {
        public static BurModel Map(sal_bur bur, sal_ortschaften ort)
        {
            return new BurModel
            {
                Id = bur.BUR_ID,
                Nr = bur.Nr,
                Name = bur.Name,
                Strasse = bur.Strasse,
                PLZOrtKey = bur.PLZOrt_ID,
                Stunden = bur.Stunden,
                Lektionen = bur.Lektionen,
                LohnverantName = bur.lohnverantname,
                LohnverantVorname = bur.lohnverantvorname,
                LohnverantTelefon = bur.lohnveranttelefon,
                LohnverantEmail = bur.lohnverantemail,
                FkLohnverantAnrede = bur.fk_lohnverantanrede,
                Ortschaft = ort == null ? null : new OrtModel
                {
                    Id = ort.key_plzortnr,
                    Plz = ort.plz,
                    Ort = ort.ort,
                    Kt = ort.kt,
                    Land = ort.land,
                    GDENr = ort.GDENr,
                    Gemeinde = ort.gemeinde,
                    FK_Kanton = ort.fk_kanton
                }
            };
        }
    }
}
