/*
 * Localizes a grid or tree view whose fields exist once per language. For each field it sets a
 * caption on each language's column, then shows only the column matching the user's language,
 * hiding the others and removing them from the column customization form. The abstract base holds
 * the view and culture and does all the work through small hooks that the grid and tree subclasses
 * implement. Each UseI18n method names four fields in the order German, French, Italian, English.
 * It returns the decorator so calls chain, as in new
 * I18nGridViewDecorator(view).UseI18nName().UseI18nTyp().
 */
using System.Collections.Generic;
using System.Linq;
using Commons;
using NLog;

namespace CommonsUI.Decorators
{
    /// <summary>
    /// T is the view type and TC its column type; a subclass binds both and maps every hook onto
    /// the control's own API.
    /// </summary>
    public abstract class I18nViewDecoratorBase<T, TC>
    {
        private readonly T _view;
        /// <summary>
        /// Culture whose Language picks which of the four columns stays visible; it is fixed for
        /// the decorator's lifetime and used by every Decorate call.
        /// </summary>
        private readonly ISupportedIndexedCulture _ci;
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Columns that were visible when the decorator was built, captured once in Initialize.
        /// </summary>
        private readonly List<TC> _visibleColumns = new List<TC>();

        /// <summary>
        /// Initialize runs here, so the subclass's GetColumns and IsVisible overrides are called
        /// before the subclass constructor body; they must rely only on the view passed in.
        /// </summary>
        protected I18nViewDecoratorBase(T view, ISupportedIndexedCulture ci)
        {
            _view = view;
            _ci = ci;

            Initialize();
        }

        private void Initialize()
        {
            _visibleColumns.AddRange(GetColumns(_view).Where(IsVisible).ToList());
        }

        /// <summary>
        /// Returns every column of the view; only called once, from Initialize.
        /// </summary>
        protected abstract List<TC> GetColumns(T view);
        protected abstract bool IsVisible(TC column);
        /// <summary>
        /// Must return null, not throw, when the view has no column for fieldName; Search relies on
        /// that to try the lowercase name and to skip missing fields.
        /// </summary>
        protected abstract TC ColumnByFieldName(T view, string fieldName);
        /// <summary>
        /// Used only to name the view in the debug message logged when a field is missing.
        /// </summary>
        protected abstract string GetName(T view);
        protected abstract void SetCaption(TC column, string caption);
        /// <summary>
        /// Decorate always calls this before changing visibility and EndUpdate afterwards, so the
        /// two hooks run in pairs.
        /// </summary>
        protected abstract void BeginUpdate(T view);
        protected abstract void EndUpdate(T view);
        /// <summary>
        /// A subclass may make this a no-op, as the LabelRefresh variants do; then only captions
        /// and the customization form entry change.
        /// </summary>
        protected abstract void SetVisible(TC column, bool visible);
        /// <summary>
        /// Receives the same flag as SetVisible, so the column chooser lists only the current
        /// language's column.
        /// </summary>
        protected abstract void ShowInCustomizationMenu(TC column, bool show);

        /// <summary>
        /// For an Italian user, SalaryFieldDescIT stays visible and the DE, FR and EN columns are
        /// hidden, though all four still get their captions.
        /// </summary>
        public I18nViewDecoratorBase<T, TC> UseI18nSalärfeld()
        {
            Decorate(_ci, Search("SalaryFieldDescDE", "Salärfeld"), Search("SalaryFieldDescFR", "Champ due salaire"),
                Search("SalaryFieldDescIT", "Campo salario"), Search("SalaryFieldDescEN", "Salary field"));

            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nBemerkung()
        {

            // Numbered suffixes follow the same order as the language suffixes: 0 German, 1
            // French, 2 Italian, 3 English.
            Decorate(_ci, Search("Bemerkung0", "Bemerkung"), Search("Bemerkung1", "Remarque"),
                Search("Bemerkung2", "Commento"), Search("Bemerkung3", "Comment"));

            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nBezeichnung()
        {

            Decorate(_ci, Search("Bezeichnung0", "Bezeichnung"), Search("Bezeichnung1", "Description"),
                Search("Bezeichnung2", "Descrizione"), Search("Bezeichnung3", "Description"));

            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nBuchungstext()
        {

            Decorate(_ci, Search("Buchungstext0", "Buchungstext"), Search("Buchungstext1", "Texte comptable"),
                Search("Buchungstext2", "Testo di invio"), Search("Buchungstext3", "Bookingtext"));

            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nComment()
        {

            Decorate(_ci, Search("Comment0", "Kommentar"), Search("Comment1", "Remarque"), Search("Comment2", "Commento"),
                Search("Comment3", "Comment"));

            return this;
        }

        /// <summary>
        /// Comment0 to Comment3 and Kommentar0 to Kommentar3 are separate field sets that get the
        /// same four captions; each method touches only its own set.
        /// </summary>
        public I18nViewDecoratorBase<T, TC> UseI18nKommentar()
        {

            Decorate(_ci, Search("Kommentar0", "Kommentar"), Search("Kommentar1", "Remarque"),
                Search("Kommentar2", "Commento"), Search("Kommentar3", "Comment"));

            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nKürzel()
        {

            Decorate(_ci, Search("Kürzel0", "Kürzel"), Search("Kürzel1", "Abréviation"),
                Search("Kürzel2", "Abbreviazione"), Search("Kürzel3", "Shortname"));

            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nNotizen()
        {

            Decorate(_ci, Search("Notizen0", "Notizen"), Search("Notizen1", "Notes"), Search("Notizen2", "Note"),
                Search("Notizen3", "Notes"));

            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nReportname()
        {

            Decorate(_ci, Search("Reportname0", "Reportname"), Search("Reportname1", "Nom du rapport"),
                Search("Reportname2", "Nome del rapporto"), Search("Reportname3", "Reportname"));

            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nTyp()
        {

            Decorate(_ci, Search("Typ0", "Typ"), Search("Typ1", "Type"), Search("Typ2", "Tipo"),
                Search("Typ3", "Type"));

            return this;
        }

        /// <summary>
        /// Acts on Description0 to Description3; UseI18nDescriptionWithLang gives the same captions
        /// to the DescriptionDE to DescriptionEN fields.
        /// </summary>
        public I18nViewDecoratorBase<T, TC> UseI18nDescription()
        {

            Decorate(_ci, Search("Description0", "Beschreibung"), Search("Description1", "Description"),
                Search("Description2", "Descrizione"), Search("Description3", "Description"));

            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nDescriptionWithLang()
        {

            Decorate(_ci, Search("DescriptionDE", "Beschreibung"), Search("DescriptionFR", "Description"),
                Search("DescriptionIT", "Descrizione"), Search("DescriptionEN", "Description"));

            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nName()
        {

            Decorate(_ci, Search("Name0", "Name"), Search("Name1", "Nom"), Search("Name2", "Nome"),
                Search("Name3", "Name"));

            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nNumBez()
        {

            Decorate(_ci, Search("NumBez0", "Numerische Bez."), Search("NumBez1", "Descr.numérique"),
                Search("NumBez2", "Descr. numerica"), Search("NumBez3", "Num.descr."));

            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nDateBez()
        {

            Decorate(_ci, Search("DatumBez0", "Datum Bez."), Search("DatumBez1", "Descr.date"),
                Search("DatumBez2", "Descr. data"), Search("DatumBez3", "Date descr."));

            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nHiddenBez()
        {

            Decorate(_ci, Search("HiddenBez0", "Versteckte Bez."), Search("HiddenBez1", "Descr. caché"),
                Search("HiddenBez2", "Descr. nascosto"), Search("HiddenBez3", "Hidden descr."));

            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nTextBez()
        {

            Decorate(_ci, Search("TextBez0", "Text Bez."), Search("TextBez1", "Descr. texte"),
                Search("TextBez2", "Descr. testo"), Search("TextBez3", "Text descr."));

            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nAbteilung()
        {

            Decorate(_ci, Search("AbteilungDE", "Abteilung"), Search("AbteilungFR", "Département"),
                Search("AbteilungIT", "Dipartimento"), Search("AbteilungEN", "Division"));

            return this;
        }

        /// <summary>
        /// Acts on the Lohncode fields but captions them as salary status; UseI18nLohncode acts on
        /// the LohncodeVers fields instead.
        /// </summary>
        public I18nViewDecoratorBase<T, TC> UseI18nLohnstatus()
        {

            Decorate(_ci, Search("LohncodeDE", "Lohnstatus"), Search("LohncodeFR", "Statut salaire"),
                Search("LohncodeIT", "Stato salario"), Search("LohncodeEN", "Salary status"));

            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nLohncode()
        {

            Decorate(_ci, Search("LohncodeVersDE", "Code"), Search("LohncodeVersFR", "Code"),
                Search("LohncodeVersIT", "Codice"), Search("LohncodeVersEN", "Code"));

            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nAbzugArt()
        {

            Decorate(_ci, Search("AbzugsartDE", "Abzugsart"), Search("AbzugsartFR", "Type de déduction"),
                Search("AbzugsartIT", "Tipo di deduzione"), Search("AbzugsartEN", "Deduction type"));

            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nVersicherung()
        {

            Decorate(_ci, Search("VersicherungDE", "Versicherung"), Search("VersicherungFR", "Assurance"),
                Search("VersicherungIT", "Assicurazione"), Search("VersicherungEN", "Insurance"));

            return this;
        }

        /// <summary>
        /// One short caption is shared by German and English and another by French and Italian.
        /// </summary>
        public I18nViewDecoratorBase<T, TC> UseI18nBetriebsteil()
        {

            Decorate(_ci, Search("BetriebsteilDE", "PG"), Search("BetriebsteilFR", "GP"), Search("BetriebsteilIT", "GP"),
                Search("BetriebsteilEN", "PG"));

            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nBvgPkBezeichnungl()
        {

            Decorate(_ci, Search("BvgPKBezeichnungDE", "Bezeichnung"), Search("BvgPKBezeichnungFR", "Description"),
                Search("BvgPKBezeichnungIT", "Descrizione"), Search("BvgPKBezeichnungEN", "Description"));

            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nFunktion()
        {

            Decorate(_ci, Search("FunktionDE", "Funktion"), Search("FunktionFR", "Fonction"),
                Search("FunktionIT", "Funzione"), Search("FunktionEN", "Function"));

            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nKst()
        {

            Decorate(_ci, Search("KstDE", "Kostenstelle"), Search("KstFR", "CDA"), Search("KstIT", "Centro di costo"),
                Search("KstEN", "Cost center"));

            return this;
        }
        public I18nViewDecoratorBase<T, TC> UseI18nQstAbzug()
        {

            Decorate(_ci, Search("QstAbzugDE", "QST Abzug"), Search("QstAbzugFR", "Déduction I.S."),
                Search("QstAbzugIT", "Deduzione Tas"), Search("QstAbzugEN", "Deduction Tas"));

            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nEinstufung()
        {

            Decorate(_ci, Search("EinstufungDE", "Einstufung"), Search("EinstufungFR", "Position hiérarchique"),
                Search("EinstufungIT", "Classificazione"), Search("EinstufungEN", "Classification"));

            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nAufenthaltsbewilligung()
        {

            Decorate(_ci, Search("AufenthaltsbewilligungDE", "Aufenthaltsbewilligung"),
                Search("AufenthaltsbewilligungFR", "Permis de séjour"),
                Search("AufenthaltsbewilligungIT", "Permesso di soggiorno"),
                Search("AufenthaltsbewilligungEN", "Residence permit"));

            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nCountry()
        {

            Decorate(_ci, Search("CountryDE", "Land"), Search("CountryFR", "Pays"), Search("CountryIT", "Nazione"),
                Search("CountryEN", "Country"));

            return this;
        }

        /// <summary>
        /// Dotted names such as Person.AbteilungDE are passed unchanged to ColumnByFieldName, so
        /// the view needs a column bound to exactly that path or its lowercase form.
        /// </summary>
        public I18nViewDecoratorBase<T, TC> UseI18nPersonAbteilung()
        {

            Decorate(_ci, Search("Person.AbteilungDE", "Abteilung"), Search("Person.AbteilungFR", "Département"),
                Search("Person.AbteilungIT", "Dipartimento"), Search("Person.AbteilungEN", "Department"));

            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nPersonLohncode()
        {

            Decorate(_ci, Search("Person.LohncodeDE", "Lohnstatus"), Search("Person.LohncodeFR", "Statut salaire"),
                Search("Person.LohncodeIT", "Stato salario"), Search("Person.LohncodeEN", "Salary status"));

            return this;
        }

        /// <summary>
        /// Shares its captions with UseI18nAufenthaltsbewilligung but acts on the Ausweis fields.
        /// </summary>
        public I18nViewDecoratorBase<T, TC> UseI18nAusweis()
        {
            Decorate(_ci, Search("AusweisDE", "Aufenthaltsbewilligung"), Search("AusweisFR", "Permis de séjour"),
                Search("AusweisIT", "Permesso di soggiorno"), Search("AusweisEN", "Residence permit"));

            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nStelleStatBez()
        {
            Decorate(_ci, Search("StelleStatBezDE", "Stellenbez. Statistik"),
                Search("StelleStatBezFR", "Désignation du poste statistiques"),
                Search("StelleStatBezIT", "Descrizione impiego statistica"),
                Search("StelleStatBezEN", "Job description statistics"));
            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nStelleBez()
        {
            Decorate(_ci, Search("StellenBezeichnungDE", "Stellenbezeichnung"),
                Search("StellenBezeichnungFR", "Désignation du poste"),
                Search("StellenBezeichnungIT", "Descrizione impiego"),
                Search("StellenBezeichnungEN", "Job description"));
            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nOrgCode()
        {
            Decorate(_ci, Search("OrgCodeDE", "Org.code"), Search("OrgCodeFR", "Code org."),
                Search("OrgCodeIT", "Codice Org."), Search("OrgCodeEN", "Org.code"));

            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nAusbildung()
        {
            Decorate(_ci, Search("AusbildungDE", "Ausbildung"), Search("AusbildungFR", "Formation"),
                Search("AusbildungIT", "Formazione"), Search("AusbildungEN", "Education"));

            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nBeruflicheStellung()
        {
            Decorate(_ci, Search("BeruflicheStellungDE", "Berufliche Stellung"),
                Search("BeruflicheStellungFR", "Position professionnelle"),
                Search("BeruflicheStellungIT", "Posizione"), Search("BeruflicheStellungEN", "Position"));
            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nVertragsart()
        {
            Decorate(_ci, Search("VertragsartDE", "Vertragsart"), Search("VertragsartFR", "Type de contrat"),
                Search("VertragsartIT", "Tipo di contratto"), Search("VertragsartEN", "Contract type"));
            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nLohnvereinbarung()
        {
            Decorate(_ci, Search("LohnvereinbarungDE", "Lohnvereinbarung"),
                Search("LohnvereinbarungFR", "Accord salarial"), Search("LohnvereinbarungIT", "Accordo salariale"),
                Search("LohnvereinbarungEN", "Salary agreement"));
            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nLohnart()
        {
            Decorate(_ci, Search("LohnartDE", "Lohnart"), Search("LohnartFR", "Genre de salaire"),
                Search("LohnartIT", "Tipo di salario"), Search("LohnartEN", "Salary type"));
            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nSalCodeCaption()
        {
            Decorate(_ci, Search("SalCodeCaptionDE", "Lohnstatus"), Search("SalCodeCaptionFR", "Statut salaire"),
                Search("SalCodeCaptionIT", "Stato del salario"), Search("SalCodeCaptionEN", "Salary status"));
            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nFibuHaben()
        {
            Decorate(_ci, Search("FibuHabenDE", "Fibu Haben"), Search("FibuHabenFR", "COFI Crédit"),
                Search("FibuHabenIT", "Accredito"), Search("FibuHabenEN", "FA credit"));
            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nFibuSoll()
        {
            Decorate(_ci, Search("FibuSollDE", "Fibu Soll"), Search("FibuSollFR", "COFI Débit"),
                Search("FibuSollIT", "Addebito"), Search("FibuSollEN", "FA debit"));
            return this;
        }

        /// <summary>
        /// Same captions as UseI18nAbteilung, applied to the JobDepartment field set.
        /// </summary>
        public I18nViewDecoratorBase<T, TC> UseI18nJobDepartment()
        {
            Decorate(_ci, Search("JobDepartmentDE", "Abteilung"), Search("JobDepartmentFR", "Département"),
                Search("JobDepartmentIT", "Dipartimento"), Search("JobDepartmentEN", "Division"));
            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nKstHaben()
        {
            Decorate(_ci, Search("KstHabenDE", "Kst Haben"), Search("KstHabenFR", "CDA Crédit"),
                Search("KstHabenIT", "Centro costo credito"), Search("KstHabenEN", "Cost center credit"));
            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nKstSoll()
        {
            Decorate(_ci, Search("KstSollDE", "Kst Soll"), Search("KstSollFR", "CDA Débit"),
                Search("KstSollIT", "Centro costo addebito"), Search("KstSollEN", "Cost center debit"));
            return this;
        }

        /// <summary>
        /// Acts on the View3Soll field set; UseI18nKstSIcht3Haben does the same for View3Haben.
        /// </summary>
        public I18nViewDecoratorBase<T, TC> UseI18nKstSIcht3Soll()
        {
            Decorate(_ci, Search("View3SollDE", "Sicht3 Soll"), Search("View3SollFR", "Vue 3 Débit"),
                Search("View3SollIT", "Vista 3 addebito"), Search("View3SollEN", "View 3 debit"));
            return this;
        }

        public I18nViewDecoratorBase<T, TC> UseI18nKstSIcht3Haben()
        {
            Decorate(_ci, Search("View3HabenDE", "Sicht3 Haben"), Search("View3HabenFR", "Vue 3 Crédit"),
                Search("View3HabenIT", "Vista 3 credito"), Search("View3HabenEN", "View 3 credit"));
            return this;
        }

        /// <summary>
        /// Asks Utils.Translate for resourceKey once per language and passes the four results on as
        /// captions, so the caption text comes from the resource rather than fixed strings.
        /// </summary>
        public I18nViewDecoratorBase<T, TC> UseCustom(string fieldDE, string fieldFR, string fieldIT, string fieldEN,
            string resourceKey, System.Type resourceType)
        {
            return UseCustom(fieldDE, fieldFR, fieldIT, fieldEN, Utils.Translate(resourceKey, resourceType, Language.German),
                Utils.Translate(resourceKey, resourceType, Language.French),
                Utils.Translate(resourceKey, resourceType, Language.Italian),
                Utils.Translate(resourceKey, resourceType, Language.English));
        }

        /// <summary>
        /// If two arguments name the same field, Search returns the same column twice. Its caption
        /// ends as the later text, and the later visibility call wins. So
        /// UseCustom("X","X","X","X", ...) leaves X captioned in English and visible only for
        /// English users.
        /// </summary>
        public I18nViewDecoratorBase<T, TC> UseCustom(string fieldDE, string fieldFR, string fieldIT, string fieldEN,
            string captionDE, string captionFR, string captionIT, string captionEN)
        {
            Decorate(_ci, Search(fieldDE, captionDE), Search(fieldFR, captionFR), Search(fieldIT, captionIT),
                Search(fieldEN, captionEN));
            return this;
        }

        /// <summary>
        /// Tries the exact field name first and then its invariant lowercase form, e.g. Bemerkung0
        /// then bemerkung0. The caption is set on every column found, whatever the current
        /// language; visibility is decided later in Decorate.
        /// </summary>
        private TC Search(string fieldname, string columnHeader)
        {
            var column = ColumnByFieldName(_view, fieldname);
            if (column == null)
            {
                column = ColumnByFieldName(_view, fieldname.ToLowerInvariant());
            }
            // A missing field is not an error: it is logged at debug level with the view's name
            // and null is returned, which Decorate then skips.
            if (column == null)
            {
                Logger.Debug("Not able to find GridColumn by Field " + fieldname + " or " + fieldname.ToLowerInvariant() +
                             " in " + GetName(_view));
                return column;
            }
            SetCaption(column, columnHeader);
            return column;
        }

        /// <summary>
        /// Each found column is shown only when its language equals ci.Language; if the language is
        /// none of the four, all four columns are hidden. The Begin/EndUpdate pair batches these
        /// changes into one layout.
        /// </summary>
        private void Decorate(ISupportedIndexedCulture ci, TC de, TC fr, TC it, TC en)
        {
            BeginUpdate(_view);

            // Null means Search found no column for that language; the remaining languages are
            // still processed.
            if (de != null)
            {
                SetVisibility(de, ci.Language == Language.German);
            }
            if (fr != null)
            {
                SetVisibility(fr, ci.Language == Language.French);
            }
            if (it != null)
            {
                SetVisibility(it, ci.Language == Language.Italian);
            }
            if (en != null)
            {
                SetVisibility(en, ci.Language == Language.English);
            }

            EndUpdate(_view);
        }

        /// <summary>
        /// Visibility and the customization form entry always change together, so a hidden language
        /// column cannot be brought back through the column chooser.
        /// </summary>
        private void SetVisibility(TC col, bool visible)
        {
            SetVisible(col, visible);
            ShowInCustomizationMenu(col, visible);
        }
    }
}
