/*
 * Prepares the salary payments of a payroll run and turns selected payments into ISO 20022 payment
 * files. PaymentsService.GeneratePayments finds the employees with results in the run and deletes
 * the unpaid payment rows. It then lets the Jahrauszahlung DAO prepare new payments and saves them
 * once ZahlungConverter has attached the paying company account. For files, IsoXmlFactory builds
 * an Iso20022XmlProcessor whose BuildModel, Process and GetXmls are called in that order; Process
 * passes the payments to Iso20022Factory, which writes and validates one pain.001 document per
 * company account. Both halves are linked through firma_prioritaet, which holds that account's
 * kontoid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.Xpo;
using Iso20022Service;
using Iso20022Service.Model;
using Iso20022Service.Model.Transactions;
using Iso20022Service.Providers;
using Iso20022Service.Validation;
using SM2.BIZ.ISO20022.IsoModel;

namespace SM2.BIZ.ISO20022.IsoModel
{
    /// <summary>Eine aufbereitete Auszahlung an einen Mitarbeiter: Betrag, sein Auszahlungskonto und das zahlende Firmenkonto.</summary>
    public interface IExtendedPayment
    {
        int MitarbeiterKey { get; }
        string PersNr { get; }
        string Name { get; }
        string Vorname { get; }
        int Prioritaet { get; }
        int? Auszahlungstyp { get; }
        int? Auszahlungsart { get; }
        string Kontonr { get; }
        string Clearingnr { get; }
        /// <summary>
        /// Key (kontoid) of the paying company account. ZahlungConverter falls back to the first
        /// account when no account has this key.
        /// </summary>
        int? FirmaKonto { get; }
        double Betrag { get; }
        /// <summary>Was die Auszahlung verhindert (kein Konto); null, wenn sie gültig ist.</summary>
        string Errors { get; }
    }

    public class ExtendedPayment : IExtendedPayment
    {
        public int MitarbeiterKey { get; set; }
        public string PersNr { get; set; }
        public string Name { get; set; }
        public string Vorname { get; set; }
        public int Prioritaet { get; set; }
        public int? Auszahlungstyp { get; set; }
        public int? Auszahlungsart { get; set; }
        public string Kontonr { get; set; }
        public string Clearingnr { get; set; }
        public int? FirmaKonto { get; set; }
        public double Betrag { get; set; }
        public string Errors { get; set; }
    }
}

namespace SM2.BIZ
{
    /// <summary>Macht aus aufbereiteten Auszahlungen die Zeilen von sal_jahrauszahlung eines Lohnlaufs (mit dem Firmenkonto).</summary>
    public class ZahlungConverter
    {
        private readonly Jahrauszahlung _dao;

        public ZahlungConverter(Jahrauszahlung dao)
        {
            _dao = dao;
        }

        public List<sal_jahrauszahlung> Convert(IEnumerable<IExtendedPayment> payments, DateTime valuta, DateTime unterschrift, int lohnlauf)
        {
            // Rows are created in the default XPO session, the same one the accounts are read
            // from.
            var session = XpoDefault.Session;
            // Sorting by kontoid makes the fallback the account with the lowest kontoid. With no
            // accounts at all, the company fields stay null, and file creation later stops with an
            // error.
            var konten = session.Query<sal_firmakonto>().ToList().OrderBy(x => x.kontoid).ToList();
            return payments.Select(p =>
            {
                // A null or unknown FirmaKonto takes the fallback account. Its kontoid is written
                // to firma_prioritaet, which Iso20022Factory groups by and loads the account from.
                var konto = konten.FirstOrDefault(k => k.kontoid == p.FirmaKonto) ?? konten.FirstOrDefault();
                // markiert is 1 only for payments without errors. The error text is stored with
                // the row.
                return new sal_jahrauszahlung(session)
                {
                    fk_lohnlauf = lohnlauf, fk_mitarbeiter = p.MitarbeiterKey, mitarbeiter_persnr = p.PersNr, mitarbeiter_name = p.Name,
                    mitarbeiter_vorname = p.Vorname, auszahlungsprioritaet = p.Prioritaet, auszahlungstyp = p.Auszahlungstyp,
                    auszahlungsart = p.Auszahlungsart, kontonr = p.Kontonr, clearingnr = p.Clearingnr, betrag = p.Betrag,
                    firma_prioritaet = konto?.kontoid, firma_auszahlungstyp = konto?.auszahlungstyp, firma_kontonr = konto?.kontonr,
                    valutadatum = valuta, unterschriftsdatum = unterschrift, markiert = p.Errors == null ? 1 : 0, Errors = p.Errors
                };
            }).ToList();
        }
    }

    /// <summary>Die Auszahlungen eines Lohnlaufs erstellen (Menü Auszahlungen → Neu).</summary>
    public class PaymentsService
    {
        private readonly Jahrauszahlung _dao = new Jahrauszahlung();

        /// <summary>
        /// Ersetzt die nicht bezahlten Auszahlungen des Lohnlaufs durch neue für alle Mitarbeiter mit Berechnungen im
        /// Lohnlauf; <paramref name="progress"/> erhält (Anzahl, Maximum).
        /// </summary>
        public void GeneratePayments(int lohnlauf, DateTime unterschrift, DateTime valuta, Action<int, int> progress)
        {
            var session = XpoDefault.Session;
            // An unknown run number throws before anything is deleted.
            var ll = Lohnlauf.Data(lohnlauf) ?? throw new ArgumentException($"Lohnlauf {lohnlauf}");
            // Persons with at least one sal_jahr row in the run, each counted once.
            var personen = new HashSet<int>(session.ExecuteQuery("SELECT DISTINCT FK_Pers FROM sal_jahr WHERE FK_LohnLauf = @p0",
                new[] { "p0" }, new object[] { lohnlauf }).ResultSet[0].Rows.Select(r => System.Convert.ToInt32(r.Values[0])));
            var auszahlungen = _dao.GetAuszahlungen(lohnlauf);
            // Employees with a paid payment keep their rows and get no new ones, so running this
            // again regenerates only unpaid payments.
            var bezahlt = new HashSet<int>(auszahlungen.Where(x => x.bezahlt == 1).Select(x => x.fk_mitarbeiter));
            // Unpaid rows are deleted before the new ones are prepared, so a rerun replaces them
            // instead of adding duplicates.
            _dao.Delete(auszahlungen.Where(x => x.bezahlt != 1).Select(x => x.key_zahlung).ToList());
            // All employees are loaded and filtered in memory, then ordered by PersNr for
            // preparation.
            var mitarbeiter = session.Query<sal_mitarbeiter>().ToList().Where(m => personen.Contains(m.key_mitarbeiter) && !bezahlt.Contains(m.key_mitarbeiter))
                .OrderBy(m => m.PersNr).ToList();
            // Progress is reported in steps of 3: before preparing, after preparing, after
            // converting and after saving.
            progress?.Invoke(0, 3);
            var zahlungen = _dao.ZahlungAufbereiten(ll, valuta, unterschrift, mitarbeiter);
            progress?.Invoke(1, 3);
            var zeilen = new ZahlungConverter(_dao).Convert(zahlungen, valuta, unterschrift, lohnlauf);
            progress?.Invoke(2, 3);
            _dao.Save(zeilen);
            progress?.Invoke(3, 3);
        }
    }
}

namespace SM2.BIZ.Iso20022_2025
{
    /// <summary>
    /// Die Zahlungsdateien (pain.001.001.09, Lohnzahlungen) für Auszahlungen: eine Datei je zahlendem Firmenkonto, mit
    /// einer Zahlungsgruppe zum Valutadatum und einer Überweisung je Auszahlung; jede Datei wird gegen das Schema geprüft.
    /// Schlüssel des Resultats ist die IBAN des Firmenkontos, Wert der XML-Text.
    /// </summary>
    public class Iso20022Factory
    {
        public Dictionary<string, string> GenerateFiles(List<int> zahlungen, DateTime valuta)
        {
            // Loads the payments by key and reports no progress.
            return GenerateFiles(new Jahrauszahlung().Load(zahlungen), valuta, null);
        }

        /// <summary>Die Dateien der geladenen Auszahlungen; <paramref name="progress"/> wird nach jeder Überweisung gerufen.</summary>
        public Dictionary<string, string> GenerateFiles(List<sal_jahrauszahlung> zahlungen, DateTime valuta, Action progress)
        {
            var session = XpoDefault.Session;
            var result = new Dictionary<string, string>();
            var firma = Firma.StandardFirmaData(session);
            // One file per firma_prioritaet value. A null key reaches the missing-account error
            // below.
            foreach (var gruppe in zahlungen.GroupBy(x => x.firma_prioritaet))
            {
                var konto = gruppe.Key == null ? null : session.GetObjectByKey<sal_firmakonto>(gruppe.Key.Value);
                // A missing account, or one without an account number, stops the whole run with an
                // exception. Files of earlier groups are not returned.
                if (string.IsNullOrWhiteSpace(konto?.kontonr))
                    throw new InvalidOperationException("Kein Firmenkonto für die Auszahlungen definiert");
                // The BIC comes from the bank record linked through the account's clearing, and is
                // null when none is linked.
                var bank = konto.fk_clearing == null ? null : session.GetObjectByKey<sal_bankenstamm>(konto.fk_clearing.Value);
                // The sender name is cut to 70 characters. When the standard company or its
                // trimmed name yields null, Firma.Bezeichnung() is used.
                var sender = new Sender
                {
                    SenderPartyName = Kuerzen(firma?.bezeichnung.SecureTrim() ?? Firma.Bezeichnung(), 70),
                    SenderIban = konto.kontonr,
                    SenderBic = bank?.Swift
                };
                // Each file gets a new document id from IdProvider, and the generator computes the
                // control sum.
                var generator = new Pain001Generator(new Configuration { UniqueDocumentId = IdProvider.Current.Id, AutoCalculateControlSum = true }, sender);
                var info = generator.AddPaymentInfo(valuta, "TRF", true, false, true);
                // The company account's currency applies to every transaction in the file.
                var waehrung = FirmaKonto.GetKontoWaehrung(konto);
                foreach (var z in gruppe.OrderBy(x => x.mitarbeiter_persnr))
                {
                    // Picks the address with the highest lohnblattadresse, then the lowest
                    // sortorder. All address rows are read for each payment. Without an address,
                    // the receiver's address fields stay null.
                    var adresse = session.Query<sal_mitarbeiteradressen>().ToList()
                        .Where(a => a.key.fk_mitarbeiter?.key_mitarbeiter == z.fk_mitarbeiter).OrderByDescending(a => a.lohnblattadresse).ThenBy(a => a.sortorder).FirstOrDefault();
                    // The name is "Vorname Name", trimmed and cut to 70 characters. The country is
                    // always CH.
                    var receiver = new Receiver
                    {
                        Name = Kuerzen($"{z.mitarbeiter_vorname} {z.mitarbeiter_name}".Trim(), 70),
                        StreetName = adresse?.strasse.SecureTrim(),
                        StreetNumber = adresse?.HouseNr.SecureTrim(),
                        Zip = adresse?.fk_plzort?.plz.SecureTrim(),
                        City = adresse?.fk_plzort?.ort.SecureTrim(),
                        CountryCode = "CH"
                    };
                    // Run 12 and payment key 345 give the reference "SAL-12-345". A null amount
                    // becomes 0 and is rounded to 2 decimals; the remittance text is cut to 140
                    // characters.
                    generator.AddTransaction(info, receiver, new TransactionIBANandQRR
                    {
                        ReferenceIdentification = $"SAL-{z.fk_lohnlauf}-{z.key_zahlung}",
                        CurrencyCode = waehrung,
                        Amount = Math.Round((decimal)(z.betrag ?? 0), 2),
                        ReceiverIban = z.kontonr,
                        UnstructuredRemittanceInformation = Kuerzen("Lohn " + Lohnlauf.Bezeichnung(z.fk_lohnlauf), 140)
                    });
                    progress?.Invoke();
                }
                var xml = generator.GetSerializedXml();
                var (ok, meldungen) = new Validator().ValidateXml(xml);
                var fehler = meldungen.Where(m => m.Type == Iso20022Service.Model.Enums.ValidationType.ERROR).Select(m => m.Message).ToList();
                // A failed validation or any ERROR-level message throws with the joined error
                // texts. That text is empty when validation fails without ERROR messages.
                if (!ok || fehler.Any())
                    throw new InvalidOperationException(string.Join(Environment.NewLine, fehler));
                // Keyed by the sender IBAN, which is the company account number.
                result[sender.SenderIban] = xml;
            }
            return result;
        }

        /// <summary>
        /// Null passes through. A 75-character text with max 70 keeps its first 70 characters.
        /// </summary>
        private static string Kuerzen(string text, int max) => text == null || text.Length <= max ? text : text.Substring(0, max);
    }
}

namespace SM2.BIZ.ISO20022
{
    /// <summary>Die Fassung der ISO-20022-Zahlungsdateien; ohne Fassung (null) die aktuelle, pain.001.001.09.</summary>
    public interface IVersion
    {
        string Name { get; }
    }

    /// <summary>Baut den Erzeuger der ISO-20022-Zahlungsdateien für ausgewählte Auszahlungen eines Lohnlaufs.</summary>
    public static class IsoXmlFactory
    {
        public static Iso20022XmlProcessor Build(IVersion version, DateTime valuta, List<sal_jahrauszahlung> zahlungen, Model.LohnLaufStruct lohnlauf)
        {
            return new Iso20022XmlProcessor(valuta, zahlungen, lohnlauf);
        }
    }

    /// <summary>
    /// Erzeugt die Zahlungsdateien (eine je zahlendem Firmenkonto, über <see cref="Iso20022_2025.Iso20022Factory"/>) für
    /// die Auszahlungen des Lohnlaufs: BuildModel übernimmt sie und gibt ihre Anzahl, Process erzeugt die
    /// Dateien (ProgressChanged nach jeder Überweisung), GetXmls gibt sie nach IBAN des Firmenkontos.
    /// </summary>
    public class Iso20022XmlProcessor
    {
        private readonly DateTime _valuta;
        private readonly List<sal_jahrauszahlung> _zahlungen;
        private List<sal_jahrauszahlung> _auszahlungen = new List<sal_jahrauszahlung>();
        private Dictionary<string, string> _xmls = new Dictionary<string, string>();

        public Iso20022XmlProcessor(DateTime valuta, List<sal_jahrauszahlung> zahlungen, Model.LohnLaufStruct lohnlauf)
        {
            _valuta = valuta;
            // Null payments become an empty list, so BuildModel returns 0 and Process yields no
            // files.
            _zahlungen = zahlungen ?? new List<sal_jahrauszahlung>();
        }

        public event Action ProgressChanged;

        public int BuildModel()
        {
            // Process only sees the payments copied here, so calling Process before BuildModel
            // produces no files.
            _auszahlungen = _zahlungen.ToList();
            return _auszahlungen.Count;
        }

        public void Process()
        {
            // With no payments the factory is not called. An exception from the factory leaves the
            // previous files in place.
            _xmls = _auszahlungen.Any()
                ? new Iso20022_2025.Iso20022Factory().GenerateFiles(_auszahlungen, _valuta, () => ProgressChanged?.Invoke())
                : new Dictionary<string, string>();
        }

        /// <summary>
        /// Returns the dictionary itself, which is empty until Process has produced files.
        /// </summary>
        public Dictionary<string, string> GetXmls() => _xmls;
    }
}
