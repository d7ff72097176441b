/*
 * Reads every employee record from the payroll package's automation object and builds one
 * ImportExportDataItem per record, with a Person and a Stelle. Read walks the records with
 * ReadFirstRec and ReadNextRec, and for each one calls CreatePerson and CreateStelle. Those
 * methods read numbered text, number and date fields through GetTFeld, GetNFeld and GetDFeld, map
 * codes with small helper methods and the two dictionaries, and add mapping problems to a shared
 * error list. The optional post-conversion action and validator must be configured before Read,
 * which calls them once after all records are read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using Commons.API.Model;
using Commons.Service;
using Payroll.ImportExportService.API.Model;
using Payroll.ImportExportService.API.Service;
using Payroll.ImportExportService.Properties;
using Payroll.ImportExportService.Readers;
using Payroll.Model;
using WL32;

namespace Payroll.ImportExportService.PersonenData
{
    /// <summary>
    /// Stateless between Read calls apart from the configured callbacks, so one instance can be
    /// read more than once.
    /// </summary>
    internal class PersDataSageReader : IDataReader<ImportExportDataItem>
    {
        private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Automation login that hands out the employee object (GetObject(1)) and the children
        /// object (GetObject(11)); it is only used from Read onward, not in the constructor.
        /// </summary>
        private readonly Login _ole;
        private IModelValidator<ImportExportDataItem> _validator;
        private Action<List<ImportExportDataItem>> _postConversionAction;

        /// <summary>
        /// Key is a numeric employee field index passed to GetNFeld, value is the SortKey given to
        /// the resulting SalärDataItem; every entry yields an item even when the field is zero.
        /// </summary>
        private readonly Dictionary<short, int> _salärFelderMappings = new Dictionary<short, int>()
        {
            { 8, 11 },
            { 9, 12 },
            { 10, 13 },
            { 11, 14 },
            { 12, 16 },
            { 14, 17 },
            { 16, 21 },
            { 17, 23 },
            { 18, 24 },
            { 19, 25 },
            { 20, 26 },
            { 21, 27 },
            { 22, 31 },
            { 23, 32 },
            { 24, 33 },
            { 25, 34 },
            { 26, 35 },
            { 27, 39 },
            { 28, 40 },
            { 29, 41 },
            { 30, 41 },
            { 31, 43 },
            { 32, 47 },
            { 33, 48 },
            { 34, 49 },
            { 35, 50 },
            { 36, 51 },
            { 37, 44 },
            { 38, 36 },
            { 39, 52 }
        };

        /// <summary>
        /// Maps the numeric FAK canton field to a two-letter canton code; index 7 has no entry, so
        /// GetFakKanton reports it as invalid.
        /// </summary>
        private readonly Dictionary<int, string> _sageFakMappings = new Dictionary<int, string>
        {
            { 1, "AG"},
            { 2 , "AI"},
            { 3 , "AR"},
            { 4 , "BE"},
            { 5 , "BL"},
            { 6 , "BS"},
            { 8 , "FR"},
            { 9 , "GE"},
            { 10 , "GL"},
            { 11 , "GR"},
            { 12 , "JU"},
            { 13 , "LU"},
            { 14 , "NE"},
            { 15 , "NW"},
            { 16 , "OW"},
            { 17 , "SG"},
            { 18 , "SH"},
            { 19 , "SO"},
            { 20 , "SZ"},
            { 21 , "TG"},
            { 22 , "TI"},
            { 23 , "UR"},
            { 24 , "VD"},
            { 25 , "VS"},
            { 26 , "ZG"},
            { 27 , "ZH"}
        };
        internal PersDataSageReader(Login ole)
        {
            _ole = ole;
        }

        /// <summary>
        /// Returns the interface type, so a fluent chain can't call ModelValidator after this
        /// without a cast.
        /// </summary>
        public IDataReader<ImportExportDataItem> PostConversionAction(Action<List<ImportExportDataItem>> postConversionAction)
        {
            _postConversionAction = postConversionAction;
            return this;
        }

        public PersDataSageReader ModelValidator(IModelValidator<ImportExportDataItem> validator)
        {
            _validator = validator;
            return this;
        }

        /// <summary>
        /// Builds all items in source order; a record that throws is still in the result, possibly
        /// with a null Person or Stelle, and gets an error entry.
        /// </summary>
        public List<ImportExportDataItem> Read(ReaderOptions options, out List<IErrorLog> errors)
        {
            Logger.Debug("Start reading data from Sage50");
            errors = new List<IErrorLog>();
            var itemsTemp = new List<ImportExportDataItem> { };

            var olePers = (IOlePers)_ole.GetObject(1);
            var i = 1;
            // The do-while only runs when the first record exists; with no employees an empty list
            // is returned and the callbacks still run on it.
            if (olePers.ReadFirstRec(1))
            {
                do
                {
                    Logger.Debug($"Adding data chunk {i}");
                    var item = new ImportExportDataItem();
                    // Added before the try block so a failing record still occupies its slot in
                    // the result list.
                    itemsTemp.Add(item);
                    // Placeholder error source, kept when reading the personnel number itself
                    // throws.
                    var persNr = "<Unbekannt>";
                    try
                    {
                        persNr = olePers.GetTFeld(1);
                        item.Person = CreatePerson(errors, olePers, persNr);
                        item.Stelle = CreateStelle(olePers, persNr);
                        Logger.Debug($"Added data for  {persNr}");

                    }
                    catch (Exception e)
                    {
                        // Any exception from the record's extraction, including
                        // non-ArgumentException failures in date reads, ends up here; the message
                        // includes the chunk counter and the inner exception message.
                        errors.Add(new ErrorLog { Error = string.Format(Resources.CsvDataReader_Read_Unbekannte_Fehler_in__0____1__2__3_, $"Chunk {i}", e.Message, Environment.NewLine, e.InnerException?.Message), Source = persNr });
                    }
                    i++;
                } while (olePers.ReadNextRec(1));
            }
            // Runs after all records are read, and before validation, so the validator sees
            // whatever this action changes.
            _postConversionAction?.Invoke(itemsTemp);
            Logger.Debug($"Found {itemsTemp.Count} items");
            _validator?.Validate(itemsTemp, out errors);
            return itemsTemp;
        }

        private Stelle CreateStelle(IOlePers olePers, string persNr)
        {
            Logger.Debug("Extracting Stelle Data");
            // Wochenstunden and Pensum come from numeric fields 3 and 2; field 3 is also read
            // again as a salary item by GetSalärDataItems. Aktiv is always true regardless of the
            // exit date.
            var stelle = new Stelle
            {
                Wochenstunden = Convert.ToDouble(olePers.GetNFeld(3)),
                Pensum = Convert.ToDouble(olePers.GetNFeld(2)),
                Lohnstatus = Convert.ToInt32(olePers.GetNFeld(303)),
                Aktiv = true,
                Gesperrt = Convert.ToBoolean(olePers.GetNFeld(503)),
                SalärData = GetSalärDataItems(olePers)
            };
            DateTime? eintritt;
            // Dates are only assigned when the read succeeds, so the Stelle's own default stays
            // for unreadable entry or exit dates.
            if (TryGetDate(olePers, 5, out eintritt))
            {
                stelle.Eintritt = eintritt;
            }
            DateTime? austritt;
            if (TryGetDate(olePers, 6, out austritt))
            {
                stelle.Austritt = austritt;
            }
            return stelle;
        }

        private Person CreatePerson(List<IErrorLog> errors, IOlePers olePers, string persNr)
        {
            Logger.Debug("Extracting Person Data");
            // Several contact fields are fixed empty strings or constants; KorrespondenzSprache
            // and Muttersprache both come from numeric field 302 through GetSprache.
            var person = new Person
            {
                PersNr = persNr,
                Name = olePers.GetTFeld(2),
                Vorname = olePers.GetTFeld(3),
                AHVNr = olePers.GetTFeld(94),
                Kürzel = olePers.GetTFeld(90),
                Titel = 0,
                Anrede = (int)GetAnrede(olePers.GetNFeld(508)),
                EmailBetrieb = "",
                EmailPrivat = "",
                Tel = "",
                Nationalität = olePers.GetTFeld(41),
                Zivilstand = (int)GetZivilstand(olePers.GetNFeld(509)),
                KorrespondenzSprache = GetSprache(olePers.GetNFeld(302)),
                Mobile = "",
                Alleinerziehend = false,
                Heimatort = "",
                HeimatortPlz = "",
                Konkubinat = 1,
                Konfession = 0,
                FakKanton = GetFakKanton(olePers, persNr, errors),
                Muttersprache = GetSprache(olePers.GetNFeld(302))
            };

            // The employee's surname (text field 2) is passed as the fallback surname for children
            // whose name has no surname part.
            person.Kinder = GetKinder(olePers, persNr, _ole.GetObject(11), olePers.GetTFeld(2), errors);
            person.Adressen = GetAdresse(olePers.GetTFeld(5), olePers.GetTFeld(11), olePers.GetTFeld(9));
            person.Auszahlungen = GetAuszahlungen(olePers, errors);
            DateTime? geburtsdatum;
            if (TryGetDate(olePers, 1, out geburtsdatum))
            {
                person.Geburtsdatum = geburtsdatum;
            }
            DateTime? zivstandGültigAb;
            if (TryGetDate(olePers, 2, out zivstandGültigAb))
            {
                person.ZivstandGültigAb = zivstandGültigAb;
            }
            if (person.AHVNr.IsNullOrEmpty())
            {
                person.AHVNr = olePers.GetTFeld(94);
            }
            
            return person;
        }

        private List<Adresse> GetAdresse(string strasse, string ort, string plz)
        {
            var parsedStrasse = AddressParser.ParseAddressLine(strasse);
            return new List<Adresse>
            {
                new Adresse()
                {
                    Strasse = parsedStrasse.Street,
                    HouseNr = parsedStrasse.Number,
                    Ortschaft = ort,
                    Plz = plz,
                    IsLohnblattadresse = true,
                }
            };
        }

        /// <summary>
        /// Only ArgumentException is treated as "no date"; any other exception propagates to Read
        /// and aborts the whole record.
        /// </summary>
        private bool TryGetDate(IOleKinder ole, short index, out DateTime? date)
        {
            try
            {
                date = ole.GetDFeld(index);
                return true;
            }
            catch (ArgumentException)
            {
                date = null;
                return false;
            }
        }

        /// <summary>
        /// Same behavior as the IOleKinder overload, for employee date fields.
        /// </summary>
        private bool TryGetDate(IOlePers ole, short index, out DateTime? date)
        {
            try
            {
                date = ole.GetDFeld(index);
                return true;
            }
            catch (ArgumentException)
            {
                date = null;
                return false;
            }
        }


        /// <summary>
        /// Returns at most one payout; its type is chosen with priority cash, then member account,
        /// then bank account.
        /// </summary>
        private List<Auszahlung> GetAuszahlungen(IOlePers olePers, List<IErrorLog> errors)
        {
            Logger.Debug("->Extracting Auszahlungen");
            var auszahlungen = new List<Auszahlung>();

            var isMitgliedsKonto = Convert.ToInt32(olePers.GetNFeld(514));
            var isBankKonto = Convert.ToInt32(olePers.GetNFeld(516));
            var isBarAuszahlung = Convert.ToInt32(olePers.GetNFeld(522));

            // The list stays empty unless one of these holds: cash flag (522) is 1; member flag
            // (514) is 1 and text field 60 is filled; or bank flag (516) is 1, field 48 is filled
            // and field 60 or 98 is filled. Example: 522=0, 516=1, 48 and 98 filled passes the
            // check and becomes a Bankkonto.
            if (isBarAuszahlung != 1 &&
                ((isBankKonto != 1
                 || (string.IsNullOrEmpty(olePers.GetTFeld(48))
                     || (string.IsNullOrEmpty(olePers.GetTFeld(60))
                         && string.IsNullOrEmpty(olePers.GetTFeld(98))))
                 && (isMitgliedsKonto != 1 || string.IsNullOrEmpty(olePers.GetTFeld(60))))))
            {
                Logger.Debug("Keine Auszahlungen gefunden");
                return auszahlungen;
            }
            // The amount comes from numeric field 553 for every payout type, and the Konto is
            // created even for cash so later code can assign to it without null checks.
            var auszahlung = new Auszahlung
            {
                Betrag = Convert.ToDouble(olePers.GetNFeld(553)),
                Konto = new Konto()
            };

            if (isBarAuszahlung == 1)
            {
                auszahlung.KontoArt = Convert.ToInt32(KontoArt.Bar);
            }
            else if (isMitgliedsKonto == 1)
            {
                auszahlung.KontoArt = Convert.ToInt32(KontoArt.Mitgliedskonto);
                auszahlung.Konto.KontoNr = olePers.GetTFeld(60);
            }
            else if (isBankKonto == 1)
            {
                auszahlung.KontoArt = Convert.ToInt32(KontoArt.Bankkonto);
                auszahlung.Konto.BcNummer = olePers.GetTFeld(48);
                auszahlung.Konto.Ortschaft = olePers.GetTFeld(52);
                auszahlung.Konto.KontoNr = olePers.GetTFeld(98);
            }

            // Every created payout gets these same constant values whichever KontoArt was chosen.
            auszahlung.DtaArt = 1;
            auszahlung.Gutschrift = 2;
            auszahlung.Auszahlungsart = 0;

            Logger.Debug($"->Added Auszahlung {auszahlung}");
            auszahlungen.Add(auszahlung);
            return auszahlungen;
        }

        /// <summary>
        /// Returns null with no error when the index is zero or negative, the code for a missing
        /// canton; a positive index without a mapping returns null and adds an error. Example: 4
        /// gives "BE", 7 gives null plus an error.
        /// </summary>
        private string GetFakKanton(IOlePers olePers, string persNr, ICollection<IErrorLog> errors)
        {
            Logger.Debug("->Extracting FakKanton");
            // Convert.ToInt32 rounds the double to the nearest integer, with halves going to the
            // even number, so 3.6 becomes 4.
            var index = Convert.ToInt32(olePers.GetNFeld(304));
            if (index <= 0)
            {
                Logger.Debug($"Persnr:{persNr}, FakKanton index:{index} ->skipping");
                return null;
            }

            Logger.Debug($"Persnr:{persNr}, FakKanton index:{index}");
            if (_sageFakMappings.TryGetValue(index, out var s))
            {
                Logger.Debug($"Persnr:{persNr}, FakKanton:{s}");
                return s;
            }
            errors.Add(new ErrorLog {Error = $"FAK Kanton mit index {index} ist ungültig", Source = persNr});
            return null;
        }

        /// <summary>
        /// FindRecord with the current employee positions the children object on that employee's
        /// first child; FindNextRecord then steps through the rest. This needs olePers to still be
        /// on the record being converted.
        /// </summary>
        private IEnumerable<Kind> GetKinder(IOlePers olePers, string persNr, IOleKinder oleKinder, string name, List<IErrorLog> errors)
        {
            Logger.Debug("->Extracting Kinder");
            var kinder = new List<Kind>();
            if (!oleKinder.FindRecord(olePers, ""))
            {
                Logger.Debug("Keine Kinder vorhanden");
                return kinder;
                
            }

            var i = 0;
            do
            {
                var kind = new Kind();
                SetNameVorname(kind, oleKinder.GetTFeld(1), name);
                // SortKey follows the source order, starting at 0.
                kind.SortKey = i;
                i++;
                Logger.Debug($"Kind {kind}");
                DateTime? kinderzulagenBis;
                if (TryGetDate(oleKinder, 2, out kinderzulagenBis))
                {
                    kind.KinderzulagenBis = kinderzulagenBis;
                    kind.HasKinderzulagen = true;
                }

                DateTime? geburtsdatum;
                if (TryGetDate(oleKinder, 1, out geburtsdatum))
                {
                    kind.Geburtsdatum = geburtsdatum;
                    // A date that reads as DateTime.MinValue is kept but reported, so the child is
                    // still imported.
                    if (kind.Geburtsdatum == DateTime.MinValue)
                    {
                        errors.Add(new ErrorLog { Error = string.Format(Resources.SageDataReader_GetKinder_Geburtsdatum_für_Kind__0___ist_ungültig__1_dd_MM_yyyy_, kind, kind.Geburtsdatum), Source = persNr});
                    }
                }

                DateTime? ausbildungszulagenVon;
                // The end date is only read when a start date exists, and HasAusbildungszulagen is
                // set only when both dates were read.
                if (TryGetDate(oleKinder, 3, out ausbildungszulagenVon))
                {
                    kind.AusbildungszulagenVon = ausbildungszulagenVon;
                    DateTime? ausbildungszulagenBis;
                    if (TryGetDate(oleKinder, 4, out ausbildungszulagenBis))
                    {
                        kind.AusbildungszulagenBis = ausbildungszulagenBis;
                        kind.HasAusbildungszulagen = true;
                    }
                }

                DateTime? qstRelevantBis;
                if (TryGetDate(oleKinder, 5, out qstRelevantBis))
                {
                    kind.QstRelevantBis = qstRelevantBis;
                    kind.IsQstRelevant = true;
                }
                kinder.Add(kind);
                Logger.Debug($"Kind {kind} added");
            } while (oleKinder.FindNextRecord());

            return kinder;
        }
        /// <summary>
        /// Splits on single spaces: first token is the surname and second is the first name, later
        /// tokens are dropped. Example: "A B C" gives Name "A", Vorname "B"; " B" gives an empty
        /// first token, so Name falls back to the parent name and Vorname is "B".
        /// </summary>
        private void SetNameVorname(Kind kind, string value, string parentName)
        {
            Logger.Debug($"->Extracting Name/Vorname Kind {kind}");
            var split = value.Split(new []{" "}, StringSplitOptions.None);
            if (split.Length > 1)
            {
                kind.Vorname = split[1];
                kind.Name = split[0];
            }
            else
            {
                // Split with StringSplitOptions.None always returns at least one element, so here
                // Vorname is the whole value and Name is still null.
                kind.Vorname = split.Length == 1 ? split[0] : value;
            }

            if (string.IsNullOrWhiteSpace(kind.Name))
            {
                kind.Name = parentName;
            }
            // Commas are removed after the fallback, so "A, B" yields Name "A".
            kind.Name = kind.Name.Replace(",", string.Empty);
        }

        private int GetSprache(double val)
        {
            Logger.Debug("->Extracting Sprache");
            // Shifts the zero-based source language code up by one, for example 0 becomes 1;
            // values are not range-checked.
            return Convert.ToInt32(val) + 1;
        }

        private Zivilstand GetZivilstand(double val)
        {
            Logger.Debug("->Extracting Zivilstand");
            var zivilstand = Zivilstand.Unbekannt;
            // Compares the double against the constant cases, so any value outside 0 to 9, or a
            // non-integer, leaves Unbekannt.
            switch (val)
            {
                case 0:
                    zivilstand = Zivilstand.Ledig;
                    break;
                case 1:
                    zivilstand = Zivilstand.Verheiratet;
                    break;
                case 2:
                    zivilstand = Zivilstand.Geschieden;
                    break;
                case 3:
                    zivilstand = Zivilstand.Verwitwet;
                    break;
                case 4:
                    zivilstand = Zivilstand.GetrenntLebend;
                    break;
                case 5:
                    zivilstand = Zivilstand.Unbekannt;
                    break;
                case 6:
                    zivilstand = Zivilstand.IngetragenePartnerschaft;
                    break;
                case 7:
                    zivilstand = Zivilstand.AnfrageKorrespondenz;
                    break;
                case 8:
                    zivilstand = Zivilstand.AufgelodeseInGarebePartnerschaft;
                    break;
                case 9:
                    zivilstand = Zivilstand.VerwitweteOderAufgeloestePartnerschaft;
                    break;
            }
            Logger.Debug($"Zivilstand : {zivilstand}");
            return zivilstand;
        }

        private Anrede GetAnrede(double val)
        {
            Logger.Debug("->Extracting Anrede");
            // Only exactly 2 maps to Frau; every other value, including 0 and unknown codes,
            // becomes Herr.
            if (val == 2) return Anrede.Frau;
            return Anrede.Herr;
        }

        private List<SalärDataItem> GetSalärDataItems(IOlePers olePers)
        {
            Logger.Debug("->Extracting Salär Data");
            // These fields are included only when non-zero, and their own field index is used as
            // SortKey.
            var swissListe = new List<short> {1, 3, 4, 5, 6, 7 };
            var values = swissListe.Select(index => new {index, si = olePers.GetNFeld(index)});
            var temp = values.Where(x => x.si != 0.0)
                .Select(x => new SalärDataItem {Value = x.si, SortKey = x.index}).ToList();
            // Unlike the list above, every mapped field is added even when its value is zero.
            temp.AddRange(
                this._salärFelderMappings.Select(item =>
                    {
                        return new SalärDataItem { Value = olePers.GetNFeld(item.Key), SortKey = item.Value };
                    }));
            // Three zero-valued items with fixed SortKeys 15, 2 and 22 are always appended, after
            // all values read from the source.
            temp.Add(new SalärDataItem{Value = 0d, SortKey = 15});
            temp.Add(new SalärDataItem { Value = 0d, SortKey = 2 });
            temp.Add(new SalärDataItem { Value = 0d, SortKey = 22 });
            return temp;
        }
    }
}
