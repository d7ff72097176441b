/*
 * Reads and writes the company master data of sal_firma, treating the row with the lowest
 * key_firma as the standard company. StandardFirmaData is the single lookup that Bezeichnung,
 * DataStruct and Save all go through. DataStruct copies that row field by field into a
 * FirmaStruct. Save copies a FirmaStruct back into a row, stamps who changed it and when, and
 * saves it. A struct read with DataStruct and passed unchanged to Save lands in the same row,
 * because its key_firma is carried along.
 */
using System;
using System.Linq;
using Commons;
using DevExpress.Xpo;
using Payroll.Model;

namespace SM2.BIZ
{
    /// <summary>Die Firma des Mandanten (sal_firma): die Standardfirma, ihre Stammdaten als FirmaStruct.</summary>
    public partial class Firma
    {
        /// <summary>Die Standardfirma: die erste erfasste.</summary>
        public static sal_firma StandardFirmaData(Session session = null)
        {
            // All rows are loaded with ToList and then sorted by key_firma in memory, so the
            // lowest key wins whatever order the database returns; on an empty table
            // FirstOrDefault gives null. Without a session argument the default XPO session is
            // used, so the returned object belongs to that session.
            return (session ?? XpoDefault.Session).Query<sal_firma>().ToList().OrderBy(x => x.key_firma).FirstOrDefault();
        }

        /// <summary>Der Name der Standardfirma.</summary>
        public static string Bezeichnung()
        {
            // Yields null when no company exists; otherwise the name is passed through SecureTrim.
            return StandardFirmaData()?.bezeichnung.SecureTrim();
        }

        /// <summary>Die Stammdaten der Standardfirma.</summary>
        public FirmaStruct DataStruct()
        {
            var data = StandardFirmaData();
            // With no company row yet, callers get null rather than an empty struct.
            if (data == null)
                return null;
            // The reference to sal_ortschaften is flattened to its key_plzortnr, or null if unset,
            // and Save turns that key back into an object. A few properties change name on the
            // way: for example, treuhandUID becomes TreuhandUidBfs and treuhandNameZusatz becomes
            // TreuhandZusatz.
            return new FirmaStruct
            {
                key_firma = data.key_firma,
                fk_plzortnr = data.fk_plzortnr?.key_plzortnr,
                bezeichnung = data.bezeichnung,
                zusatzbezeichnung1 = data.zusatzbezeichnung1,
                kuerzel = data.kuerzel,
                zusatzbezeichnung2 = data.zusatzbezeichnung2,
                strasse = data.strasse,
                telefon1 = data.telefon1,
                telefon2 = data.telefon2,
                fax = data.fax,
                email = data.email,
                lohnverantname = data.lohnverantname,
                lohnverantvorname = data.lohnverantvorname,
                lohnveranttelefon = data.lohnveranttelefon,
                fk_lohnverantabteilung = data.fk_lohnverantabteilung,
                erfasstvon = data.erfasstvon,
                erfasstam = data.erfasstam,
                lastmodified_von = data.lastmodified_von,
                lastmodified_am = data.lastmodified_am,
                finanzverantname = data.finanzverantname,
                finanzverantvorname = data.finanzverantvorname,
                finanzveranttelefon = data.finanzveranttelefon,
                fk_finanzverantabteilung = data.fk_finanzverantabteilung,
                notizen = data.notizen,
                strassezusatz = data.strassezusatz,
                reserve1 = data.reserve1,
                fk_finanzverantabtnr = data.fk_finanzverantabtnr,
                visible = data.visible,
                fk_lohnverantanrede = data.fk_lohnverantanrede,
                fk_finanzverantanrede = data.fk_finanzverantanrede,
                fromdate = data.fromdate,
                todate = data.todate,
                insertdate = data.insertdate,
                insertuser = data.insertuser,
                insertmachine = data.insertmachine,
                loblattbemerkstatischDE = data.loblattbemerkstatischDE,
                loblattbemerkstatischFRA = data.loblattbemerkstatischFRA,
                loblattbemerkstatischITA = data.loblattbemerkstatischITA,
                loblattbemerkstatischENG = data.loblattbemerkstatischENG,
                UID = data.UID,
                HRNR = data.HRNR,
                Arbeitszeit = data.Arbeitszeit,
                FAKMitgliedNr = data.FAKMitgliedNr,
                FAKNr = data.FAKNr,
                Lohnvereinbarung = data.Lohnvereinbarung,
                LohnverantEmail = data.lohnverantemail,
                TreuhandName = data.treuhandName,
                TreuhandZusatz = data.treuhandNameZusatz,
                TreuhandStrasse = data.treuhandStrasse,
                TreuhandOrt = data.treuhandOrt,
                TreuhandUidBfs = data.treuhandUID,
                TreuhandAbteilung = data.treuhandAbteilung,
                TreuhandPlz = data.treuhandPlz
            };
        }

        /// <summary>Speichert die Stammdaten in die Firma (die Standardfirma, wenn sie keinen Schlüssel haben).</summary>
        public void Save(FirmaStruct model)
        {
            // The row lookup and the place lookup both use this one session, so the referenced
            // sal_ortschaften belongs to the same session as the row being saved.
            var session = XpoDefault.Session;
            // The target row is the row of the model's key when that key is positive and exists,
            // else the standard company, else a new row. A new sal_firma is therefore only created
            // when the table is empty. Example: with company 3 present, a model with key 0 or a
            // model with an unknown key 7 both update company 3.
            var data = (model.key_firma > 0 ? session.GetObjectByKey<sal_firma>(model.key_firma) : null) ?? StandardFirmaData(session) ?? new sal_firma(session);
            // A missing fk_plzortnr clears the place, and a key with no matching sal_ortschaften
            // also leaves it null.
            data.fk_plzortnr = model.fk_plzortnr.HasValue ? session.GetObjectByKey<sal_ortschaften>(model.fk_plzortnr.Value) : null;
            data.bezeichnung = model.bezeichnung;
            data.zusatzbezeichnung1 = model.zusatzbezeichnung1;
            data.kuerzel = model.kuerzel;
            data.zusatzbezeichnung2 = model.zusatzbezeichnung2;
            data.strasse = model.strasse;
            data.telefon1 = model.telefon1;
            data.telefon2 = model.telefon2;
            data.fax = model.fax;
            data.email = model.email;
            data.lohnverantname = model.lohnverantname;
            data.lohnverantvorname = model.lohnverantvorname;
            data.lohnveranttelefon = model.lohnveranttelefon;
            data.fk_lohnverantabteilung = model.fk_lohnverantabteilung;
            data.erfasstvon = model.erfasstvon;
            data.erfasstam = model.erfasstam;
            data.lastmodified_von = model.lastmodified_von;
            data.lastmodified_am = model.lastmodified_am;
            data.finanzverantname = model.finanzverantname;
            data.finanzverantvorname = model.finanzverantvorname;
            data.finanzveranttelefon = model.finanzveranttelefon;
            // A null in the model is stored as 0, here and for Lohnvereinbarung below, so a later
            // DataStruct returns 0 rather than null.
            data.fk_finanzverantabteilung = model.fk_finanzverantabteilung ?? 0;
            data.notizen = model.notizen;
            data.strassezusatz = model.strassezusatz;
            data.reserve1 = model.reserve1;
            data.fk_finanzverantabtnr = model.fk_finanzverantabtnr;
            data.visible = model.visible;
            data.fk_lohnverantanrede = model.fk_lohnverantanrede;
            data.fk_finanzverantanrede = model.fk_finanzverantanrede;
            data.fromdate = model.fromdate;
            data.todate = model.todate;
            // The insert fields are taken from the model as given; Save does not fill them in for
            // a new row.
            data.insertdate = model.insertdate;
            data.insertuser = model.insertuser;
            data.insertmachine = model.insertmachine;
            data.loblattbemerkstatischDE = model.loblattbemerkstatischDE;
            data.loblattbemerkstatischFRA = model.loblattbemerkstatischFRA;
            data.loblattbemerkstatischITA = model.loblattbemerkstatischITA;
            data.loblattbemerkstatischENG = model.loblattbemerkstatischENG;
            data.UID = model.UID;
            data.HRNR = model.HRNR;
            data.Arbeitszeit = model.Arbeitszeit;
            data.FAKMitgliedNr = model.FAKMitgliedNr;
            data.FAKNr = model.FAKNr;
            data.Lohnvereinbarung = model.Lohnvereinbarung ?? 0;
            data.lohnverantemail = model.LohnverantEmail;
            data.treuhandName = model.TreuhandName;
            data.treuhandNameZusatz = model.TreuhandZusatz;
            data.treuhandStrasse = model.TreuhandStrasse;
            data.treuhandOrt = model.TreuhandOrt;
            data.treuhandUID = model.TreuhandUidBfs;
            data.treuhandAbteilung = model.TreuhandAbteilung;
            data.treuhandPlz = model.TreuhandPlz;
            // These two stamps overwrite the lastmodified values copied from the model above, so
            // they must stay after the field copy. Without a current session or a logged-in user,
            // the name is null.
            data.lastmodified_von = SessionManager.Current?.LoggedInUser?.Loginname;
            data.lastmodified_am = DateTime.Now;
            data.Save();
            // Writes back the key of the row actually saved, so the caller's struct points at that
            // row afterwards. For example, a model sent with key 0 that updated company 3 now
            // carries 3.
            model.key_firma = data.key_firma;
        }
    }
}
