using System;
using System.Linq;
using DevExpress.Xpo;
using Payroll.Model;

namespace SM2.BIZ
{
    /// <summary>
    /// Die Firma des Mandanten (sal_firma, die erste erfasste): lesen als FirmaStruct für die Firmenseiten und
    /// speichern, mit Änderungsdatum und -benutzer.
    /// </summary>
    public partial class Firma
    {
        /// <summary>Der Name der Firma, leer ohne Firma.</summary>
        public static string Bezeichnung()
        {
            return StandardFirmaData()?.bezeichnung?.Trim() ?? string.Empty;
        }

        /// <summary>Die Firma als Struktur (neu gelesen).</summary>
        public FirmaStruct DataStruct()
        {
            var firma = StandardFirmaData();
            if (firma == null)
            {
                return null;
            }

            firma.Reload();
            return ToStruct(firma);
        }

        /// <summary>Speichert die Felder der Struktur in die Firma (die der Struktur, sonst die Standardfirma).</summary>
        public void Save(FirmaStruct model)
        {
            var session = XpoDefault.Session;
            var firma = (model.key_firma > 0 ? session.GetObjectByKey<sal_firma>(model.key_firma) : null) ?? StandardFirmaData(session);
            if (firma == null)
            {
                firma = new sal_firma(session) { firma_id = string.Empty, erfasstam = DateTime.Now, erfasstvon = SessionManager.Current?.LoggedInUser?.Loginname };
            }

            FromStruct(model, firma);
            firma.lastmodified_am = DateTime.Now;
            firma.lastmodified_von = SessionManager.Current?.LoggedInUser?.Loginname;
            firma.Save();
            model.key_firma = firma.key_firma;
            model.lastmodified_am = firma.lastmodified_am;
            model.lastmodified_von = firma.lastmodified_von;
        }

        public static FirmaStruct ToStruct(sal_firma f)
        {
            return new FirmaStruct
            {
                key_firma = f.key_firma,
                bezeichnung = f.bezeichnung,
                zusatzbezeichnung1 = f.zusatzbezeichnung1,
                kuerzel = f.kuerzel,
                zusatzbezeichnung2 = f.zusatzbezeichnung2,
                strasse = f.strasse,
                telefon1 = f.telefon1,
                telefon2 = f.telefon2,
                fax = f.fax,
                email = f.email,
                fk_plzortnr = f.fk_plzortnr,
                lohnverantname = f.lohnverantname,
                lohnverantvorname = f.lohnverantvorname,
                lohnveranttelefon = f.lohnveranttelefon,
                fk_lohnverantabteilung = f.fk_lohnverantabteilung,
                erfasstvon = f.erfasstvon,
                erfasstam = f.erfasstam,
                lastmodified_von = f.lastmodified_von,
                lastmodified_am = f.lastmodified_am,
                finanzverantname = f.finanzverantname,
                finanzverantvorname = f.finanzverantvorname,
                finanzveranttelefon = f.finanzveranttelefon,
                fk_finanzverantabteilung = f.fk_finanzverantabteilung,
                notizen = f.notizen,
                strassezusatz = f.strassezusatz,
                reserve1 = f.reserve1,
                fk_finanzverantabtnr = f.fk_finanzverantabtnr,
                visible = f.visible,
                fk_lohnverantanrede = f.fk_lohnverantanrede,
                fk_finanzverantanrede = f.fk_finanzverantanrede,
                fromdate = f.fromdate,
                todate = f.todate,
                insertdate = f.insertdate,
                insertuser = f.insertuser,
                insertmachine = f.insertmachine,
                loblattbemerkstatischDE = f.loblattbemerkstatischDE,
                loblattbemerkstatischFRA = f.loblattbemerkstatischFRA,
                loblattbemerkstatischITA = f.loblattbemerkstatischITA,
                loblattbemerkstatischENG = f.loblattbemerkstatischENG,
                UID = f.UID,
                HRNR = f.HRNR,
                Arbeitszeit = f.Arbeitszeit,
                FAKMitgliedNr = f.FAKMitgliedNr,
                FAKNr = f.FAKNr,
                Lohnvereinbarung = f.Lohnvereinbarung,
                LohnverantEmail = f.lohnverantemail,
                TreuhandName = f.treuhandName,
                TreuhandZusatz = f.treuhandNameZusatz,
                TreuhandStrasse = f.treuhandStrasse,
                TreuhandOrt = f.treuhandOrt,
                TreuhandUidBfs = f.treuhandUID,
                TreuhandAbteilung = f.treuhandAbteilung,
                TreuhandPlz = f.treuhandPlz
            };
        }

        private static void FromStruct(FirmaStruct s, sal_firma f)
        {
            f.bezeichnung = s.bezeichnung;
            f.zusatzbezeichnung1 = s.zusatzbezeichnung1;
            f.kuerzel = s.kuerzel;
            f.zusatzbezeichnung2 = s.zusatzbezeichnung2;
            f.strasse = s.strasse;
            f.telefon1 = s.telefon1;
            f.telefon2 = s.telefon2;
            f.fax = s.fax;
            f.email = s.email;
            f.fk_plzortnr = s.fk_plzortnr;
            f.lohnverantname = s.lohnverantname;
            f.lohnverantvorname = s.lohnverantvorname;
            f.lohnveranttelefon = s.lohnveranttelefon;
            f.fk_lohnverantabteilung = s.fk_lohnverantabteilung;
            f.finanzverantname = s.finanzverantname;
            f.finanzverantvorname = s.finanzverantvorname;
            f.finanzveranttelefon = s.finanzveranttelefon;
            f.fk_finanzverantabteilung = s.fk_finanzverantabteilung ?? 0;
            f.notizen = s.notizen;
            f.strassezusatz = s.strassezusatz;
            f.reserve1 = s.reserve1;
            f.fk_finanzverantabtnr = s.fk_finanzverantabtnr;
            f.visible = s.visible;
            f.fk_lohnverantanrede = s.fk_lohnverantanrede;
            f.fk_finanzverantanrede = s.fk_finanzverantanrede;
            f.fromdate = s.fromdate;
            f.todate = s.todate;
            f.loblattbemerkstatischDE = s.loblattbemerkstatischDE;
            f.loblattbemerkstatischFRA = s.loblattbemerkstatischFRA;
            f.loblattbemerkstatischITA = s.loblattbemerkstatischITA;
            f.loblattbemerkstatischENG = s.loblattbemerkstatischENG;
            f.UID = s.UID;
            f.HRNR = s.HRNR;
            f.Arbeitszeit = s.Arbeitszeit;
            f.FAKMitgliedNr = s.FAKMitgliedNr;
            f.FAKNr = s.FAKNr;
            f.Lohnvereinbarung = s.Lohnvereinbarung ?? 0;
            f.lohnverantemail = s.LohnverantEmail;
            f.treuhandName = s.TreuhandName;
            f.treuhandNameZusatz = s.TreuhandZusatz;
            f.treuhandStrasse = s.TreuhandStrasse;
            f.treuhandOrt = s.TreuhandOrt;
            f.treuhandUID = s.TreuhandUidBfs;
            f.treuhandAbteilung = s.TreuhandAbteilung;
            f.treuhandPlz = s.TreuhandPlz;
        }
    }
}
