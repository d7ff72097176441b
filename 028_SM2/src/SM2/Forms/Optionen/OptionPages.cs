/*
 * Internal list of eighteen option pages numbered 0 to 17 in declared order; Allgemein is 0 and so
 * the default.
 */
using CommonsUI;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Payroll.DataAccess;
using Payroll.Model;
using Payroll.Model.API;
using SM2.BIZ;
using SM2.Forms.Optionen.MailConfig;

namespace SM2.Forms.Optionen
{
    enum OptionPages
    {
        Allgemein,
        Berechnung,
        PfadAngaben,
        Lohnausweis,
        EmailServer,
        EPost,
        MailTemplates,
        FinanzBuchaltung,
        ELM,
        Lohnblatt,
        Lohnlauf,
        Logging,
        FormulaCheck,
        DataReorganization,
        Translations,
        View,
        SyncIndexes,
        /// <summary>
        /// Values are implicit, so a page appended here keeps every earlier number intact.
        /// </summary>
        AccountingplanRestore,
    }
}
