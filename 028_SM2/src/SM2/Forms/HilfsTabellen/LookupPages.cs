/*
 * The list pages of the lookup tables (MainHilfstabellenForm): each names its grid columns, reads its
 * table, edits a row in the table's edit dialog, saves it (new rows get the standard company and the
 * insert stamp) and removes a row after the reference check of its table; tables with a deleted flag
 * keep their rows for the history and only hide them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Commons;
using DevExpress.Xpo;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.BIZ.Validation.FkChecker;
using SM2.Dialogs.Hilfstabellen;
using SM2.Properties;
using SM2.UIModel;

namespace SM2.Forms.HilfsTabellen
{
    /// <summary>
    /// Shared helpers for the pages below: the name that goes into the insert stamps, the
    /// OK-or-null reading of an edit dialog, and the next free key for tables whose key is set in
    /// code.
    /// </summary>
    internal static class LookupPageHelper
    {
        /// <summary>
        /// Null-conditional at both steps, so the result is null when there is no current session
        /// or no logged-in user; the pages write it into insertuser as it is.
        /// </summary>
        public static string User => SessionManager.Current?.LoggedInUser?.Loginname;

        /// <summary>
        /// Shows the dialog modally and calls result only after it closes with OK, so the delegate
        /// reads the model as the dialog left it. Any other close, such as Cancel or the window's
        /// close box, gives null, and the base DoInsert and DoEdit take null as a cancel and save
        /// nothing.
        /// </summary>
        public static T Show<T>(Form dialog, Func<T> result) where T : class
        {
            return dialog.ShowDialog() == DialogResult.OK ? result() : null;
        }

        /// <summary>
        /// Gets the next key as the highest existing key plus one. Example: stored keys 3, 7 and 5
        /// give 8; an empty table gives 1.
        /// </summary>
        public static int NextKey<TRow>(Session session, Func<TRow, int> key)
        {
            // ToList loads every row of the table into memory first, so the key delegate runs on
            // the loaded objects.
            var keys = session.Query<TRow>().ToList().Select(key).ToList();
            // The Count check is needed because Max throws on an empty sequence.
            return keys.Count == 0 ? 1 : keys.Max() + 1;
        }
    }

    /// <summary>
    /// Places with postcode, town, canton, municipality number and country. Removing one only sets
    /// its deleted flag, and saving one clears it again.
    /// </summary>
    internal class OrtschaftenForm : HilfstabelleGridForm<Payroll.Model.OrtModel>
    {
        /// <summary>
        /// Column order on screen follows the call order, because each Column call takes the next
        /// free visible index.
        /// </summary>
        public OrtschaftenForm()
        {
            Column(nameof(Payroll.Model.OrtModel.Plz), Resources.Hilfstabelle_PLZ, 70);
            Column(nameof(Payroll.Model.OrtModel.Ort), Resources.Hilfstabelle_Ort, 200);
            Column(nameof(Payroll.Model.OrtModel.Kt), Resources.Hilfstabelle_Kanton, 60);
            Column(nameof(Payroll.Model.OrtModel.GDENr), Resources.Hilfstabelle_BFSNr, 70);
            Column(nameof(Payroll.Model.OrtModel.Gemeinde), Resources.Hilfstabelle_Gemeinde, 200);
            Column(nameof(Payroll.Model.OrtModel.Land), Resources.Hilfstabelle_Land, 60);
        }

        /// <summary>
        /// With this set, the base DoDelete runs the place reference check and refuses the delete,
        /// listing the reported uses, while any use remains.
        /// </summary>
        protected override FkType? FkType => BIZ.Validation.FkChecker.FkType.Ortschaft;

        /// <summary>
        /// The ConvertAll runs before the return leaves the using block, so every row is mapped
        /// while the session is still open. Text fields are trimmed with SecureTrim, and Manuell in
        /// the model is false unless the stored flag is true.
        /// </summary>
        protected override List<Payroll.Model.OrtModel> LoadRows()
        {
            using (var session = new Session())
                return new PLZOrt().Data(session).ConvertAll(x => new Payroll.Model.OrtModel
                {
                    Id = x.key_plzortnr, Plz = x.plz.SecureTrim(), Ort = x.ort.SecureTrim(), Kt = x.kt.SecureTrim(), Land = x.land.SecureTrim(),
                    GDENr = x.GDENr, Gemeinde = x.gemeinde.SecureTrim(), FK_Kanton = x.fk_kanton, Zusatzziffer = x.zusatzZiffer, Manuell = x.Manuell == true
                });
        }

        /// <summary>
        /// Defaults shown in the dialog for a new place: country CH and the manual flag set.
        /// </summary>
        protected override Payroll.Model.OrtModel NewRow() => new Payroll.Model.OrtModel { Land = "CH", Manuell = true };

        /// <summary>
        /// The dialog works on the model it is given; after OK its Model is returned, otherwise
        /// null.
        /// </summary>
        protected override Payroll.Model.OrtModel Edit(Payroll.Model.OrtModel row, bool isNew)
        {
            var dlg = new OrtschaftEditDialog { Model = row };
            return LookupPageHelper.Show(dlg, () => dlg.Model);
        }

        /// <summary>
        /// A new place gets its key from PLZOrt.GetUniqueKey and the manual flag; an existing one
        /// is loaded by the model's Id. Every field of the model is then copied over, whether new
        /// or edited.
        /// </summary>
        protected override void Save(Payroll.Model.OrtModel row, bool isNew)
        {
            using (var session = new Session())
            {
                var ort = isNew ? new sal_ortschaften(session) { key_plzortnr = new PLZOrt().GetUniqueKey(session), Manuell = true } : session.GetObjectByKey<sal_ortschaften>(row.Id);
                ort.plz = row.Plz;
                ort.ort = row.Ort;
                ort.kt = row.Kt;
                ort.land = row.Land;
                ort.GDENr = row.GDENr;
                ort.gemeinde = row.Gemeinde;
                ort.fk_kanton = row.FK_Kanton;
                ort.zusatzZiffer = row.Zusatzziffer;
                // Clearing the deleted flag here means that saving a place always leaves it
                // visible, even one marked deleted before.
                ort.deleted = false;
                // The insert stamp is written on every save, so for an edited place it holds the
                // time and user of the latest edit.
                ort.insertdate = DateTime.Now;
                ort.insertuser = LookupPageHelper.User;
                ort.Save();
                // Writing the stored key back gives the caller's model the key of the saved place,
                // which matters after an insert, where the model's Id was not set before.
                row.Id = ort.key_plzortnr;
            }
        }

        protected override int KeyOf(Payroll.Model.OrtModel row) => row.Id;

        /// <summary>
        /// Soft delete: the place stays in the table with its deleted flag set, and only the flag
        /// and nothing else is changed.
        /// </summary>
        protected override void Remove(Payroll.Model.OrtModel row)
        {
            using (var session = new Session())
            {
                var ort = session.GetObjectByKey<sal_ortschaften>(row.Id);
                ort.deleted = true;
                ort.Save();
            }
        }
    }

    /// <summary>
    /// Banks go through the Clearing DAO for reading, saving and deleting, so this page opens no
    /// session of its own.
    /// </summary>
    internal class BankenForm : HilfstabelleGridForm<BankenstammModel>
    {
        /// <summary>
        /// One DAO instance per page, taken from the IoC bootstrapper when the page is built.
        /// </summary>
        private readonly Clearing _clearingDao = BIZ.ioc.Bootstrapper.GetInstance<Clearing>();

        public BankenForm()
        {
            Column(nameof(BankenstammModel.Bcnummer), Resources.Hilfstabelle_BCNr, 70);
            Column(nameof(BankenstammModel.Bank_Institut), Resources.Hilfstabelle_Institut, 220);
            Column(nameof(BankenstammModel.Plz), Resources.Hilfstabelle_PLZ, 60);
            Column(nameof(BankenstammModel.Ort), Resources.Hilfstabelle_Ort, 150);
            Column(nameof(BankenstammModel.Swift), Resources.Hilfstabelle_SWIFT, 110);
            Column(nameof(BankenstammModel.IsoCode), Resources.Hilfstabelle_Land, 60);
        }

        protected override FkType? FkType => BIZ.Validation.FkChecker.FkType.Bank;

        /// <summary>
        /// Each record the DAO returns is wrapped in a BankenstammModel for the grid.
        /// </summary>
        protected override List<BankenstammModel> LoadRows() => _clearingDao.Data().Select(x => new BankenstammModel(x)).ToList();

        /// <summary>
        /// A new bank starts with country CH.
        /// </summary>
        protected override BankenstammModel NewRow() => new BankenstammModel { IsoCode = "CH" };

        protected override BankenstammModel Edit(BankenstammModel row, bool isNew)
        {
            var dlg = new BankenstammEditDialog { Bankenstamm = row };
            return LookupPageHelper.Show(dlg, () => dlg.Bankenstamm);
        }

        /// <summary>
        /// The model goes to the DAO as it is, without the isNew flag; the DAO call alone does the
        /// storing.
        /// </summary>
        protected override void Save(BankenstammModel row, bool isNew) => _clearingDao.Save(row);

        protected override int KeyOf(BankenstammModel row) => row.Id;

        /// <summary>
        /// The DAO deletes by the bank's Id; the reference check in the base has already passed
        /// when this runs.
        /// </summary>
        protected override void Remove(BankenstammModel row) => _clearingDao.Delete(row.Id);
    }

    /// <summary>
    /// Currencies with ISO code, name, rate, unit and the default flag; removal deletes the row
    /// outright.
    /// </summary>
    internal class WährungenForm : HilfstabelleGridForm<WährungModel>
    {
        public WährungenForm()
        {
            Column(nameof(WährungModel.IsoCode), Resources.Hilfstabelle_ISOCode, 70);
            Column(nameof(WährungModel.Bezeichnung), Resources.Hilfstabelle_Bezeichnung, 220);
            Column(nameof(WährungModel.Kurs), Resources.Hilfstabelle_Kurs, 80);
            Column(nameof(WährungModel.Einheit), Resources.Hilfstabelle_Einheit, 70);
            Column(nameof(WährungModel.Vorgabe), Resources.Hilfstabelle_Vorgabe, 70);
        }

        /// <summary>
        /// Deletes are refused while the currency reference check reports any use.
        /// </summary>
        protected override FkType? FkType => BIZ.Validation.FkChecker.FkType.Waehrung;

        protected override List<WährungModel> LoadRows()
        {
            using (var session = new Session())
                return new Waehrung().GetList(session).ConvertAll(x => new WährungModel(x));
        }

        /// <summary>
        /// A new currency starts with unit 1, so a rate entered for it applies to one unit.
        /// </summary>
        protected override WährungModel NewRow() => new WährungModel { Einheit = 1 };

        protected override WährungModel Edit(WährungModel row, bool isNew)
        {
            var dlg = new WährungEditDialog { Model = row };
            return LookupPageHelper.Show(dlg, () => dlg.Model);
        }

        /// <summary>
        /// CopyTo runs first and the explicit assignments after it, so for ISO code, rate, unit and
        /// default flag the values written below are the ones stored. Both isocode and kuerzel
        /// receive the ISO code.
        /// </summary>
        protected override void Save(WährungModel row, bool isNew)
        {
            using (var session = new Session())
            {
                var w = isNew ? new sal_waehrung(session) : session.GetObjectByKey<sal_waehrung>(row.Id);
                // Copies the model's common fields onto the stored object before the
                // currency-specific ones are set.
                row.CopyTo(w);
                w.isocode = row.IsoCode;
                w.kuerzel = row.IsoCode;
                w.kurs = row.Kurs;
                w.einheit = row.Einheit;
                w.vorgabe = row.Vorgabe;
                // As with the places, the stamp is rewritten on every save, new or edited.
                w.insertdate = DateTime.Now;
                w.insertuser = LookupPageHelper.User;
                w.Save();
                row.Id = w.key_waehrung;
            }

            // SetVorgabe runs after the using block, so the currency is already saved when it is
            // called with that currency's ISO code. It is only called when the saved row has the
            // default flag.
            if (row.Vorgabe)
            {
                Waehrung.SetVorgabe(row.IsoCode);
            }
        }

        protected override int KeyOf(WährungModel row) => row.Id;

        /// <summary>
        /// Hard delete; the null-conditional call does nothing when no row has that key.
        /// </summary>
        protected override void Remove(WährungModel row)
        {
            using (var session = new Session())
                session.GetObjectByKey<sal_waehrung>(row.Id)?.Delete();
        }
    }

    /// <summary>
    /// Value-added tax codes with rate, quota, account and the inclusive and input-tax flags. There
    /// is no FkType override here, so the base value null applies and a delete goes straight to
    /// Remove without a reference check.
    /// </summary>
    internal class MwStForm : HilfstabelleGridForm<MwStModel>
    {
        public MwStForm()
        {
            Column(nameof(MwStModel.Code), Resources.Hilfstabelle_Code, 70);
            Column(nameof(MwStModel.Beschreibung), Resources.Hilfstabelle_Bezeichnung, 220);
            Column(nameof(MwStModel.Satz), Resources.Hilfstabelle_Satz, 70);
            Column(nameof(MwStModel.Quote), Resources.Hilfstabelle_Quote, 70);
            Column(nameof(MwStModel.Konto), Resources.Hilfstabelle_Konto, 90);
            Column(nameof(MwStModel.Inklusive), Resources.Hilfstabelle_Inklusive, 70);
            Column(nameof(MwStModel.Vorsteuer), Resources.Hilfstabelle_Vorsteuer, 70);
        }

        /// <summary>
        /// Reads through Mwst.Data, the same source the comment in Save refers to.
        /// </summary>
        protected override List<MwStModel> LoadRows() => Mwst.Data().Select(x => new MwStModel(x)).ToList();

        protected override MwStModel NewRow() => new MwStModel();

        protected override MwStModel Edit(MwStModel row, bool isNew)
        {
            var dlg = new MwStEditDialog { Model = row };
            return LookupPageHelper.Show(dlg, () => dlg.Model);
        }

        /// <summary>
        /// No using block here: the default session is shared and outlives this call, so it must
        /// not be disposed.
        /// </summary>
        protected override void Save(MwStModel row, bool isNew)
        {
            // the session the list reads (Mwst.Data), so that the listed codes are the saved ones
            var session = XpoDefault.Session;
            // A new code is created in the default session; an existing one is looked up there by
            // the model's Id.
            var m = isNew ? new sal_mwst(session) : session.GetObjectByKey<sal_mwst>(row.Id);
            m.Code = row.Code;
            m.Beschreibung = row.Beschreibung;
            m.Konto = row.Konto;
            m.Inklusive = row.Inklusive;
            m.Vorsteuer = row.Vorsteuer;
            m.Satz = row.Satz;
            m.Quote = row.Quote;
            m.Save();
            // The stored key is written back to the model, as on the other pages.
            row.Id = m.Key_mwst;
        }

        protected override int KeyOf(MwStModel row) => row.Id;

        /// <summary>
        /// Delete uses a short session of its own, unlike Save; the null-conditional skips a key
        /// that is not found.
        /// </summary>
        protected override void Remove(MwStModel row)
        {
            using (var session = new Session())
                session.GetObjectByKey<sal_mwst>(row.Id)?.Delete();
        }
    }

    /// <summary>
    /// Job functions with an abbreviation and a name in four languages. Removal marks them
    /// inactive, and the list shows only active ones.
    /// </summary>
    internal class FunktionenForm : HilfstabelleGridForm<FunktionModel>
    {
        public FunktionenForm()
        {
            Column(nameof(FunktionModel.Kürzel), Resources.Hilfstabelle_Kürzel, 80);
            Column(nameof(FunktionModel.Bezeichnung), Resources.Hilfstabelle_Bezeichnung, 250);
        }

        protected override FkType? FkType => BIZ.Validation.FkChecker.FkType.Funktion;

        /// <summary>
        /// All functions are loaded, then filtered to active ones and sorted by abbreviation in
        /// memory.
        /// </summary>
        protected override List<FunktionModel> LoadRows()
        {
            using (var session = new Session())
                return session.Query<sal_funktionen>().ToList().Where(x => !x.inaktiv).OrderBy(x => x.kuerzel).Select(x => new FunktionModel(x)).ToList();
        }

        protected override FunktionModel NewRow() => new FunktionModel();

        protected override FunktionModel Edit(FunktionModel row, bool isNew)
        {
            var dlg = new FunktionEditDialog { FunktionModel = row };
            return LookupPageHelper.Show(dlg, () => dlg.FunktionModel);
        }

        protected override void Save(FunktionModel row, bool isNew)
        {
            using (var session = new Session())
            {
                // Only a new function gets a key from NextKey, the standard company and the insert
                // stamp, so an edit keeps the original stamp. Example: with keys 1, 2 and 4
                // stored, the new function gets 5.
                var f = isNew
                    ? new sal_funktionen(session) { Key_Funktion = LookupPageHelper.NextKey<sal_funktionen>(session, x => x.Key_Funktion), FK_Firma = BIZ.Firma.StandardFirmaData(session), insertdate = DateTime.Now, insertuser = LookupPageHelper.User }
                    : session.GetObjectByKey<sal_funktionen>(row.Id);
                f.kuerzel = row.Kürzel;
                f.Bezeichnung0 = row.Bezeichnung0;
                f.Bezeichnung1 = row.Bezeichnung1;
                f.Bezeichnung2 = row.Bezeichnung2;
                f.Bezeichnung3 = row.Bezeichnung3;
                f.Save();
                row.Id = f.Key_Funktion;
            }
        }

        protected override int KeyOf(FunktionModel row) => row.Id;

        /// <summary>
        /// Soft delete through the inactive flag, which the filter in LoadRows then hides.
        /// </summary>
        protected override void Remove(FunktionModel row)
        {
            using (var session = new Session())
            {
                var f = session.GetObjectByKey<sal_funktionen>(row.Id);
                f.inaktiv = true;
                f.Save();
            }
        }
    }

    /// <summary>
    /// Departments with an abbreviation and four names; reading goes through the department DAO and
    /// removal marks them inactive.
    /// </summary>
    internal class AbteilungenForm : HilfstabelleGridForm<AbteilungModel>
    {
        private readonly Abteilung _abteilungDao = BIZ.ioc.Bootstrapper.GetInstance<Abteilung>();

        public AbteilungenForm()
        {
            Column(nameof(AbteilungModel.Kürzel), Resources.Hilfstabelle_Kürzel, 80);
            Column(nameof(AbteilungModel.Bezeichnung), Resources.Hilfstabelle_Bezeichnung, 250);
        }

        protected override FkType? FkType => BIZ.Validation.FkChecker.FkType.Abteilung;

        /// <summary>
        /// GetAllActive receives this page's short session, and the rows are mapped before it is
        /// disposed.
        /// </summary>
        protected override List<AbteilungModel> LoadRows()
        {
            using (var session = new Session())
                return _abteilungDao.GetAllActive(session).Select(x => new AbteilungModel(x)).ToList();
        }

        protected override AbteilungModel NewRow() => new AbteilungModel();

        protected override AbteilungModel Edit(AbteilungModel row, bool isNew)
        {
            var dlg = new AbteilungEditDialog { Abteilung = row };
            return LookupPageHelper.Show(dlg, () => dlg.Abteilung);
        }

        protected override void Save(AbteilungModel row, bool isNew)
        {
            using (var session = new Session())
            {
                // A new department stores the standard company's key, or 0 when there is no
                // standard company, plus the insert stamp and the machine name. An edited one
                // keeps all of these as they were.
                var a = isNew
                    ? new sal_abteilungen(session) { fk_Firma = BIZ.Firma.StandardFirmaData(session)?.key_firma ?? 0, insertdate = DateTime.Now, insertuser = LookupPageHelper.User, insertmachine = Environment.MachineName }
                    : session.GetObjectByKey<sal_abteilungen>(row.Id);
                a.kuerzel = row.Kürzel;
                a.Bezeichnung0 = row.Bezeichnung0;
                a.Bezeichnung1 = row.Bezeichnung1;
                a.Bezeichnung2 = row.Bezeichnung2;
                a.Bezeichnung3 = row.Bezeichnung3;
                a.Save();
                // The key is read from the object only after Save, as it is not set anywhere in
                // this method.
                row.Id = a.key_abteilung;
            }
        }

        protected override int KeyOf(AbteilungModel row) => row.Id;

        /// <summary>
        /// Soft delete through the inactive flag, which keeps the department out of GetAllActive.
        /// </summary>
        protected override void Remove(AbteilungModel row)
        {
            using (var session = new Session())
            {
                var a = session.GetObjectByKey<sal_abteilungen>(row.Id);
                a.inaktiv = true;
                a.Save();
            }
        }
    }

    /// <summary>
    /// Nationalities with ISO code, abbreviation and four names; removal sets the deleted flag.
    /// </summary>
    internal class NationalitätenForm : HilfstabelleGridForm<NationalitätModel>
    {
        public NationalitätenForm()
        {
            Column(nameof(NationalitätModel.ISOCode), Resources.Hilfstabelle_ISOCode, 70);
            Column(nameof(NationalitätModel.Kürzel), Resources.Hilfstabelle_Kürzel, 80);
            Column(nameof(NationalitätModel.Bezeichnung), Resources.Hilfstabelle_Bezeichnung, 250);
        }

        protected override FkType? FkType => BIZ.Validation.FkChecker.FkType.Nationalitaet;

        protected override List<NationalitätModel> LoadRows()
        {
            using (var session = new Session())
                return new Nationalitaet().Data(session).Select(x => new NationalitätModel(x)).ToList();
        }

        protected override NationalitätModel NewRow() => new NationalitätModel();

        protected override NationalitätModel Edit(NationalitätModel row, bool isNew)
        {
            var dlg = new NationalitätEditDialog { Model = row };
            return LookupPageHelper.Show(dlg, () => dlg.Model);
        }

        protected override void Save(NationalitätModel row, bool isNew)
        {
            using (var session = new Session())
            {
                // The insert stamp is written only for a new nationality; an edited one keeps its
                // first stamp.
                var n = isNew ? new sal_nationalitaeten(session) { insertdate = DateTime.Now, insertuser = LookupPageHelper.User } : session.GetObjectByKey<sal_nationalitaeten>(row.Id);
                n.bezeichnung0 = row.Bezeichnung0;
                n.bezeichnung1 = row.Bezeichnung1;
                n.bezeichnung2 = row.Bezeichnung2;
                n.bezeichnung3 = row.Bezeichnung3;
                // An empty or null abbreviation falls back to the ISO code. Example: abbreviation
                // "" with ISO code "CH" stores "CH"; abbreviation "FL" is kept as it is.
                n.kuerzel = string.IsNullOrEmpty(row.Kürzel) ? row.ISOCode : row.Kürzel;
                n.isocode = row.ISOCode;
                // Clearing the flag makes a saved nationality visible again even if it was marked
                // deleted.
                n.deleted = false;
                n.Save();
                row.Id = n.key_nationalitaet;
            }
        }

        protected override int KeyOf(NationalitätModel row) => row.Id;

        /// <summary>
        /// Soft delete: only the deleted flag changes, and the row stays for the records that refer
        /// to it.
        /// </summary>
        protected override void Remove(NationalitätModel row)
        {
            using (var session = new Session())
            {
                var n = session.GetObjectByKey<sal_nationalitaeten>(row.Id);
                n.deleted = true;
                n.Save();
            }
        }
    }

    /// <summary>
    /// Pension fund tables with a name and a validity range; removal deletes the row outright.
    /// </summary>
    internal class PkTabelleForm : HilfstabelleGridForm<PkModel>
    {
        public PkTabelleForm()
        {
            Column(nameof(PkModel.Bezeichnung), Resources.Hilfstabelle_Bezeichnung, 250);
            Column(nameof(PkModel.From), Resources.Hilfstabelle_Von, 90);
            Column(nameof(PkModel.To), Resources.Hilfstabelle_Bis, 90);
        }

        protected override FkType? FkType => BIZ.Validation.FkChecker.FkType.Pk;

        /// <summary>
        /// The rows come from BvgTabelleDao.GridData, each wrapped in a PkModel.
        /// </summary>
        protected override List<PkModel> LoadRows() => new BvgTabelleDao().GridData().Select(x => new PkModel(x)).ToList();

        protected override PkModel NewRow() => new PkModel();

        protected override PkModel Edit(PkModel row, bool isNew)
        {
            var dlg = new PkEditDialog { Model = row };
            return LookupPageHelper.Show(dlg, () => dlg.Model);
        }

        /// <summary>
        /// Only the name and the two dates are written, for new and edited tables alike.
        /// </summary>
        protected override void Save(PkModel row, bool isNew)
        {
            using (var session = new Session())
            {
                var p = isNew ? new sal_bvgtabellen(session) : session.GetObjectByKey<sal_bvgtabellen>(row.Id);
                p.bezeichnung = row.Bezeichnung;
                p.fromdate = row.From;
                p.todate = row.To;
                p.Save();
                row.Id = p.key_bvg;
            }
        }

        protected override int KeyOf(PkModel row) => row.Id;

        /// <summary>
        /// Hard delete; a key that is not found is skipped by the null-conditional.
        /// </summary>
        protected override void Remove(PkModel row)
        {
            using (var session = new Session())
                session.GetObjectByKey<sal_bvgtabellen>(row.Id)?.Delete();
        }
    }

    /// <summary>Base of the pages of the tables with a name in four languages, an abbreviation and a deleted flag.</summary>
    internal abstract class BezeichnungKuerzelForm<TModel, TRow> : HilfstabelleGridForm<TModel>
        where TModel : BezeichnungKuerzelModel, new()
        where TRow : XPLiteObject, Commons.API.i18n.I18nBezeichnung
    {
        /// <summary>
        /// The abbreviation and name columns come first, since this constructor runs before that of
        /// any subclass that adds columns.
        /// </summary>
        protected BezeichnungKuerzelForm()
        {
            Column(nameof(BezeichnungKuerzelModel.Kürzel), Resources.Hilfstabelle_Kürzel, 80);
            Column(nameof(BezeichnungKuerzelModel.Bezeichnung), Resources.Hilfstabelle_Bezeichnung, 250);
        }

        /// <summary>
        /// Builds a model from a stored row; LoadRows uses it for the list and Remove to rebuild
        /// the current values.
        /// </summary>
        protected abstract Func<TRow, TModel> ToModel { get; }
        /// <summary>
        /// Reads the key from a stored row after it is saved, so it can be written back to the
        /// model.
        /// </summary>
        protected abstract Func<TRow, int> Key { get; }
        /// <summary>
        /// Tells LoadRows which rows to leave out of the list.
        /// </summary>
        protected abstract Func<TRow, bool> Deleted { get; }
        /// <summary>
        /// Writes the table's own fields and the deleted flag; Save passes false and Remove passes
        /// true.
        /// </summary>
        protected abstract void SetValues(TRow row, TModel model, bool deleted);

        /// <summary>
        /// The whole table is loaded, rows marked deleted are dropped, and the rest are mapped and
        /// sorted by abbreviation.
        /// </summary>
        protected override List<TModel> LoadRows()
        {
            using (var session = new Session())
                return session.Query<TRow>().ToList().Where(x => !Deleted(x)).Select(ToModel).OrderBy(x => x.Kürzel).ToList();
        }

        /// <summary>
        /// The new() constraint on TModel is what lets this base create empty rows.
        /// </summary>
        protected override TModel NewRow() => new TModel();

        protected override void Save(TModel model, bool isNew)
        {
            using (var session = new Session())
            {
                // Activator needs TRow to have a public constructor that takes the session;
                // without one the insert throws at run time.
                var row = isNew ? (TRow)Activator.CreateInstance(typeof(TRow), session) : session.GetObjectByKey<TRow>(model.Id);
                // CopyTo runs before SetValues, so for any field both of them write, the value
                // from SetValues is the one saved.
                model.CopyTo(row);
                // Passing false here clears the deleted flag, so saving always leaves the row
                // visible.
                SetValues(row, model, false);
                row.Save();
                // The key is read after Save, so an inserted row gives the model its new Id.
                model.Id = Key(row);
            }
        }

        protected override int KeyOf(TModel row) => row.Id;

        /// <summary>
        /// Soft delete: the model is rebuilt from the stored row, so SetValues writes back the
        /// row's own current values and only the deleted flag and the fields it stamps change.
        /// </summary>
        protected override void Remove(TModel model)
        {
            using (var session = new Session())
            {
                var row = session.GetObjectByKey<TRow>(model.Id);
                SetValues(row, ToModel(row), true);
                row.Save();
            }
        }
    }

    /// <summary>
    /// Org codes have no FkType override, so the base null applies and they are removed without a
    /// reference check.
    /// </summary>
    internal class OrgCodesForm : BezeichnungKuerzelForm<OrgCodeModel, sal_orgcodes>
    {
        protected override Func<sal_orgcodes, OrgCodeModel> ToModel => x => new OrgCodeModel(x);
        protected override Func<sal_orgcodes, int> Key => x => x.key_orgcode;
        protected override Func<sal_orgcodes, bool> Deleted => x => x.deleted;

        /// <summary>
        /// Sets the abbreviation, the deleted flag and the insert stamp, which is rewritten on
        /// every save and on removal.
        /// </summary>
        protected override void SetValues(sal_orgcodes row, OrgCodeModel model, bool deleted)
        {
            row.kuerzel = model.Kürzel;
            row.deleted = deleted;
            row.insertdate = DateTime.Now;
            row.insertuser = LookupPageHelper.User;
        }

        protected override OrgCodeModel Edit(OrgCodeModel row, bool isNew)
        {
            var dlg = new OrgCodesEditDialog { Model = row };
            return LookupPageHelper.Show(dlg, () => dlg.Model);
        }
    }

    /// <summary>
    /// Reasons for leaving, which also carry a validity range; deletes are refused while the
    /// reference check reports any use.
    /// </summary>
    internal class AustrittsgründenForm : BezeichnungKuerzelForm<AustrittsgrundModel, sal_austrittsgruende>
    {
        protected override FkType? FkType => BIZ.Validation.FkChecker.FkType.Austrittsgrund;
        protected override Func<sal_austrittsgruende, AustrittsgrundModel> ToModel => x => new AustrittsgrundModel(x);
        protected override Func<sal_austrittsgruende, int> Key => x => x.key_austrittsgrund;
        protected override Func<sal_austrittsgruende, bool> Deleted => x => x.deleted;

        /// <summary>
        /// Along with the abbreviation and flag, the from and to dates are copied from the model.
        /// </summary>
        protected override void SetValues(sal_austrittsgruende row, AustrittsgrundModel model, bool deleted)
        {
            row.kuerzel = model.Kürzel;
            row.fromdate = model.From;
            row.todate = model.To;
            row.deleted = deleted;
            row.insertdate = DateTime.Now;
            row.insertuser = LookupPageHelper.User;
        }

        protected override AustrittsgrundModel Edit(AustrittsgrundModel row, bool isNew)
        {
            var dlg = new AustrittgrundEditDialog { Model = row };
            return LookupPageHelper.Show(dlg, () => dlg.Model);
        }
    }

    /// <summary>
    /// Job titles with a validity range and a company key; deletes go through the position
    /// reference check first.
    /// </summary>
    internal class StellebezeichnungenForm : BezeichnungKuerzelForm<StellebezeichnungModel, sal_Stellen>
    {
        protected override FkType? FkType => BIZ.Validation.FkChecker.FkType.Stelle;
        protected override Func<sal_Stellen, StellebezeichnungModel> ToModel => x => new StellebezeichnungModel(x);
        protected override Func<sal_Stellen, int> Key => x => x.Key_Stelle;
        protected override Func<sal_Stellen, bool> Deleted => x => x.deleted;

        protected override void SetValues(sal_Stellen row, StellebezeichnungModel model, bool deleted)
        {
            row.kuerzel = model.Kürzel;
            row.fromdate = model.From;
            row.todate = model.To;
            row.deleted = deleted;
            // The standard company is looked up in the row's own session, and 0 is stored when
            // there is none. This runs on every save and on removal.
            row.FK_Firma = BIZ.Firma.StandardFirmaData(row.Session)?.key_firma ?? 0;
            row.insertdate = DateTime.Now;
            row.insertuser = LookupPageHelper.User;
        }

        protected override StellebezeichnungModel Edit(StellebezeichnungModel row, bool isNew)
        {
            var dlg = new StellebezeichnungEditDialog { Model = row };
            return LookupPageHelper.Show(dlg, () => dlg.Model);
        }
    }

    /// <summary>
    /// Reasons for blocking; deletes go through the blocking reason reference check first.
    /// </summary>
    internal class SperrgründeForm : BezeichnungKuerzelForm<SperrgrundModel, sal_gesperrtgruende>
    {
        protected override FkType? FkType => BIZ.Validation.FkChecker.FkType.Sperrgrund;
        protected override Func<sal_gesperrtgruende, SperrgrundModel> ToModel => x => new SperrgrundModel(x);
        protected override Func<sal_gesperrtgruende, int> Key => x => x.key_gesperrtgrund;
        protected override Func<sal_gesperrtgruende, bool> Deleted => x => x.deleted;

        /// <summary>
        /// Sets only the abbreviation, the deleted flag and the stamp; the names come from CopyTo
        /// in the base Save.
        /// </summary>
        protected override void SetValues(sal_gesperrtgruende row, SperrgrundModel model, bool deleted)
        {
            row.kuerzel = model.Kürzel;
            row.deleted = deleted;
            row.insertdate = DateTime.Now;
            row.insertuser = LookupPageHelper.User;
        }

        protected override SperrgrundModel Edit(SperrgrundModel row, bool isNew)
        {
            var dlg = new SperrgrundEditDialog { Model = row };
            return LookupPageHelper.Show(dlg, () => dlg.Model);
        }
    }

    /// <summary>
    /// Languages with an abbreviation and four names, read through SpracheDao; removal deletes the
    /// row outright.
    /// </summary>
    internal class SprachenForm : HilfstabelleGridForm<Payroll.Model.SpracheModel>
    {
        public SprachenForm()
        {
            Column(nameof(Payroll.Model.SpracheModel.Kürzel), Resources.Hilfstabelle_Kürzel, 80);
            Column(nameof(Payroll.Model.SpracheModel.Bezeichnung0), Resources.Hilfstabelle_Bezeichnung, 250);
        }

        protected override FkType? FkType => BIZ.Validation.FkChecker.FkType.Sprache;

        protected override List<Payroll.Model.SpracheModel> LoadRows() => new BIZ.Dao.SpracheDao().GetAll();

        protected override Payroll.Model.SpracheModel NewRow() => new Payroll.Model.SpracheModel();

        protected override Payroll.Model.SpracheModel Edit(Payroll.Model.SpracheModel row, bool isNew)
        {
            var dlg = new SpracheEditDialog { Model = row };
            return LookupPageHelper.Show(dlg, () => dlg.Model);
        }

        protected override void Save(Payroll.Model.SpracheModel row, bool isNew)
        {
            using (var session = new Session())
            {
                // A new language is created in this short session; an existing one is loaded by
                // the model's Id.
                var s = isNew ? new sal_Sprachen(session) : session.GetObjectByKey<sal_Sprachen>(row.Id);
                s.kuerzel = row.Kürzel;
                s.Bezeichnung0 = row.Bezeichnung0;
                s.Bezeichnung1 = row.Bezeichnung1;
                s.Bezeichnung2 = row.Bezeichnung2;
                s.Bezeichnung3 = row.Bezeichnung3;
                s.Save();
            }
        }

        protected override int KeyOf(Payroll.Model.SpracheModel row) => row.Id;

        /// <summary>
        /// Hard delete; the null-conditional skips a key that is not found.
        /// </summary>
        protected override void Remove(Payroll.Model.SpracheModel row)
        {
            using (var session = new Session())
                session.GetObjectByKey<sal_Sprachen>(row.Id)?.Delete();
        }
    }

    /// <summary>
    /// Titles with an abbreviation and four names; removal sets the Deleted flag and keeps the row.
    /// </summary>
    internal class TitelForm : HilfstabelleGridForm<TitelModel>
    {
        public TitelForm()
        {
            Column(nameof(TitelModel.Kürzel), Resources.Hilfstabelle_Kürzel, 80);
            Column(nameof(TitelModel.Bezeichnung0), Resources.Hilfstabelle_Bezeichnung, 250);
        }

        protected override FkType? FkType => BIZ.Validation.FkChecker.FkType.Titel;

        /// <summary>
        /// Titel.GetList reads the titles in this page's short session, and ConvertAll maps them
        /// before it closes.
        /// </summary>
        protected override List<TitelModel> LoadRows()
        {
            using (var session = new Session())
                return new Titel().GetList(session).ConvertAll(x => new TitelModel(x));
        }

        protected override TitelModel NewRow() => new TitelModel();

        protected override TitelModel Edit(TitelModel row, bool isNew)
        {
            var dlg = new TitelEditDialog { Model = row };
            return LookupPageHelper.Show(dlg, () => dlg.Model);
        }

        protected override void Save(TitelModel row, bool isNew)
        {
            using (var session = new Session())
            {
                // A new title is created in this session; an existing one is loaded by the model's
                // Id before its fields are overwritten.
                var t = isNew ? new sal_Titel(session) : session.GetObjectByKey<sal_Titel>(row.Id);
                t.kuerzel = row.Kürzel;
                t.Bezeichnung0 = row.Bezeichnung0;
                t.Bezeichnung1 = row.Bezeichnung1;
                t.Bezeichnung2 = row.Bezeichnung2;
                t.Bezeichnung3 = row.Bezeichnung3;
                t.Save();
            }
        }

        protected override int KeyOf(TitelModel row) => row.Id;

        /// <summary>
        /// Soft delete through the Deleted flag, the only field that changes.
        /// </summary>
        protected override void Remove(TitelModel row)
        {
            using (var session = new Session())
            {
                var t = session.GetObjectByKey<sal_Titel>(row.Id);
                t.Deleted = true;
                t.Save();
            }
        }
    }

    /// <summary>
    /// Degrees of kinship with an abbreviation and four names; removal sets the Deleted flag.
    /// </summary>
    internal class VerwandschaftsGradForm : HilfstabelleGridForm<VerwandschaftsGradModel>
    {
        public VerwandschaftsGradForm()
        {
            Column(nameof(VerwandschaftsGradModel.Kürzel), Resources.Hilfstabelle_Kürzel, 80);
            Column(nameof(VerwandschaftsGradModel.Bezeichnung0), Resources.Hilfstabelle_Bezeichnung, 250);
        }

        protected override FkType? FkType => BIZ.Validation.FkChecker.FkType.Verwandtschaftsgrad;

        /// <summary>
        /// Verwandtschaftsgrad.GetList reads the rows, and they are mapped before the session is
        /// disposed.
        /// </summary>
        protected override List<VerwandschaftsGradModel> LoadRows()
        {
            using (var session = new Session())
                return new Verwandtschaftsgrad().GetList(session).ConvertAll(x => new VerwandschaftsGradModel(x));
        }

        protected override VerwandschaftsGradModel NewRow() => new VerwandschaftsGradModel();

        protected override VerwandschaftsGradModel Edit(VerwandschaftsGradModel row, bool isNew)
        {
            var dlg = new VerwandschaftsGradEditDialog { Model = row };
            return LookupPageHelper.Show(dlg, () => dlg.Model);
        }

        protected override void Save(VerwandschaftsGradModel row, bool isNew)
        {
            using (var session = new Session())
            {
                // New or existing is chosen by isNew, as on the other pages; the fields are then
                // written the same way in both cases.
                var v = isNew ? new sal_verwandtschaftsgrad(session) : session.GetObjectByKey<sal_verwandtschaftsgrad>(row.Id);
                v.kuerzel = row.Kürzel;
                v.bezeichnung0 = row.Bezeichnung0;
                v.bezeichnung1 = row.Bezeichnung1;
                v.bezeichnung2 = row.Bezeichnung2;
                v.bezeichnung3 = row.Bezeichnung3;
                v.Save();
            }
        }

        protected override int KeyOf(VerwandschaftsGradModel row) => row.Id;

        /// <summary>
        /// Soft delete through the Deleted flag, so the row stays for the records that refer to it.
        /// </summary>
        protected override void Remove(VerwandschaftsGradModel row)
        {
            using (var session = new Session())
            {
                var v = session.GetObjectByKey<sal_verwandtschaftsgrad>(row.Id);
                v.Deleted = true;
                v.Save();
            }
        }
    }
}
