/*
 * Localizes groups of parallel columns in a view, where each group holds one column per language
 * in German, French, Italian and English order. Each UseI18n method looks up its four columns by
 * field name through Search, which also sets each found column's fixed caption. Decorate then
 * shows only the column that matches the culture's language, and hides the others both from the
 * view and from its customization form. View-specific work goes through the abstract hooks that
 * the grid and tree-list subclasses implement. Every public method returns the decorator, so
 * several groups can be chained after construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using NLog;
using LogManager = NLog.LogManager;

namespace CommonsUI.Decorators
{
    public abstract class I18nViewDecoratorBase<T, TC>
    {
        private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();
        private readonly T _view;
        private readonly ISupportedIndexedCulture _ci;
        /// <summary>
        /// Filled once at construction with the columns that were visible at that moment.
        /// </summary>
        private readonly List<TC> _visibleColumns = new List<TC>();

        protected abstract System.Collections.Generic.List<TC> GetColumns(T view);
        protected abstract bool IsVisible(TC column);
        protected abstract TC ColumnByFieldName(T view, string fieldName);
        protected abstract string GetName(T view);
        protected abstract void SetCaption(TC column, string caption);
        protected abstract void BeginUpdate(T view);
        protected abstract void EndUpdate(T view);
        protected abstract void SetVisible(TC column, bool visible);
        protected abstract void ShowInCustomizationMenu(TC column, bool show);

        protected I18nViewDecoratorBase(T view, ISupportedIndexedCulture ci)
        {
            _view = view;
            _ci = ci;
            // Calls the abstract GetColumns and IsVisible overrides while the derived object is
            // still being constructed.
            Initialize();
        }

        private void Initialize()
        {
            _visibleColumns.AddRange(GetColumns(_view).Where(IsVisible).ToList());
        }

        public I18nViewDecoratorBase<T, TC> UseI18nBemerkung()
        {
            // All four Search calls run before Decorate starts, so captions are set outside the
            // BeginUpdate/EndUpdate bracket. Arguments follow the fixed de, fr, it, en order, here
            // the field suffixes 0 to 3.
            Decorate(
                _ci,
                Search("Bemerkung0", "Bemerkung"),
                Search("Bemerkung1", "Remarque"),
                Search("Bemerkung2", "Commento"),
                Search("Bemerkung3", "Comment"));
            return this;
        }

        /// <summary>
        /// With a French culture, Bezeichnung1 is captioned and shown. Bezeichnung0, Bezeichnung2
        /// and Bezeichnung3 are captioned too, but hidden and left out of the customization form.
        /// </summary>
        public I18nViewDecoratorBase<T, TC> UseI18nBezeichnung()
        {
            Decorate(
                _ci,
                Search("Bezeichnung0", "Bezeichnung"),
                Search("Bezeichnung1", "Description"),
                Search("Bezeichnung2", "Descrizione"),
                Search("Bezeichnung3", "Description"));
            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nBuchungstext()
        {
            Decorate(
                _ci,
                Search("Buchungstext0", "Buchungstext"),
                Search("Buchungstext1", "Texte comptable"),
                Search("Buchungstext2", "Testo di invio"),
                Search("Buchungstext3", "Bookingtext"));
            return this;
        }

        /// <summary>
        /// These field names start with Comment, so this targets different columns than
        /// UseI18nKommentar even though three of the captions are the same.
        /// </summary>
        public I18nViewDecoratorBase<T, TC> UseI18nComment()
        {
            Decorate(
                _ci,
                Search("Comment0", "Kommentar"),
                Search("Comment1", "Remarque"),
                Search("Comment2", "Commento"),
                Search("Comment3", "Comment"));

            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nKommentar()
        {
            Decorate(
                _ci,
                Search("Kommentar0", "Kommentar"),
                Search("Kommentar1", "Remarque"),
                Search("Kommentar2", "Commento"),
                Search("Kommentar3", "Comment"));
            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nKürzel()
        {
            Decorate(
                _ci,
                Search("Kürzel0", "Kürzel"),
                Search("Kürzel1", "Abréviation"),
                Search("Kürzel2", "Abbreviazione"),
                Search("Kürzel3", "Shortname"));

            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nNotizen()
        {
            Decorate(
                _ci,
                Search("Notizen0", "Notizen"),
                Search("Notizen1", "Notes"),
                Search("Notizen2", "Note"),
                Search("Notizen3", "Notes"));

            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nReportname()
        {
            Decorate(
                _ci,
                Search("Reportname0", "Reportname"),
                Search("Reportname1", "Nom du rapport"),
                Search("Reportname2", "Nome del rapporto"),
                Search("Reportname3", "Reportname"));
            return this;
        }

        public I18nViewDecoratorBase<T,TC> UseI18nTyp()
        {
            Decorate(
                _ci,
                Search("Typ0", "Typ"),
                Search("Typ1", "Type"),
                Search("Typ2", "Tipo"),
                Search("Typ3", "Type"));

            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nDescription()
        {
            Decorate(
                _ci,
                Search("Description0", "Beschreibung"),
                Search("Description1", "Description"),
                Search("Description2", "Descrizione"),
                Search("Description3", "Description"));

            return this;
        }
        /// <summary>
        /// Follows the same pattern as UseI18nDescription, but the columns carry the language
        /// suffixes DE, FR, IT and EN instead of 0 to 3.
        /// </summary>
        public I18nViewDecoratorBase<T, TC> UseI18nDescriptionWithLang()
        {
            Decorate(
                _ci,
                Search("DescriptionDE", "Beschreibung"),
                Search("DescriptionFR", "Description"),
                Search("DescriptionIT", "Descrizione"),
                Search("DescriptionEN", "Description"));

            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nName()
        {
            Decorate(
                _ci,
                Search("Name0", "Name"),
                Search("Name1", "Nom"),
                Search("Name2", "Nome"),
                Search("Name3", "Name"));
            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nNumBez()
        {
            Decorate(
                _ci,
                Search("NumBez0", "Numerische Bez."),
                Search("NumBez1", "Descr.numérique"),
                Search("NumBez2", "Descr. numerica"),
                Search("NumBez3", "Num.descr."));
            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nDateBez()
        {
            Decorate(
                _ci,
                Search("DatumBez0", "Datum Bez."),
                Search("DatumBez1", "Descr.date"),
                Search("DatumBez2", "Descr. data"),
                Search("DatumBez3", "Date descr."));
            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nHiddenBez()
        {
            Decorate(
                _ci,
                Search("HiddenBez0", "Versteckte Bez."),
                Search("HiddenBez1", "Descr. caché"),
                Search("HiddenBez2", "Descr. nascosto"),
                Search("HiddenBez3", "Hidden descr."));
            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nTextBez()
        {
            Decorate(
                _ci,
                Search("TextBez0", "Text Bez."),
                Search("TextBez1", "Descr. texte"),
                Search("TextBez2", "Descr. testo"),
                Search("TextBez3", "Text descr."));
            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nAbteilung()
        {
            Decorate(
                _ci,
                Search("AbteilungDE", "Abteilung"),
                Search("AbteilungFR", "Département"),
                Search("AbteilungIT", "Dipartimento"),
                Search("AbteilungEN", "Division"));
            return this;
        }

        /// <summary>
        /// The columns searched here are the LohncodeDE to LohncodeEN fields, while UseI18nLohncode
        /// targets the LohncodeVers fields.
        /// </summary>
        public I18nViewDecoratorBase<T, TC> UseI18nLohnstatus()
        {
            Decorate(
                _ci,
                Search("LohncodeDE", "Lohnstatus"),
                Search("LohncodeFR", "Statut salaire"),
                Search("LohncodeIT", "Stato salario"),
                Search("LohncodeEN", "Salary status"));
            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nLohncode()
        {
            Decorate(
                _ci,
                Search("LohncodeVersDE", "Code"),
                Search("LohncodeVersFR", "Code"),
                Search("LohncodeVersIT", "Code"),
                Search("LohncodeVersEN", "Codice"));
            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nAbzugArt()
        {
            Decorate(
                _ci,
                Search("AbzugsartDE", "Abzugsart"),
                Search("AbzugsartFR", "Type de déduction"),
                Search("AbzugsartIT", "Tipo di deduzione"),
                Search("AbzugsartEN", "Deduction type"));


            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nVersicherung()
        {
            Decorate(
                _ci,
                Search("VersicherungDE", "Versicherung"),
                Search("VersicherungFR", "Assurance"),
                Search("VersicherungIT", "Assicurazione"),
                Search("VersicherungEN", "Insurance"));
            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nBetriebsteil()
        {
            Decorate(
                _ci,
                Search("BetriebsteilDE", "PG"),
                Search("BetriebsteilFR", "GP"),
                Search("BetriebsteilIT", "GP"),
                Search("BetriebsteilEN", "PG"));


            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nBvgPkBezeichnungl()
        {
            Decorate(
                _ci,
                Search("BvgPKBezeichnungDE", "Bezeichnung"),
                Search("BvgPKBezeichnungFR", "Description"),
                Search("BvgPKBezeichnungIT", "Descrizione"),
                Search("BvgPKBezeichnungEN", "Description"));
            return this;
        }

        /// <summary>
        /// Localizes any four-column group. A field that does not exist is logged and skipped, so
        /// the other languages are still applied. A null field name reaches ToLowerInvariant
        /// whenever the exact lookup finds nothing, and that call throws.
        /// </summary>
        public I18nViewDecoratorBase<T, TC> UseCustom(string fieldDE, string fieldFR, string fieldIT, string fieldEN, string captionDE, 
            string captionFR, string captionIT, string captionEN)
        {
            Decorate(
                _ci,
                Search(fieldDE, captionDE),
                Search(fieldFR, captionFR),
                Search(fieldIT, captionIT),
                Search(fieldEN, captionEN));
            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseCustom(string fieldDE, string fieldFR, string fieldIT, string fieldEN, string resourceKey, Type resourceType)
        {
            // Each caption is the resource key resolved with Utils.Translate for one language, in
            // the same de, fr, it, en order as the fields.
            return UseCustom(fieldDE, fieldFR, fieldIT, fieldEN, Utils.Translate(resourceKey, resourceType, Language.de), Utils.Translate(resourceKey, resourceType, Language.fr), Utils.Translate(resourceKey, resourceType, Language.it), Utils.Translate(resourceKey, resourceType, Language.en));
        }

        private TC Search(string fieldname, string columnHeader)
        {
            // The exact field name is tried first and the lower-cased name second, so a column
            // bound to "bezeichnung0" still matches a search for "Bezeichnung0".
            var col = ColumnByFieldName(_view, fieldname);
            if (col == null)
            {
                col = ColumnByFieldName(_view, fieldname.ToLowerInvariant());
            }


            if (col == null)
            {
                // A missing column is only logged at debug level, and the null returned below
                // makes Decorate skip that language.
                Logger.Debug("Not able to find GridColumn by Field " + fieldname + " or " +
                             fieldname.ToLowerInvariant() + " in " + GetName(_view));
            }
            else
            {
                SetCaption(col, columnHeader);
            }

            // Returned even when null so Decorate can tell which languages have no column.
            return col;
        }

        private void Decorate(ISupportedIndexedCulture ci, TC de, TC fr, TC it, TC en)
        {

            BeginUpdate(_view);
            // Each column is shown only when its language equals the culture's. If ci.Language
            // matches none of the four, every found column in the group is hidden.
            if (de != null)
            {
                SetVisibility(de, ci.Language == Language.de);
            }
            if (fr != null)
            {
                SetVisibility(fr, ci.Language == Language.fr);
            }

            if (it != null)
            {
                SetVisibility(it, ci.Language == Language.it);
            }

            if (en != null)
            {
                SetVisibility(en, ci.Language == Language.en);
            }
            EndUpdate(_view);
        }

        private void SetVisibility(TC col, bool visible)
        {
            SetVisible(col, visible);
            // Also sets the customization-form flag, so a column hidden here cannot be re-added
            // from the column chooser. In the LabelRefresh subclasses only this second call has an
            // effect.
            ShowInCustomizationMenu(col, visible);
        }
    }

}
