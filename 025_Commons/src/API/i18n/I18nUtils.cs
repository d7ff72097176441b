/*
 * Reads and writes one language slot of a multilingual record. Each I18n interface exposes a field
 * family numbered 0 to 3, where 0 is German, 1 French, 2 Italian and 3 English. Every field comes
 * with a getter pair and a setter pair: the short overload takes the language from
 * CultureInfoProvider.GetCurrent() and passes it to the explicit overload, which switches on that
 * language. Getters pass the slot through SecureTrim and read German for any other language,
 * except the Kürzel getter, which throws. Setters trim the same way and throw
 * ArgumentOutOfRangeException for any language outside the four.
 */
using System;
using Commons.API.Model;

namespace Commons.API.i18n {
    /// <summary>
    /// Holds no state of its own; every member is static and acts only on the record passed in.
    /// </summary>
    public static class I18nUtils {
        #region getter

        /// <summary>
        /// Reads the language at call time, so the result follows the current culture at that
        /// moment, not the culture when the record was loaded.
        /// </summary>
        public static string GetDescription(this I18nDescription item) {
            return GetDescription(item, CultureInfoProvider.GetCurrent().Language);
        }

        /// <summary>
        /// DE reads Description0, FR Description1, IT Description2 and EN Description3. A null item
        /// short-circuits the whole ?. chain and yields null without calling SecureTrim.
        /// </summary>
        public static string GetDescription(this I18nDescription item, Language language) {
            switch (language) {
            case Language.DE:
                return item?.Description0.SecureTrim();
            case Language.FR:
                return item?.Description1.SecureTrim();
            case Language.IT:
                return item?.Description2.SecureTrim();
            case Language.EN:
                return item?.Description3.SecureTrim();
            // Any other Language value reads the German slot instead of failing, so an unexpected
            // language still shows text.
            default:
                return item?.Description0.SecureTrim();
            }
        }

        /// <summary>
        /// Short form for callers without an explicit language; it delegates with the current one.
        /// </summary>
        public static string GetProfiling(this I18nProfiling item)
        {
            return GetProfiling(item, CultureInfoProvider.GetCurrent().Language);
        }

        /// <summary>
        /// With Language.IT this returns Profiling2 passed through SecureTrim; a null item returns
        /// null.
        /// </summary>
        public static string GetProfiling(this I18nProfiling item, Language language)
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
                // Same German fallback as the description getter; only GetKuerzel departs from
                // this pattern.
                default:
                    return item?.Profiling0.SecureTrim();
            }
        }


        /// <summary>
        /// Current-language shortcut for the Typ slots.
        /// </summary>
        public static string GetTyp(I18nTyp item) {
            return GetTyp(item, CultureInfoProvider.GetCurrent().Language);
        }

        /// <summary>
        /// Typ0 to Typ3 use the same language order that SetTyp writes, so a value stored under FR
        /// is read back under FR.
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
        /// Delegates with the current language; the explicit overload chooses the slot.
        /// </summary>
        public static string GetNotizen(I18nNotizen item) {
            return GetNotizen(item, CultureInfoProvider.GetCurrent().Language);
        }

        /// <summary>
        /// Returns Notizen1 for FR. Notizen0 serves both DE and any unlisted language, so the
        /// German notes are also the default text.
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
        /// Current-language form of the comment lookup.
        /// </summary>
        public static string GetComment(I18nComment item)
        {
            return GetComment(item, CultureInfoProvider.GetCurrent().Language);
        }

        /// <summary>
        /// Only the language value decides the slot. With EN the record's Comment3 is returned even
        /// if that slot is empty or null; it never falls back to German in that case.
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
        /// Uses the current language to pick the report name.
        /// </summary>
        public static string GetReportname(I18nReportname item) {
            return GetReportname(item, CultureInfoProvider.GetCurrent().Language);
        }

        /// <summary>
        /// For Language.EN this reads Reportname3; a null record yields null for every language,
        /// including the default branch.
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
        /// Current-language shortcut for Bemerkung.
        /// </summary>
        public static string GetBemerkung(this I18nBemerkung item) 
        {
            return GetBemerkung(item, CultureInfoProvider.GetCurrent().Language);
        }

        /// <summary>
        /// Bemerkung0 to Bemerkung3 follow the 0 = DE to 3 = EN order; unlisted languages read
        /// Bemerkung0.
        /// </summary>
        public static string GetBemerkung(this I18nBemerkung item, Language language)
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
        /// Current-language shortcut for the booking text.
        /// </summary>
        public static string GetBuchungsText(I18nBuchungstext item) {
            return GetBuchungsText(item, CultureInfoProvider.GetCurrent().Language);
        }

        /// <summary>
        /// FR reads Buchungstext1. As in the other getters, the result is whatever SecureTrim
        /// returns for that single slot.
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
        /// Delegates with the current language.
        /// </summary>
        public static string GetKommentar(I18nKommentar item) {
            return GetKommentar(item, CultureInfoProvider.GetCurrent().Language);
        }

        /// <summary>
        /// IT reads Kommentar2; the German Kommentar0 covers DE and the default.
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
        /// Current-language form of the name lookup, including the deleted marker.
        /// </summary>
        public static string GetBezeichnung(I18nBezeichnung item)
        {
            return GetBezeichnung(item, CultureInfoProvider.GetCurrent().Language);
        }

        /// <summary>
        /// Checks for soft deletion first, then picks the slot. Both switches below use the same
        /// language-to-slot mapping and the same German default.
        /// </summary>
        public static string GetBezeichnung(I18nBezeichnung item, Language language)
        {
            // The type test is false for a null item or for a type that does not implement
            // ISoftDeleteable, so those take the plain switch. Only a record whose Deleted is true
            // gets a marker.
            if (item is ISoftDeleteable sd && sd.Deleted)
            {
                switch (language)
                {
                    case Language.DE:
                        // The marker is in the requested language: a deleted record read with FR
                        // gets " (supprimé)" after Bezeichnung1. If the slot text is null, string
                        // concatenation leaves only the marker.
                        return item?.Bezeichnung0.SecureTrim() + " (gelöscht)";
                    case Language.FR:
                        return item?.Bezeichnung1.SecureTrim() + " (supprimé)";
                    case Language.IT:
                        return item?.Bezeichnung2.SecureTrim() + " (cancellato)";
                    case Language.EN:
                        return item?.Bezeichnung3.SecureTrim() + " (deleted)";
                    default:
                        // Unlisted languages get the German text with the German marker.
                        return item?.Bezeichnung0.SecureTrim() + " (gelöscht)";
                }
            }
            // Reached for a null item, for a type without ISoftDeleteable, or when Deleted is
            // false; a null item gives null here.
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
        /// Overload for records that expose the lowercase bezeichnung0 to bezeichnung3 fields; the
        /// static type of the argument decides which overload is called.
        /// </summary>
        public static string GetBezeichnung(I18nBezeichnungLowerCase item)
        {
            return GetBezeichnung(item, CultureInfoProvider.GetCurrent().Language);
        }

        /// <summary>
        /// Mirrors the I18nBezeichnung getter on the lowercase fields, so any change to the deleted
        /// markers has to be made in both methods.
        /// </summary>
        public static string GetBezeichnung(I18nBezeichnungLowerCase item, Language language)
        {
            // The same soft-delete test applies; a null item skips the marker branch.
            if (item is ISoftDeleteable sd && sd.Deleted)
            {
                switch (language)
                {
                    case Language.DE:
                        return item?.bezeichnung0.SecureTrim() + " (gelöscht)";
                    case Language.FR:
                        return item?.bezeichnung1.SecureTrim() + " (supprimé)";
                    case Language.IT:
                        return item?.bezeichnung2.SecureTrim() + " (cancellato)";
                    case Language.EN:
                        return item?.bezeichnung3.SecureTrim() + " (deleted)";
                    default:
                        return item?.bezeichnung0.SecureTrim() + " (gelöscht)";
                }
            }
            // A record that is not deleted gets its slot text with no suffix.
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
        /// Delegates with the current language, so an unsupported current language throws here too.
        /// </summary>
        public static string GetKuerzel(I18nKürzel item) {
            return GetKuerzel(item, CultureInfoProvider.GetCurrent().Language);
        }

        /// <summary>
        /// Unlike the other getters there is no German default. Any language besides the four
        /// throws ArgumentOutOfRangeException, even when ll is null, because the switch runs before
        /// ll is used.
        /// </summary>
        public static string GetKuerzel(I18nKürzel ll, Language language) {
            switch (language) {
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
        /// Current-language shortcut for the NoneReason text.
        /// </summary>
        public static string GetNoneReason(I18nNoneReason item) {
            return GetNoneReason(item, CultureInfoProvider.GetCurrent().Language);
        }

        /// <summary>
        /// EN reads NoneReason3; a null record yields null in every branch.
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
        /// Uses the current language.
        /// </summary>
        public static string GetGehaltNebenleistungen(this I18nGehaltNebenleistungen item) {
            return GetGehaltNebenleistungen(item, CultureInfoProvider.GetCurrent().Language);
        }

        /// <summary>
        /// For example, IT reads GehaltNebenleistungen2 and returns it through SecureTrim; unlisted
        /// languages read GehaltNebenleistungen0.
        /// </summary>
        public static string GetGehaltNebenleistungen(this I18nGehaltNebenleistungen item, Language language)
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
        /// Current-language shortcut for the memo.
        /// </summary>
        public static string GetMemo(I18nMemo item) {
            return GetMemo(item, CultureInfoProvider.GetCurrent().Language);
        }

        /// <summary>
        /// Reads the lowercase memo0 to memo3 fields; the German memo0 is also the default.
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
        /// Current-language shortcut for the internal memo.
        /// </summary>
        public static string GetMemoIntern(I18nMemoIntern item) {
            return GetMemoIntern(item, CultureInfoProvider.GetCurrent().Language);
        }

        /// <summary>
        /// Same mapping on memoIntern0 to memoIntern3. These fields are separate from the memo
        /// fields that GetMemo reads.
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

        #endregion getter

        #region setter

        /// <summary>
        /// Writes only the current-language slot; the other three translations keep their values.
        /// </summary>
        public static void SetDescription(I18nDescription item, string bez) {
            SetDescription(item, bez, CultureInfoProvider.GetCurrent().Language);
        }

        /// <summary>
        /// bez is passed through SecureTrim before it is stored. For a listed language, a null item
        /// fails with NullReferenceException at the assignment. An unlisted language throws
        /// ArgumentOutOfRangeException before item is used.
        /// </summary>
        public static void SetDescription(I18nDescription item, string bez, Language language) {
            switch (language) {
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
            // Throws instead of writing the German slot, the opposite of the getter's fallback, so
            // an unknown language never overwrites the German text.
            default:
                throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Current-language write of the Profiling text.
        /// </summary>
        public static void SetProfiling(I18nProfiling item, string bez)
        {
            SetProfiling(item, bez, CultureInfoProvider.GetCurrent().Language);
        }


        /// <summary>
        /// For example, Language.FR sets Profiling1 and leaves Profiling0, Profiling2 and
        /// Profiling3 unchanged.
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
        /// Current-language write; the other slots keep their values.
        /// </summary>
        public static void SetBezeichnung(I18nBezeichnung item, string bez) {
            SetBezeichnung(item, bez, CultureInfoProvider.GetCurrent().Language);
        }

        /// <summary>
        /// Stores only the text, with no deleted marker involved. A string read from GetBezeichnung
        /// for a deleted record would keep its marker as part of the stored name if it were passed
        /// back here.
        /// </summary>
        public static void SetBezeichnung(I18nBezeichnung item, string bez, Language language) {
            switch (language) {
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
        /// Current-language write for the lowercase variant.
        /// </summary>
        public static void SetBezeichnung(I18nBezeichnungLowerCase item, string bez) {
            SetBezeichnung(item, bez, CultureInfoProvider.GetCurrent().Language);
        }

        /// <summary>
        /// Writes bezeichnung0 to bezeichnung3, with the same slot order and the same exception as
        /// the I18nBezeichnung setter.
        /// </summary>
        public static void SetBezeichnung(I18nBezeichnungLowerCase item, string bez, Language language) {
            switch (language) {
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
        /// Current-language write. It throws when the current language is unlisted, which matches
        /// GetKuerzel.
        /// </summary>
        public static void SetKürzel(I18nKürzel item, string bez) {
            SetKürzel(item, bez, CultureInfoProvider.GetCurrent().Language);
        }

        /// <summary>
        /// Kürzel throws for unlisted languages on both read and write, so this field has no German
        /// fallback in either direction.
        /// </summary>
        public static void SetKürzel(I18nKürzel item, string bez, Language language) {
            switch (language) {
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
        /// Current-language write of Kommentar.
        /// </summary>
        public static void SetKommentar(I18nKommentar item, string bez) {
            SetKommentar(item, bez, CultureInfoProvider.GetCurrent().Language);
        }

        /// <summary>
        /// EN writes Kommentar3; each of the four languages touches exactly one field.
        /// </summary>
        public static void SetKommentar(I18nKommentar item, string bez, Language language) {
            switch (language) {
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
        /// Current-language write of the booking text.
        /// </summary>
        public static void SetBuchungsText(I18nBuchungstext item, string bez) {
            SetBuchungsText(item, bez, CultureInfoProvider.GetCurrent().Language);
        }

        /// <summary>
        /// Only one slot is assigned per call, so a null item throws before any slot changes.
        /// </summary>
        public static void SetBuchungsText(I18nBuchungstext item, string bez, Language language) {
            switch (language) {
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
        /// Current-language write of Bemerkung.
        /// </summary>
        public static void SetBemerkung(I18nBemerkung item, string bez) {
            SetBemerkung(item, bez, CultureInfoProvider.GetCurrent().Language);
        }

        /// <summary>
        /// IT stores into Bemerkung2, which GetBemerkung reads back with Language.IT.
        /// </summary>
        public static void SetBemerkung(I18nBemerkung item, string bez, Language language) {
            switch (language) {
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
        /// Current-language write of the report name.
        /// </summary>
        public static void SetReportname(I18nReportname item, string bez)
        {
            SetReportname(item, bez, CultureInfoProvider.GetCurrent().Language);
        }

        /// <summary>
        /// DE writes Reportname0. Unlisted languages throw, although GetReportname would read
        /// Reportname0 for them.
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
        /// Current-language write of the comment.
        /// </summary>
        public static void SetComment(I18nComment item, string bez)
        {
            SetComment(item, bez, CultureInfoProvider.GetCurrent().Language);
        }

        /// <summary>
        /// Sets exactly one of Comment0 to Comment3 after SecureTrim.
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
        /// Current-language write of the notes.
        /// </summary>
        public static void SetNotizen(I18nNotizen item, string bez)
        {
            SetNotizen(item, bez, CultureInfoProvider.GetCurrent().Language);
        }

        /// <summary>
        /// FR writes Notizen1; the other note slots are left as they were.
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
        /// Current-language write of Typ.
        /// </summary>
        public static void SetTyp(I18nTyp item, string bez)
        {
            SetTyp(item, bez, CultureInfoProvider.GetCurrent().Language);
        }

        /// <summary>
        /// Uses the same slot order that GetTyp reads, so values round-trip per language.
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
        /// Current-language write of NoneReason.
        /// </summary>
        public static void SetNoneReason(I18nNoneReason item, string bez) {
            SetNoneReason(item, bez, CultureInfoProvider.GetCurrent().Language);
        }

        /// <summary>
        /// EN stores into NoneReason3; unlisted languages throw ArgumentOutOfRangeException.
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
        /// Current-language write of GehaltNebenleistungen.
        /// </summary>
        public static void SetGehaltNebenleistungen(I18nGehaltNebenleistungen item, string bez) {
            SetGehaltNebenleistungen(item, bez, CultureInfoProvider.GetCurrent().Language);
        }

        /// <summary>
        /// Sets one of GehaltNebenleistungen0 to GehaltNebenleistungen3 after SecureTrim.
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
        /// Writes the lowercase memo0 to memo3. It is declared before its shortcut, which does not
        /// affect overload resolution.
        /// </summary>
        public static void SetMemo(I18nMemo item, string bez, Language language) {
            switch (language) {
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
        /// Delegates with the current language.
        /// </summary>
        public static void SetMemo(I18nMemo item, string bez) {
            SetMemo(item, bez, CultureInfoProvider.GetCurrent().Language);
        }

        /// <summary>
        /// Writes memoIntern0 to memoIntern3 and leaves the memo fields untouched.
        /// </summary>
        public static void SetMemoIntern(I18nMemoIntern item, string bez, Language language) {
            switch (language) {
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
        /// Current-language write of the internal memo.
        /// </summary>
        public static void SetMemoIntern(I18nMemoIntern item, string bez) {
            SetMemoIntern(item, bez, CultureInfoProvider.GetCurrent().Language);
        }

        #endregion setter
    }
}
