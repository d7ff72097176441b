/*
 * Maps a Language value to one of four numbered text fields on a localized record and reads or
 * writes that field: DE uses suffix 0, FR 1, IT 2 and EN 3. Every getter and setter comes in a
 * pair. The overload without a language looks up CultureInfoProvider.GetCurrent().Language on each
 * call and forwards to the explicit overload, so both share one switch. Getters return null for a
 * null record and, except GetKuerzel, read slot 0 for any unlisted language. Setters write to the
 * record directly and throw ArgumentOutOfRangeException for an unlisted language.
 */
using System;

namespace Commons.API.i18n
{
    /// <summary>
    /// Only static members and no fields, so a result depends only on the record's slots and the
    /// language passed or resolved at that moment.
    /// </summary>
    public class I18nUtils
    {
        /// <summary>
        /// The language is resolved again on every call, so after a switch from DE to FR the same
        /// record gives Description1 instead of Description0.
        /// </summary>
        public static string GetDescription(I18nDescription item)
        {
            return GetDescription(item, CultureInfoProvider.GetCurrent().Language);
        }

        /// <summary>
        /// Example: with Language.IT this returns item.Description2 after SecureTrim. A null item
        /// makes the whole ?. chain yield null without reaching SecureTrim.
        /// </summary>
        public static string GetDescription(I18nDescription item, Language language)
        {
            switch (language)
            {
                case Language.DE:
                    return item?.Description0.SecureTrim();
                case Language.FR:
                    return item?.Description1.SecureTrim();
                case Language.IT:
                    return item?.Description2.SecureTrim();
                case Language.EN:
                    return item?.Description3.SecureTrim();
                // Reading the German slot for an unmatched language lets callers still show text
                // instead of failing.
                default:
                    return item?.Description0.SecureTrim();
            }
        }

        /// <summary>
        /// Forwards to the explicit overload with the current language.
        /// </summary>
        public static string GetProfiling(I18nProfiling item)
        {
            return GetProfiling(item, CultureInfoProvider.GetCurrent().Language);
        }

        /// <summary>
        /// Language.EN reads Profiling3, and any unlisted value reads Profiling0.
        /// </summary>
        public static string GetProfiling(I18nProfiling item, Language language)
        {
            switch (language)
            {
                case Language.DE:
                    return item?.Profiling0.SecureTrim();
                case Language.FR:
                    return item?.Profiling1.SecureTrim();
                case Language.IT:
                    return item?.Profiling2.SecureTrim();
                case Language.EN:
                    return item?.Profiling3.SecureTrim();
                default:
                    return item?.Profiling0.SecureTrim();
            }
        }

        /// <summary>
        /// Forwards with the current language, so which Typ slot is read can change between calls.
        /// </summary>
        public static string GetTyp(I18nTyp item)
        {
            return GetTyp(item, CultureInfoProvider.GetCurrent().Language);
        }

        /// <summary>
        /// GetTyp(item, Language.FR) returns item.Typ1 passed through SecureTrim. A null item
        /// returns null.
        /// </summary>
        public static string GetTyp(I18nTyp item, Language language)
        {
            switch (language)
            {
                case Language.DE:
                    return item?.Typ0.SecureTrim();
                case Language.FR:
                    return item?.Typ1.SecureTrim();
                case Language.IT:
                    return item?.Typ2.SecureTrim();
                case Language.EN:
                    return item?.Typ3.SecureTrim();
                default:
                    return item?.Typ0.SecureTrim();
            }
        }

        /// <summary>
        /// Forwards with the current language.
        /// </summary>
        public static string GetNotizen(I18nNotizen item)
        {
            return GetNotizen(item, CultureInfoProvider.GetCurrent().Language);
        }

        /// <summary>
        /// Reads Notizen0 to Notizen3. The value stored by SetNotizen for the same language is the
        /// one returned here.
        /// </summary>
        public static string GetNotizen(I18nNotizen item, Language language)
        {
            switch (language)
            {
                case Language.DE:
                    return item?.Notizen0.SecureTrim();
                case Language.FR:
                    return item?.Notizen1.SecureTrim();
                case Language.IT:
                    return item?.Notizen2.SecureTrim();
                case Language.EN:
                    return item?.Notizen3.SecureTrim();
                default:
                    return item?.Notizen0.SecureTrim();
            }
        }

        /// <summary>
        /// Forwards with the current language.
        /// </summary>
        public static string GetComment(I18nComment item)
        {
            return GetComment(item, CultureInfoProvider.GetCurrent().Language);
        }

        /// <summary>
        /// Language.DE and every unlisted value both read Comment0, so the two cannot be told apart
        /// from the result.
        /// </summary>
        public static string GetComment(I18nComment item, Language language)
        {
            switch (language)
            {
                case Language.DE:
                    return item?.Comment0.SecureTrim();
                case Language.FR:
                    return item?.Comment1.SecureTrim();
                case Language.IT:
                    return item?.Comment2.SecureTrim();
                case Language.EN:
                    return item?.Comment3.SecureTrim();
                default:
                    return item?.Comment0.SecureTrim();
            }
        }

        /// <summary>
        /// Forwards with the current language.
        /// </summary>
        public static string GetReportname(I18nReportname item)
        {
            return GetReportname(item, CultureInfoProvider.GetCurrent().Language);
        }

        /// <summary>
        /// Example: Language.IT reads Reportname2. If only Reportname0 was filled, IT gives
        /// whatever SecureTrim makes of the empty slot, not the German text.
        /// </summary>
        public static string GetReportname(I18nReportname item, Language language)
        {
            switch (language)
            {
                case Language.DE:
                    return item?.Reportname0.SecureTrim();
                case Language.FR:
                    return item?.Reportname1.SecureTrim();
                case Language.IT:
                    return item?.Reportname2.SecureTrim();
                case Language.EN:
                    return item?.Reportname3.SecureTrim();
                default:
                    return item?.Reportname0.SecureTrim();
            }
        }

        /// <summary>
        /// Forwards with the current language.
        /// </summary>
        public static string GetBemerkung(I18nBemerkung item)
        {
            return GetBemerkung(item, CultureInfoProvider.GetCurrent().Language);
        }

        /// <summary>
        /// Reads Bemerkung0 to Bemerkung3 by the shared index. A null record gives null for every
        /// language.
        /// </summary>
        public static string GetBemerkung(I18nBemerkung item, Language language)
        {
            switch (language)
            {
                case Language.DE:
                    return item?.Bemerkung0.SecureTrim();
                case Language.FR:
                    return item?.Bemerkung1.SecureTrim();
                case Language.IT:
                    return item?.Bemerkung2.SecureTrim();
                case Language.EN:
                    return item?.Bemerkung3.SecureTrim();
                default:
                    return item?.Bemerkung0.SecureTrim();
            }
        }

        /// <summary>
        /// The method is spelled BuchungsText, while the record type and its fields use
        /// Buchungstext.
        /// </summary>
        public static string GetBuchungsText(I18nBuchungstext item)
        {
            return GetBuchungsText(item, CultureInfoProvider.GetCurrent().Language);
        }

        /// <summary>
        /// Language.FR reads Buchungstext1, and unlisted values read Buchungstext0.
        /// </summary>
        public static string GetBuchungsText(I18nBuchungstext item, Language language)
        {
            switch (language)
            {
                case Language.DE:
                    return item?.Buchungstext0.SecureTrim();
                case Language.FR:
                    return item?.Buchungstext1.SecureTrim();
                case Language.IT:
                    return item?.Buchungstext2.SecureTrim();
                case Language.EN:
                    return item?.Buchungstext3.SecureTrim();
                default:
                    return item?.Buchungstext0.SecureTrim();
            }
        }

        /// <summary>
        /// Forwards with the current language.
        /// </summary>
        public static string GetKommentar(I18nKommentar item)
        {
            return GetKommentar(item, CultureInfoProvider.GetCurrent().Language);
        }

        /// <summary>
        /// Reads Kommentar0 to Kommentar3, which SetKommentar fills by the same index.
        /// </summary>
        public static string GetKommentar(I18nKommentar item, Language language)
        {
            switch (language)
            {
                case Language.DE:
                    return item?.Kommentar0.SecureTrim();
                case Language.FR:
                    return item?.Kommentar1.SecureTrim();
                case Language.IT:
                    return item?.Kommentar2.SecureTrim();
                case Language.EN:
                    return item?.Kommentar3.SecureTrim();
                default:
                    return item?.Kommentar0.SecureTrim();
            }
        }

        /// <summary>
        /// Forwards with the current language. Overload resolution by record type picks between
        /// this and the lower-case variant.
        /// </summary>
        public static string GetBezeichnung(I18nBezeichnung item)
        {
            return GetBezeichnung(item, CultureInfoProvider.GetCurrent().Language);
        }

        /// <summary>
        /// Example: Language.EN reads item.Bezeichnung3.
        /// </summary>
        public static string GetBezeichnung(I18nBezeichnung item, Language language)
        {
            switch (language)
            {
                case Language.DE:
                    return item?.Bezeichnung0.SecureTrim();
                case Language.FR:
                    return item?.Bezeichnung1.SecureTrim();
                case Language.IT:
                    return item?.Bezeichnung2.SecureTrim();
                case Language.EN:
                    return item?.Bezeichnung3.SecureTrim();
                default:
                    return item?.Bezeichnung0.SecureTrim();
            }
        }
        /// <summary>
        /// Same name as the method above, but for records whose slots are spelled bezeichnung0 to
        /// bezeichnung3 in lower case.
        /// </summary>
        public static string GetBezeichnung(I18nBezeichnungLowerCase item)
        {
            return GetBezeichnung(item, CultureInfoProvider.GetCurrent().Language);
        }

        /// <summary>
        /// Lower-case counterpart of the method above, with the same index mapping and the same
        /// fallback to slot 0.
        /// </summary>
        public static string GetBezeichnung(I18nBezeichnungLowerCase item, Language language)
        {
            switch (language)
            {
                case Language.DE:
                    return item?.bezeichnung0.SecureTrim();
                case Language.FR:
                    return item?.bezeichnung1.SecureTrim();
                case Language.IT:
                    return item?.bezeichnung2.SecureTrim();
                case Language.EN:
                    return item?.bezeichnung3.SecureTrim();
                default:
                    return item?.bezeichnung0.SecureTrim();
            }
        }

        /// <summary>
        /// The getter is spelled Kuerzel, while the record type, its fields and the setter
        /// SetKürzel use the umlaut.
        /// </summary>
        public static string GetKuerzel(I18nKürzel item)
        {
            return GetKuerzel(item, CultureInfoProvider.GetCurrent().Language);
        }
        /// <summary>
        /// Unlike the other getters, an unlisted language throws here instead of falling back to
        /// Kürzel0. Because the switch runs before the ?. check, it throws even for a null record.
        /// </summary>
        public static string GetKuerzel(I18nKürzel ll, Language language)
        {
            switch (language)
            {
                case Language.DE:
                    return ll?.Kürzel0.SecureTrim();
                case Language.FR:
                    return ll?.Kürzel1.SecureTrim();
                case Language.IT:
                    return ll?.Kürzel2.SecureTrim();
                case Language.EN:
                    return ll?.Kürzel3.SecureTrim();
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
        /// <summary>
        /// Forwards with the current language.
        /// </summary>
        public static string GetNoneReason(I18nNoneReason item)
        {
            return GetNoneReason(item, CultureInfoProvider.GetCurrent().Language);
        }

        /// <summary>
        /// Reads NoneReason0 to NoneReason3. Unlisted languages read NoneReason0.
        /// </summary>
        public static string GetNoneReason(I18nNoneReason item, Language language)
        {
            switch (language)
            {
                case Language.DE:
                    return item?.NoneReason0.SecureTrim();
                case Language.FR:
                    return item?.NoneReason1.SecureTrim();
                case Language.IT:
                    return item?.NoneReason2.SecureTrim();
                case Language.EN:
                    return item?.NoneReason3.SecureTrim();
                default:
                    return item?.NoneReason0.SecureTrim();
            }
        }

        /// <summary>
        /// Forwards with the current language.
        /// </summary>
        public static string GetGehaltNebenleistungen(I18nGehaltNebenleistungen item)
        {
            return GetGehaltNebenleistungen(item, CultureInfoProvider.GetCurrent().Language);
        }

        /// <summary>
        /// Language.IT reads GehaltNebenleistungen2. A null record gives null.
        /// </summary>
        public static string GetGehaltNebenleistungen(I18nGehaltNebenleistungen item, Language language)
        {
            switch (language)
            {
                case Language.DE:
                    return item?.GehaltNebenleistungen0.SecureTrim();
                case Language.FR:
                    return item?.GehaltNebenleistungen1.SecureTrim();
                case Language.IT:
                    return item?.GehaltNebenleistungen2.SecureTrim();
                case Language.EN:
                    return item?.GehaltNebenleistungen3.SecureTrim();
                default:
                    return item?.GehaltNebenleistungen0.SecureTrim();
            }
        }

        /// <summary>
        /// Forwards with the current language.
        /// </summary>
        public static string GetMemo(I18nMemo item)
        {
            return GetMemo(item, CultureInfoProvider.GetCurrent().Language);
        }

        /// <summary>
        /// The slots are lower-case memo0 to memo3, with the same index per language as the other
        /// records.
        /// </summary>
        public static string GetMemo(I18nMemo item, Language language)
        {
            switch (language)
            {
                case Language.DE:
                    return item?.memo0.SecureTrim();
                case Language.FR:
                    return item?.memo1.SecureTrim();
                case Language.IT:
                    return item?.memo2.SecureTrim();
                case Language.EN:
                    return item?.memo3.SecureTrim();
                default:
                    return item?.memo0.SecureTrim();
            }
        }

        /// <summary>
        /// Forwards with the current language.
        /// </summary>
        public static string GetMemoIntern(I18nMemoIntern item)
        {
            return GetMemoIntern(item, CultureInfoProvider.GetCurrent().Language);
        }

        /// <summary>
        /// Reads memoIntern0 to memoIntern3, which are separate from the memo slots of I18nMemo.
        /// </summary>
        public static string GetMemoIntern(I18nMemoIntern item, Language language)
        {
            switch (language)
            {
                case Language.DE:
                    return item?.memoIntern0.SecureTrim();
                case Language.FR:
                    return item?.memoIntern1.SecureTrim();
                case Language.IT:
                    return item?.memoIntern2.SecureTrim();
                case Language.EN:
                    return item?.memoIntern3.SecureTrim();
                default:
                    return item?.memoIntern0.SecureTrim();
            }
        }


        /// <summary>
        /// Writes to the slot of the current language, so the target field depends on the language
        /// active at call time.
        /// </summary>
        public static void SetDescription(I18nDescription item, string bez)
        {
            SetDescription(item, bez, CultureInfoProvider.GetCurrent().Language);
        }
        /// <summary>
        /// Only the chosen slot changes. Writing with Language.FR sets Description1 and leaves
        /// Description0, 2 and 3 as they were.
        /// </summary>
        public static void SetDescription(I18nDescription item, string bez, Language language)
        {
            switch (language)
            {
                case Language.DE:
                    item.Description0 = bez.SecureTrim();
                    break;
                case Language.FR:
                    item.Description1 = bez.SecureTrim();
                    break;
                case Language.IT:
                    item.Description2 = bez.SecureTrim();
                    break;
                case Language.EN:
                    item.Description3 = bez.SecureTrim();
                    break;
                default:
                    // Nothing is assigned before this throw, so the record stays unchanged. An
                    // unlisted language throws even for a null record, because the switch is
                    // evaluated before any field access.
                    throw new ArgumentOutOfRangeException();
            }
        }
        /// <summary>
        /// Forwards with the current language.
        /// </summary>
        public static void SetProfiling(I18nProfiling item, string bez)
        {
            SetProfiling(item, bez, CultureInfoProvider.GetCurrent().Language);
        }
        /// <summary>
        /// A null item fails only when a matched case assigns its field.
        /// </summary>
        public static void SetProfiling(I18nProfiling item, string bez, Language language)
        {
            switch (language)
            {
                case Language.DE:
                    item.Profiling0 = bez.SecureTrim();
                    break;
                case Language.FR:
                    item.Profiling1 = bez.SecureTrim();
                    break;
                case Language.IT:
                    item.Profiling2 = bez.SecureTrim();
                    break;
                case Language.EN:
                    item.Profiling3 = bez.SecureTrim();
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Forwards with the current language.
        /// </summary>
        public static void SetBezeichnung(I18nBezeichnung item, string bez)
        {
            SetBezeichnung(item, bez, CultureInfoProvider.GetCurrent().Language);
        }
        /// <summary>
        /// Writing "x" with Language.DE sets Bezeichnung0, which GetBezeichnung(item, Language.DE)
        /// then reads back through SecureTrim.
        /// </summary>
        public static void SetBezeichnung(I18nBezeichnung item, string bez, Language language)
        {
            switch (language)
            {
                case Language.DE:
                    item.Bezeichnung0 = bez.SecureTrim();
                    break;
                case Language.FR:
                    item.Bezeichnung1 = bez.SecureTrim();
                    break;
                case Language.IT:
                    item.Bezeichnung2 = bez.SecureTrim();
                    break;
                case Language.EN:
                    item.Bezeichnung3 = bez.SecureTrim();
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Forwards with the current language. Picked over the upper-case variant by the record's
        /// type.
        /// </summary>
        public static void SetBezeichnung(I18nBezeichnungLowerCase item, string bez)
        {
            SetBezeichnung(item, bez, CultureInfoProvider.GetCurrent().Language);
        }
        /// <summary>
        /// Assigns the lower-case fields bezeichnung0 to bezeichnung3.
        /// </summary>
        public static void SetBezeichnung(I18nBezeichnungLowerCase item, string bez, Language language)
        {
            switch (language)
            {
                case Language.DE:
                    item.bezeichnung0 = bez.SecureTrim();
                    break;
                case Language.FR:
                    item.bezeichnung1 = bez.SecureTrim();
                    break;
                case Language.IT:
                    item.bezeichnung2 = bez.SecureTrim();
                    break;
                case Language.EN:
                    item.bezeichnung3 = bez.SecureTrim();
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Setter spelled with the umlaut, unlike the getter GetKuerzel.
        /// </summary>
        public static void SetKürzel(I18nKürzel item, string bez)
        {
            SetKürzel(item, bez, CultureInfoProvider.GetCurrent().Language);
        }
        /// <summary>
        /// Writes Kürzel0 to Kürzel3 by the shared index. An unlisted language throws here as it
        /// does in GetKuerzel, so this pair rejects the same values.
        /// </summary>
        public static void SetKürzel(I18nKürzel item, string bez, Language language)
        {
            switch (language)
            {
                case Language.DE:
                    item.Kürzel0 = bez.SecureTrim();
                    break;
                case Language.FR:
                    item.Kürzel1 = bez.SecureTrim();
                    break;
                case Language.IT:
                    item.Kürzel2 = bez.SecureTrim();
                    break;
                case Language.EN:
                    item.Kürzel3 = bez.SecureTrim();
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
        /// <summary>
        /// Forwards with the current language.
        /// </summary>
        public static void SetKommentar(I18nKommentar item, string bez)
        {
            SetKommentar(item, bez, CultureInfoProvider.GetCurrent().Language);
        }
        /// <summary>
        /// Language.IT assigns Kommentar2, and the other slots are untouched.
        /// </summary>
        public static void SetKommentar(I18nKommentar item, string bez, Language language)
        {
            switch (language)
            {
                case Language.DE:
                    item.Kommentar0 = bez.SecureTrim();
                    break;
                case Language.FR:
                    item.Kommentar1 = bez.SecureTrim();
                    break;
                case Language.IT:
                    item.Kommentar2 = bez.SecureTrim();
                    break;
                case Language.EN:
                    item.Kommentar3 = bez.SecureTrim();
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
        /// <summary>
        /// Forwards with the current language.
        /// </summary>
        public static void SetBuchungsText(I18nBuchungstext item, string bez)
        {
            SetBuchungsText(item, bez, CultureInfoProvider.GetCurrent().Language);
        }
        /// <summary>
        /// Writes the Buchungstext slots, which GetBuchungsText reads by the same index.
        /// </summary>
        public static void SetBuchungsText(I18nBuchungstext item, string bez, Language language)
        {
            switch (language)
            {
                case Language.DE:
                    item.Buchungstext0 = bez.SecureTrim();
                    break;
                case Language.FR:
                    item.Buchungstext1 = bez.SecureTrim();
                    break;
                case Language.IT:
                    item.Buchungstext2 = bez.SecureTrim();
                    break;
                case Language.EN:
                    item.Buchungstext3 = bez.SecureTrim();
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
        /// <summary>
        /// Forwards with the current language.
        /// </summary>
        public static void SetBemerkung(I18nBemerkung item, string bez)
        {
            SetBemerkung(item, bez, CultureInfoProvider.GetCurrent().Language);
        }
        /// <summary>
        /// Language.EN assigns Bemerkung3.
        /// </summary>
        public static void SetBemerkung(I18nBemerkung item, string bez, Language language)
        {
            switch (language)
            {
                case Language.DE:
                    item.Bemerkung0 = bez.SecureTrim();
                    break;
                case Language.FR:
                    item.Bemerkung1 = bez.SecureTrim();
                    break;
                case Language.IT:
                    item.Bemerkung2 = bez.SecureTrim();
                    break;
                case Language.EN:
                    item.Bemerkung3 = bez.SecureTrim();
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
        /// <summary>
        /// Forwards with the current language.
        /// </summary>
        public static void SetReportname(I18nReportname item, string bez)
        {
            SetReportname(item, bez, CultureInfoProvider.GetCurrent().Language);
        }
        /// <summary>
        /// Writes Reportname0 to Reportname3. The value passes through SecureTrim before storage,
        /// so GetReportname applies SecureTrim to an already processed value.
        /// </summary>
        public static void SetReportname(I18nReportname item, string bez, Language language)
        {
            switch (language)
            {
                case Language.DE:
                    item.Reportname0 = bez.SecureTrim();
                    break;
                case Language.FR:
                    item.Reportname1 = bez.SecureTrim();
                    break;
                case Language.IT:
                    item.Reportname2 = bez.SecureTrim();
                    break;
                case Language.EN:
                    item.Reportname3 = bez.SecureTrim();
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
        /// <summary>
        /// Forwards with the current language.
        /// </summary>
        public static void SetComment(I18nComment item, string bez)
        {
            SetComment(item, bez, CultureInfoProvider.GetCurrent().Language);
        }
        /// <summary>
        /// A write with an unlisted language throws, whereas GetComment quietly reads Comment0 for
        /// it.
        /// </summary>
        public static void SetComment(I18nComment item, string bez, Language language)
        {
            switch (language)
            {
                case Language.DE:
                    item.Comment0 = bez.SecureTrim();
                    break;
                case Language.FR:
                    item.Comment1 = bez.SecureTrim();
                    break;
                case Language.IT:
                    item.Comment2 = bez.SecureTrim();
                    break;
                case Language.EN:
                    item.Comment3 = bez.SecureTrim();
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
        /// <summary>
        /// Forwards with the current language.
        /// </summary>
        public static void SetNotizen(I18nNotizen item, string bez)
        {
            SetNotizen(item, bez, CultureInfoProvider.GetCurrent().Language);
        }
        /// <summary>
        /// Language.FR assigns Notizen1.
        /// </summary>
        public static void SetNotizen(I18nNotizen item, string bez, Language language)
        {
            switch (language)
            {
                case Language.DE:
                    item.Notizen0 = bez.SecureTrim();
                    break;
                case Language.FR:
                    item.Notizen1 = bez.SecureTrim();
                    break;
                case Language.IT:
                    item.Notizen2 = bez.SecureTrim();
                    break;
                case Language.EN:
                    item.Notizen3 = bez.SecureTrim();
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
        /// <summary>
        /// Forwards with the current language.
        /// </summary>
        public static void SetTyp(I18nTyp item, string bez)
        {
            SetTyp(item, bez, CultureInfoProvider.GetCurrent().Language);
        }
        /// <summary>
        /// Writes Typ0 to Typ3, so a round trip works only if the same language is used for
        /// reading.
        /// </summary>
        public static void SetTyp(I18nTyp item, string bez, Language language)
        {
            switch (language)
            {
                case Language.DE:
                    item.Typ0 = bez.SecureTrim();
                    break;
                case Language.FR:
                    item.Typ1 = bez.SecureTrim();
                    break;
                case Language.IT:
                    item.Typ2 = bez.SecureTrim();
                    break;
                case Language.EN:
                    item.Typ3 = bez.SecureTrim();
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
        /// <summary>
        /// Forwards with the current language.
        /// </summary>
        public static void SetNoneReason(I18nNoneReason item, string bez)
        {
            SetNoneReason(item, bez, CultureInfoProvider.GetCurrent().Language);
        }
        /// <summary>
        /// Writes NoneReason0 to NoneReason3 by the shared index.
        /// </summary>
        public static void SetNoneReason(I18nNoneReason item, string bez, Language language)
        {
            switch (language)
            {
                case Language.DE:
                    item.NoneReason0 = bez.SecureTrim();
                    break;
                case Language.FR:
                    item.NoneReason1 = bez.SecureTrim();
                    break;
                case Language.IT:
                    item.NoneReason2 = bez.SecureTrim();
                    break;
                case Language.EN:
                    item.NoneReason3 = bez.SecureTrim();
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Forwards with the current language.
        /// </summary>
        public static void SetGehaltNebenleistungen(I18nGehaltNebenleistungen item, string bez)
        {
            SetGehaltNebenleistungen(item, bez, CultureInfoProvider.GetCurrent().Language);
        }

        /// <summary>
        /// Language.DE assigns GehaltNebenleistungen0.
        /// </summary>
        public static void SetGehaltNebenleistungen(I18nGehaltNebenleistungen item, string bez, Language language)
        {
            switch (language)
            {
                case Language.DE:
                    item.GehaltNebenleistungen0 = bez.SecureTrim();
                    break;
                case Language.FR:
                    item.GehaltNebenleistungen1 = bez.SecureTrim();
                    break;
                case Language.IT:
                    item.GehaltNebenleistungen2 = bez.SecureTrim();
                    break;
                case Language.EN:
                    item.GehaltNebenleistungen3 = bez.SecureTrim();
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Declared before its forwarding overload; declaration order does not matter for
        /// resolution. Writes memo0 to memo3.
        /// </summary>
        public static void SetMemo(I18nMemo item,string bez, Language language)
        {
            switch (language)
            {
                case Language.DE:
                    item.memo0 = bez.SecureTrim();
                    break;
                case Language.FR:
                    item.memo1 = bez.SecureTrim();
                    break;
                case Language.IT:
                    item.memo2 = bez.SecureTrim();
                    break;
                case Language.EN:
                    item.memo3 = bez.SecureTrim();
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Forwards with the current language to the explicit overload above.
        /// </summary>
        public static void SetMemo(I18nMemo item, string bez)
        {
            SetMemo(item, bez, CultureInfoProvider.GetCurrent().Language);
        }

        /// <summary>
        /// Writes memoIntern0 to memoIntern3 and throws for an unlisted language before touching
        /// the record.
        /// </summary>
        public static void SetMemoIntern(I18nMemoIntern item, string bez, Language language)
        {
            switch (language)
            {
                case Language.DE:
                    item.memoIntern0 = bez.SecureTrim();
                    break;
                case Language.FR:
                    item.memoIntern1 = bez.SecureTrim();
                    break;
                case Language.IT:
                    item.memoIntern2 = bez.SecureTrim();
                    break;
                case Language.EN:
                    item.memoIntern3 = bez.SecureTrim();
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Forwards with the current language.
        /// </summary>
        public static void SetMemoIntern(I18nMemoIntern item, string bez)
        {
            SetMemoIntern(item, bez, CultureInfoProvider.GetCurrent().Language);
        }
        
    }
}
