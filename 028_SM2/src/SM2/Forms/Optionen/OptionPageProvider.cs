 /*
  * Maps each settings page key of the options dialog to the form type that displays it. The whole
  * table is built in the constructor. The dialog itself is handed to the base provider. Four pages
  * also get it directly in a setup action passed with their registration, and those pages switch
  * off the shared change tracking.
  */
 using CommonsUI.Controllers.PageProvider;
using DevExpress.XtraEditors;

namespace SM2.Forms.Optionen
{
    using SM2.BIZ.Model;
    using CommonsUI.API;


    /// <summary>
    /// Option page provider.
    /// </summary>
    internal class OptionPageProvider : ModControlPageProvider<OptionConfigModel, OptionPages>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OptionPageProvider"/> class.
        /// </summary>
        /// <param name="parent">Parent.</param>
        internal OptionPageProvider(MainOptionForm parent) : base(parent)
        {
            // The two-argument form only links a key to a form type and adds no setup for that
            // page.
            Register(OptionPages.Allgemein, typeof(OptionenAllgemeinForm));
            Register(OptionPages.Berechnung, typeof(OptionenBerechnungForm));
            Register(OptionPages.PfadAngaben, typeof(OptionenPfadangabenForm));
            Register(OptionPages.Lohnausweis, typeof(OptionenLohnausweisForm));
            Register(OptionPages.EmailServer, typeof(OptionenEmailServerForm));
            Register(OptionPages.EPost, typeof(OptionenEPostForm));
            Register(OptionPages.MailTemplates, typeof(OptionenEmailTemplatesForm));
            Register(OptionPages.FinanzBuchaltung, typeof(OptionenFiBuForm));
            Register(OptionPages.Lohnblatt, typeof(OptionenLohnblattForm));
            Register(OptionPages.Lohnlauf, typeof(OptionenLohnlaufForm));
            Register(OptionPages.ELM, typeof(OptionenElmForm));
            // The three-argument form adds an action that receives the page's form and adjusts it.
            // The same two steps recur for data reorganization, index sync and accounting plan
            // restore.
            Register(OptionPages.Logging, typeof(OptionenLoggingForm), form =>
            {
                // The lambda captures the same MainOptionForm that the constructor also passes on
                // to base(parent).
                form.SetParentForm(parent);
                //Logging uses it's own DirtyStateController so we disable this service.
                form.DisableDirtyStateController();
            });
            Register(OptionPages.FormulaCheck, typeof(OptionenFormulaCheckForm));
            Register(OptionPages.DataReorganization, typeof(OptionenDataReorganizationForm), form =>
            {
                form.SetParentForm(parent);
                //Data reorganization uses it's own DirtyStateController so we disable this service.
                form.DisableDirtyStateController();
            });
            // Translations, view and the other plain pages keep the shared change tracking, unlike
            // the four pages with actions.
            Register(OptionPages.Translations, typeof(OptionenTranslationsForm));
            Register(OptionPages.View, typeof(OptionenViewForm));
            Register(OptionPages.SyncIndexes, typeof(OptionenSyncIndexesForm), form =>
            {
                form.SetParentForm(parent);
                //SyncIndexes uses it's own DirtyStateController so we disable this service.
                form.DisableDirtyStateController();
            });
            // This is the last of the four pages that get the dialog as parent and drop the shared
            // tracking.
            Register(OptionPages.AccountingplanRestore, typeof(OptionenRestoreAccountinPlanForm), form =>
            {
                form.SetParentForm(parent);
                //AccountingplanRestore uses its own DirtyStateController so we disable this service.
                form.DisableDirtyStateController();
            });
        }
    }
}
