/*
 * Reads person records one at a time from the person object supplied by a Login and turns each
 * into an ImportExportDataItem that holds a Person and a Stelle. Read moves through the records
 * with ReadFirstRec and ReadNextRec and calls CreatePerson and CreateStelle for each one. Those
 * methods pull text, number and date fields by index and map coded values to enums, Kanton codes,
 * a payment, children and salary items. A failure in one record is written to the shared errors
 * list, and reading carries on with the next record. After the loop the optional post-conversion
 * action runs, then the optional validator, whose errors are appended to the same list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using Commons.API.Model;
using Commons.API.Service;
using Commons.Service;
using ImportExportService.API.Model;
using ImportExportService.API.Service;
using ImportExportService.Properties;
using NLog;
using WL32;
using ILogger = NLog.ILogger;

namespace ImportExportService.PersonenData
{
    /// <summary>
    /// ModelValidator returns the concrete type while PostConversionAction returns the interface,
    /// so a chain must call ModelValidator first if it is to use both setters.
    /// </summary>
    internal class PersDataSageReader : Readers.IDataReader<ImportExportDataItem>
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Supplies the record objects: GetObject(1) is cast to the person reader and GetObject(11)
        /// is used as the child reader.
        /// </summary>
        private readonly Login _ole;
        /// <summary>
        /// Optional; when it is null, Read returns its items without validating them.
        /// </summary>
        private IModelValidator<ImportExportDataItem> _validator;
        /// <summary>
        /// Optional; when it is set, it receives the complete item list before validation, so
        /// changes it makes are what the validator sees.
        /// </summary>
        private Action<List<ImportExportDataItem>> _postConversionAction;

        /// <summary>
        /// Maps a numeric field index read with GetNFeld to the SortKey of a SalärDataItem; for
        /// example, field 12 is read and stored under SortKey 16. Every entry produces an item,
        /// even when the field is zero, and keys 29 and 30 both produce SortKey 41.
        /// </summary>
        private readonly Dictionary<short, int> _salärFelderMappings = new Dictionary<short, int>
                                                                       {
                                                                           {8, 11},
                                                                           {9, 12},
                                                                           {10, 13},
                                                                           {11, 14},
                                                                           {12, 16},
                                                                           {14, 17},
                                                                           {16, 21},
                                                                           {17, 23},
                                                                           {18, 24},
                                                                           {19, 25},
                                                                           {20, 26},
                                                                           {21, 27},
                                                                           {22, 31},
                                                                           {23, 32},
                                                                           {24, 33},
                                                                           {25, 34},
                                                                           {26, 35},
                                                                           {27, 39},
                                                                           {28, 40},
                                                                           {29, 41},
                                                                           {30, 41},
                                                                           {31, 43},
                                                                           {32, 47},
                                                                           {33, 48},
                                                                           {34, 49},
                                                                           {35, 50},
                                                                           {36, 51},
                                                                           {37, 44},
                                                                           {38, 36},
                                                                           {39, 52}
                                                                       };

        /// <summary>
        /// Maps the index read from numeric field 304 to a two-letter Kanton code. Index 7 has no
        /// entry, so GetFakKanton reports it as invalid.
        /// </summary>
        private readonly Dictionary<int, string> _sageFakMappings = new Dictionary<int, string>
                                                                        {
                                                                            {1, "AG"},
                                                                            {2, "AI"},
                                                                            {3, "AR"},
                                                                            {4, "BE"},
                                                                            {5, "BL"},
                                                                            {6, "BS"},
                                                                            {8, "FR"},
                                                                            {9, "GE"},
                                                                            {10, "GL"},
                                                                            {11, "GR"},
                                                                            {12, "JU"},
                                                                            {13, "LU"},
                                                                            {14, "NE"},
                                                                            {15, "NW"},
                                                                            {16, "OW"},
                                                                            {17, "SG"},
                                                                            {18, "SH"},
                                                                            {19, "SO"},
                                                                            {20, "SZ"},
                                                                            {21, "TG"},
                                                                            {22, "TI"},
                                                                            {23, "UR"},
                                                                            {24, "VD"},
                                                                            {25, "VS"},
                                                                            {26, "ZG"},
                                                                            {27, "ZH"}
                                                                        };

        /// <summary>
        /// Keeps the Login as given; no records are touched until Read is called.
        /// </summary>
        internal PersDataSageReader(Login ole)
        {
            _ole = ole;
        }

        public Readers.IDataReader<ImportExportDataItem> PostConversionAction(Action<List<ImportExportDataItem>> postConversionAction)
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
        /// Returns one item per source record, including records that failed. Errors from the
        /// records, and later from the validator, are collected in the out list, which is always
        /// created fresh.
        /// </summary>
        public List<ImportExportDataItem> Read(ReaderOptions options, out List<IErrorLog> errors)
        {
            Logger.Debug("Start reading data from Sage50");

            errors = new List<IErrorLog>();
            var dataItems = new List<ImportExportDataItem>();
            // The cast throws if object 1 is not an IOlePers; that exception is outside the
            // per-record try and leaves Read.
            var persData = (IOlePers)_ole.GetObject(1);

            var dataChunkCount = 1;
            // When there is no first record, the loop is skipped and an empty list still goes
            // through the post-conversion action and the validator.
            if (persData.ReadFirstRec(1))
            {
                do
                {
                    Logger.Debug($"Adding data chunk {dataChunkCount}");
                    var item = new ImportExportDataItem();
                    // The item is added before it is filled, so a record that throws stays in the
                    // list with only the parts set before the failure, for example a Person but no
                    // Stelle.
                    dataItems.Add(item);
                    // Used as the error Source if reading the person number itself fails.
                    var persNr = "<Unbekannt>";
                    try
                    {
                        persNr = persData.GetTFeld(1);
                        item.Person = CreatePerson(errors, persData, persNr);
                        item.Stelle = CreateStelle(persData, persNr);
                        Logger.Debug("Added data for  " + persNr);
                    }
                    catch (Exception e)
                    {
                        // Per-record failures are turned into error entries so that one bad record
                        // does not stop the rest of the import; the message combines the chunk
                        // number, the exception message, a newline and the inner exception message
                        // when there is one.
                        errors.Add(new ErrorLog
                                   {
                                       Error = string.Format(Resources.CsvDataReader_Read_Unbekannte_Fehler_in__0____1__2__3_, $"Chunk {dataChunkCount}", e.Message, Environment.NewLine, e.InnerException?.Message),
                                       Source = persNr
                                   });
                    }

                    // Incremented on success and on failure alike, so chunk N is always the Nth
                    // record, counting from 1.
                    dataChunkCount++;
                }
                while (persData.ReadNextRec(1));
            }

            _postConversionAction?.Invoke(dataItems);

            Logger.Debug($"Found {dataItems.Count} items");

            if (_validator != null)
            {
                // Validation errors are appended after the read errors, so record errors come
                // first in the list.
                _validator.Validate(dataItems, out var validationErrors);
                errors.AddRange(validationErrors);
            }

            return dataItems;
        }

        /// <summary>
        /// Numeric fields come back as doubles. Convert.ToBoolean makes any non-zero value true, so
        /// 1 gives Aktiv true and 0 gives false.
        /// </summary>
        private Stelle CreateStelle(IOlePers olePers, string persNr)
        {
            Logger.Debug("Extracting Stelle Data");
            var retVal = new Stelle
                         {
                             Wochenstunden = Convert.ToDouble(olePers.GetNFeld(3)),
                             Pensum = Convert.ToDouble(olePers.GetNFeld(2)),
                             Lohnstatus = Convert.ToInt32(olePers.GetNFeld(303)),
                             Aktiv = Convert.ToBoolean(olePers.GetNFeld(501)),
                             Gesperrt = Convert.ToBoolean(olePers.GetNFeld(503)),

                             SalärData = GetSalärDataItems(olePers)
                         };

            // Eintritt and Austritt are set only when the date read does not throw
            // ArgumentException; otherwise they keep their default values.
            if (TryGetDate(olePers, 5, out DateTime? date))
            {
                retVal.Eintritt = date;
            }

            if (TryGetDate(olePers, 6, out DateTime? date1))
            {
                retVal.Austritt = date1;
            }

            return retVal;
        }

        /// <summary>
        /// Several properties are fixed constants or empty strings rather than source values.
        /// KorrespondenzSprache and Muttersprache both come from numeric field 302, and the
        /// children are looked up with the child reader, using text field 2 as the fallback
        /// surname.
        /// </summary>
        private Person CreatePerson(List<IErrorLog> errors, IOlePers olePers, string persNr)
        {
            Logger.Debug("Extracting Person Data");

            var person = new Person
                         {
                             PersNr = persNr,
                             Name = olePers.GetTFeld(2),
                             Vorname = olePers.GetTFeld(3),
                             AHVNr = olePers.GetTFeld(94),
                             Kürzel = olePers.GetTFeld(90),
                             Titel = null,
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
                             Konfession = (int)Konfession.otherOrNone,
                             FakKanton = GetFakKanton(olePers, persNr, errors),
                             Muttersprache = GetSprache(olePers.GetNFeld(302)),
                             Kinder = GetKinder(olePers, persNr, _ole.GetObject(11), olePers.GetTFeld(2), errors),
                             Adressen = GetAdresse(olePers.GetTFeld(5), olePers.GetTFeld(11), olePers.GetTFeld(9)),
                             Auszahlungen = GetAuszahlungen(olePers, errors)
                         };
            // Birth date and Zivilstand-valid-from date follow the same rule: set when readable,
            // left unset otherwise.
            if (TryGetDate(olePers, 1, out DateTime? geburtsdatum))
            {
                person.Geburtsdatum = geburtsdatum;
            }

            if (TryGetDate(olePers, 2, out DateTime? zivstandGültigAb))
            {
                person.ZivstandGültigAb = zivstandGültigAb;
            }

            if (person.AHVNr.IsNullOrEmpty())
                person.AHVNr = olePers.GetTFeld(94);

            return person;
        }

        /// <summary>
        /// Splits the street line into street and house number with AddressParser and returns a
        /// one-element list flagged as the Lohnblatt address.
        /// </summary>
        private List<Adresse> GetAdresse(string strasse, string ort, string plz)
        {
            var adresse = AddressParser.ParseAddressLine(strasse);
            return new Adresse
                   {
                       Strasse = adresse.Street,
                       HouseNr = adresse.Number,
                       Ortschaft = ort,
                       Plz = plz,
                       IsLohnblattadresse = true
                   }.AsList();
        }

        /// <summary>
        /// Overload for the child reader. IOleKinder and IOlePers are separate types, so the same
        /// logic appears twice. Only ArgumentException is treated as a missing date; any other
        /// exception reaches the per-record catch in Read.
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
        /// Same logic as the child overload, for the person reader.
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
        /// Produces at most one payment. A flag field equal to 1 means that kind of account exists;
        /// any other value counts as absent.
        /// </summary>
        private List<Auszahlung> GetAuszahlungen(IOlePers olePers, List<IErrorLog> errors)
        {
            Logger.Debug("->Extracting Auszahlungen");

            var retVal = new List<Auszahlung>();
            var postKontoExists = Convert.ToInt32(olePers.GetNFeld(514));
            var bankKontoExists = Convert.ToInt32(olePers.GetNFeld(516));
            var listenBezugkontoExists = Convert.ToInt32(olePers.GetNFeld(522));

            // Accepts a bank account only when field 48 is filled and field 60 or field 98 is
            // filled, a post account only when field 60 is filled, and a list account with no
            // further check.
            if (bankKontoExists == 1 && !string.IsNullOrEmpty(olePers.GetTFeld(48)) && (!string.IsNullOrEmpty(olePers.GetTFeld(60)) || !string.IsNullOrEmpty(olePers.GetTFeld(98))) ||
                (postKontoExists == 1 && !string.IsNullOrEmpty(olePers.GetTFeld(60)) ||
                 listenBezugkontoExists == 1))
            {
                var auszahlung = new Auszahlung
                                 {
                                     Betrag = Convert.ToDouble(olePers.GetNFeld(553)),
                                     Konto = new Konto()
                                 };

                // The account type is chosen by priority, not by which clause of the check passed:
                // list, then post, then bank. Example: bank flag 1 with fields 48 and 98 filled
                // and the other two flags 0 gives a Bankkonto whose BC number, place and account
                // number come from fields 48, 52 and 98.
                if (listenBezugkontoExists == 1)
                {
                    auszahlung.KontoArt = Convert.ToInt32(KontoArt.Bar);
                }
                else if (postKontoExists == 1)
                {
                    auszahlung.KontoArt = Convert.ToInt32(KontoArt.Postkonto);
                    auszahlung.Konto.KontoNr = olePers.GetTFeld(60);
                }
                else if (bankKontoExists == 1)
                {
                    auszahlung.KontoArt = Convert.ToInt32(KontoArt.Bankkonto);
                    auszahlung.Konto.BcNummer = olePers.GetTFeld(48); //BLZ
                    auszahlung.Konto.Ortschaft = olePers.GetTFeld(52); //Ort
                    auszahlung.Konto.KontoNr = olePers.GetTFeld(98); //Konto
                }

                // Every payment gets the same domestic payment type and crediting mode, whatever
                // the account type.
                auszahlung.DtaArt = (int)ZahlungsTyp.INLAND;
                auszahlung.Gutschrift = (int)AuszahlungsArt.GEMAESS_OPTIONEN;
                Logger.Debug($"->Added Auszahlung {auszahlung}");
                retVal.Add(auszahlung);
            }
            else
            {
                Logger.Debug("Keine Auszahlungen gefunden");
            }

            return retVal;
        }

        /// <summary>
        /// Returns the Kanton code, or null. An index of zero or below is silently skipped; a
        /// positive index that is not mapped returns null and adds an error. Example: 27 gives
        /// "ZH", while 7 gives null and an error entry.
        /// </summary>
        private string GetFakKanton(IOlePers olePers, string persNr, ICollection<IErrorLog> errors)
        {
            Logger.Debug("->Extracting FakKanton");

            var index = Convert.ToInt32(olePers.GetNFeld(304));
            if (index <= 0)
            {
                Logger.Debug($"Persnr:{persNr}, FakKanton index:{index} ->skipping");
                return null;
            }

            Logger.Debug($"Persnr:{persNr}, FakKanton index:{index}");

            if (_sageFakMappings.TryGetValue(index, out var kantonLang))
            {
                Logger.Debug("Persnr:" + persNr + ", FakKanton:" + kantonLang);
                return kantonLang;
            }

            errors.Add(new ErrorLog
                       {
                           Error = $"FAK Kanton mit index {index} ist ungültig", Source = persNr
                       });
            return null;
        }

        /// <summary>
        /// FindRecord with the person and an empty string positions the child reader on the
        /// person's first child; if it finds none, an empty list is returned. Each later child is
        /// reached with FindNextRecord.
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

            // SortKey follows record order from 0, so the first child found gets 0, the second 1,
            // and so on.
            var sortKey = 0;
            do
            {
                var kind = new Kind();
                SetNameVorname(kind, oleKinder.GetTFeld(1), name);//VORNAME
                kind.SortKey = sortKey++;

                Logger.Debug($"Kind {kind}");

                // Child date 2 sets the Kinderzulagen end date and marks the child as eligible;
                // when it cannot be read, the flag stays at its default.
                if (TryGetDate(oleKinder, 2, out DateTime? kinderzulagenBis))
                {
                    kind.KinderzulagenBis = kinderzulagenBis; //Kinderzulagenpflichtig BIS
                    kind.HasKinderzulagen = true;
                }

                if (TryGetDate(oleKinder, 1, out var geburtsdatum))
                {
                    kind.Geburtsdatum = geburtsdatum; //Geburtstag
                    // A birth date equal to DateTime.MinValue is kept on the child but reported as
                    // an error; the child is still added.
                    if (kind.Geburtsdatum == DateTime.MinValue)
                    {
                        errors.Add(new ErrorLog
                                   {
                                       Error = string.Format(Resources.SageDataReader_GetKinder_Geburtsdatum_für_Kind__0___ist_ungültig__1_dd_MM_yyyy_, kind, kind.Geburtsdatum), Source = persNr
                                   });
                    }
                }

                // The Ausbildungszulagen start date can be set on its own, but
                // HasAusbildungszulagen becomes true only when end date 4 can be read as well.
                if (TryGetDate(oleKinder, 3, out var ausbilderVon))
                {
                    kind.AusbildungszulagenVon = ausbilderVon;

                    if (TryGetDate(oleKinder, 4, out var ausbilderBis))
                    {
                        kind.AusbildungszulagenBis = ausbilderBis;
                        kind.HasAusbildungszulagen = true;
                    }
                }

                // A readable date 5 marks the child as relevant for withholding tax up to that
                // date.
                if (TryGetDate(oleKinder, 5, out var qstRelevantBis))
                {
                    kind.QstRelevantBis = qstRelevantBis;
                    kind.IsQstRelevant = true;
                }

                kinder.Add(kind);

                Logger.Debug($"Kind {kind} added");
            }
            while (oleKinder.FindNextRecord());

            return kinder;
        }

        /// <summary>
        /// Splits on single spaces: "Muster Anna" gives Name "Muster" and Vorname "Anna". With more
        /// than two parts, only the first two are used, so "von Arx Lea" gives Name "von" and
        /// Vorname "Arx". A single word becomes the first name.
        /// </summary>
        private void SetNameVorname(Kind kind, string value, string parentName)
        {
            Logger.Debug($"->Extracting Name/Vorname Kind {kind}");

            var split = value.Split(new[] {" "}, StringSplitOptions.None);

            if (split.Length > 1)
            {
                kind.Vorname = split[1];
                kind.Name = split[0];
            }
            else
            {
                kind.Vorname = split.Length == 1 ? split[0] : value;
            }

            // An empty or whitespace surname falls back to the parent's name, so "Anna" alone
            // becomes Anna with the parent's surname.
            if (string.IsNullOrWhiteSpace(kind.Name))
            {
                kind.Name = parentName;
            }

            // Commas are removed whether the name came from the child record or from the parent,
            // so "Muster," becomes "Muster".
            kind.Name = kind.Name.Replace(",", string.Empty);
        }

        /// <summary>
        /// Shifts the source code up by one: 0 becomes 1 and 2 becomes 3. Convert.ToInt32 rounds a
        /// fractional value to the nearest integer before the shift.
        /// </summary>
        private int GetSprache(double val)
        {
            Logger.Debug("->Extracting Sprache");
            return Convert.ToInt32(val) + 1;
        }

        /// <summary>
        /// Compares exact double values from 0 to 9. Any other value, fractional ones included,
        /// stays Unbekannt.
        /// </summary>
        private Zivilstand GetZivilstand(double val)
        {
            Logger.Debug("->Extracting Zivilstand");

            var retVal = Zivilstand.Unbekannt;

            if (val == 0)
            {
                retVal = Zivilstand.Ledig;
            }
            else if (val == 1)
            {
                retVal = Zivilstand.Verheiratet;
            }
            else if (val == 2)
            {
                retVal = Zivilstand.Verwitwet;
            }
            else if (val == 3)
            {
                retVal = Zivilstand.Geschieden;
            }
            else if (val == 4)
            {
                retVal = Zivilstand.GetrenntLebend;
            }
            else if (val == 5 || val == 6 || val == 7)
            {
                // Konkubinat / nicht verheiratet: the payroll keeps the concubinage apart (Person.Konkubinat), the civil status is not known.
                retVal = Zivilstand.Unbekannt;
            }
            else if (val == 8)
            {
                retVal = Zivilstand.EingetragenPartnerschaft;
            }
            else if (val == 9)
            {
                retVal = Zivilstand.Unbekannt;
            }

            Logger.Debug($"Zivilstand : {retVal}");
            return retVal;
        }

        private Anrede GetAnrede(double val)
        {
            Logger.Debug("->Extracting Anrede");
            // Only the value 2 gives Frau; every other value, including 0 and unknown codes, gives
            // Herr.
            return val == 2 ? Anrede.Frau : Anrede.Herr;
        }

        /// <summary>
        /// Builds the list in three parts. Fields 1 and 3 to 7 are added only when non-zero, with
        /// the field index as SortKey. Every mapping entry is then added whatever its value.
        /// Finally, three zero items with SortKeys 15, 2 and 22 are appended. Example: field 4 =
        /// 3500 gives {3500, 4}, and field 5 = 0 adds nothing.
        /// </summary>
        private List<SalärDataItem> GetSalärDataItems(IOlePers olePers)
        {
            Logger.Debug("->Extracting Salär Data");

            var felder = new List<short>
                         {
                             1,

                             3,
                             4,
                             5,
                             6,
                             7
                         };

            // The query is lazy: GetNFeld runs once per field only when ToList below enumerates
            // it.
            var ergebnis = felder.Select(index => new { index, si = olePers.GetNFeld(index) });
            var salärDataItems = ergebnis.Where(x => x.si != 0)
                                         .Select(x => new SalärDataItem
                                                      {
                                                          Value = x.si,
                                                          SortKey = x.index
                                                      }).ToList();

            // Also lazy; the mapped fields are read when AddRange enumerates the query.
            var itemsTransformed = _salärFelderMappings.Select(item => new SalärDataItem
                                                                       {
                                                                           Value = olePers.GetNFeld(item.Key),
                                                                           SortKey = item.Value
                                                                       });

            salärDataItems.AddRange(itemsTransformed);

            // These fixed zero items make SortKeys 15, 2 and 22 appear in every result, even
            // though no field is read for them.
            salärDataItems.Add(new SalärDataItem
                               {
                                   Value = 0,
                                   SortKey = 15
                               });

            salärDataItems.Add(new SalärDataItem
                               {
                                   Value = 0,
                                   SortKey = 2
                               });

            salärDataItems.Add(new SalärDataItem
                               {
                                   Value = 0,
                                   SortKey = 22
                               });

            return salärDataItems;
        }
    }
}
