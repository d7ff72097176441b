using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using Payroll.Model;

namespace SM2.BIZ
{
    /// <summary>
    /// Zugriff auf die Stellen der Mitarbeiter (sal_xxmitarbeiterstelle). Die aktuelle Stelle ist die aktive
    /// Stelle mit dem spätesten Eintritt (ohne aktive Stelle die mit dem spätesten Eintritt).
    /// </summary>
    public class MitarbeiterStelle
    {
        private static Session Session => XpoDefault.Session;

        public sal_xxmitarbeiterstelle GetAktuelleStelle(int keyMitarbeiter)
        {
            var stellen = Session.Query<sal_xxmitarbeiterstelle>()
                .Where(x => x.fk_mitarbeiter != null && x.fk_mitarbeiter.key_mitarbeiter == keyMitarbeiter)
                .ToList()
                .OrderByDescending(x => x.Stelle_Eintritt ?? DateTime.MinValue)
                .ThenByDescending(x => x.Key_MaStelle)
                .ToList();
            return stellen.FirstOrDefault(x => x.Stelle_Aktiv == 1) ?? stellen.FirstOrDefault();
        }

        public StelleStruct GetAktuelleStelleModel(int keyMitarbeiter)
        {
            var stelle = GetAktuelleStelle(keyMitarbeiter);
            return stelle == null ? null : ToStruct(stelle);
        }

        public List<StelleStruct> ByPks(List<int> keys)
        {
            return Session.Query<sal_xxmitarbeiterstelle>().Where(x => keys.Contains(x.Key_MaStelle)).ToList().ConvertAll(ToStruct);
        }

        public int GetUniqueKey()
        {
            var keys = Session.Query<sal_xxmitarbeiterstelle>().Select(x => x.Key_MaStelle).ToList();
            return keys.Count == 0 ? 1 : keys.Max() + 1;
        }

        /// <summary>Speichert die Werte der Stelle in ihren Datensatz und gibt ihren Schlüssel zurück.</summary>
        public int Save(StelleStruct stelle, bool neu)
        {
            var entity = neu ? null : Session.GetObjectByKey<sal_xxmitarbeiterstelle>(stelle.Key_MaStelle);
            if (entity == null)
            {
                entity = new sal_xxmitarbeiterstelle(Session)
                {
                    Key_MaStelle = stelle.Key_MaStelle > 0 ? stelle.Key_MaStelle : GetUniqueKey(),
                    ErfasstAm = DateTime.Now,
                    ErfasstVon = SessionManager.Current?.LoggedInUser.Loginname,
                    insertdate = DateTime.Now,
                    insertmachine = Environment.MachineName
                };
            }
            entity.fk_mitarbeiter = Session.GetObjectByKey<sal_mitarbeiter>(stelle.fk_mitarbeiter);
            entity.Stelle_Aktiv = stelle.Stelle_Aktiv;
            entity.Stelle_Eintritt = stelle.Stelle_Eintritt;
            entity.Stelle_Austritt = stelle.Stelle_Austritt;
            entity.Stelle_Pensum = stelle.Stelle_Pensum;
            entity.FK_Lohnstatus = stelle.FK_Lohnstatus;
            entity.FK_AnzLohnzahlungen = stelle.FK_AnzLohnzahlungen;
            entity.gesperrt = stelle.gesperrt;
            entity.Wochenstunden = stelle.Wochenstunden;
            entity.AnzahlLektionen = stelle.AnzahlLektionen;
            entity.ModifiziertAm = DateTime.Now;
            entity.ModifiziertVon = SessionManager.Current?.LoggedInUser.Loginname;
            entity.Save();
            stelle.Key_MaStelle = entity.Key_MaStelle;
            return entity.Key_MaStelle;
        }

        private static StelleStruct ToStruct(sal_xxmitarbeiterstelle x)
        {
            return new StelleStruct
            {
                Key_MaStelle = x.Key_MaStelle,
                FK_EinAustritt = x.FK_EinAustritt?.key_eintritt ?? 0,
                FK_Stelle = x.FK_Stelle?.Key_Stelle ?? 0,
                fk_mitarbeiter = x.fk_mitarbeiter?.key_mitarbeiter ?? 0,
                Stelle_Aktiv = x.Stelle_Aktiv,
                Stelle_Eintritt = x.Stelle_Eintritt,
                Stelle_Austritt = x.Stelle_Austritt,
                Stelle_Pensum = x.Stelle_Pensum,
                FK_Lohnstatus = x.FK_Lohnstatus,
                FK_AnzLohnzahlungen = x.FK_AnzLohnzahlungen,
                gesperrt = x.gesperrt,
                Wochenstunden = x.Wochenstunden,
                AnzahlLektionen = x.AnzahlLektionen,
                ErfasstAm = x.ErfasstAm ?? DateTime.MinValue,
                ErfasstVon = x.ErfasstVon
            };
        }
    }
}
