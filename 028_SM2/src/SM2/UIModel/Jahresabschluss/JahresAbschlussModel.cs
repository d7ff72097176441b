/*
 * Holds the data of the year-end closing wizard. JahresAbschlussModel carries the selected payroll
 * run and period plus one model per wizard step. Each step model is a TrackableModel that also
 * implements IStepperData. Only VerbuchungsModel and DatumsModel take constructor input, and
 * DatumsModel derives its values from a payroll run.
 */
using Commons;
using Commons.API.Stepper;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.Model;
using SM2.Forms.Jahresabschluss;
using System.Collections.Generic;
using System.ComponentModel;

namespace SM2.UIModel.Jahresabschluss
{
    /// <summary>
    /// Root stepper data; each step model is set on its own, and like every auto-property it is
    /// null until assigned.
    /// </summary>
    public class JahresAbschlussModel : IStepperData
    {
        public sal_firmaLohnlaeufe Lohnlauf { get; set; }

        public sal_firmaLohnperioden LohnlaufPeriode { get; set; }

        public AuszahlungsModel AuszahlungsModel { get; set; }

        public BerechnungsModel BerechnungsModel { get; set; }

        public DatumsModel DatumsModel { get; set; }

        public VerbuchungsModel VerbuchungsModel { get; set; }

        public VersandsModel VersandsModel { get; set; }

        public VorerfassungsModel VorerfassungsModel { get; set; }

        public JahresabschlussLLChooser.LohnlaufOptions LohnlaufOptions { get; set; }
    }

    public class VorerfassungsModel : Commons.Model.TrackableModel, IStepperData
    {
        public BindingList<VorerfassungStruct> Vorerfassung { get; set; }

        public List<LoaStruct> Lohnarten { get; set; }
    }

    public class BerechnungsModel : Commons.Model.TrackableModel, IStepperData
    {
        public List<StellPersKey> PersonenStelleList { get; set; }

        public List<LohnLaufErrorDao.LohnlaufError> BerechnungenInfo { get; set; }
    }

    public class VersandsModel : Commons.Model.TrackableModel, IStepperData
    {
        public List<ReportModel> Reports { get; set; }

        public List<sal_mitarbeiter> PersonenList { get; set; }

        public string Lohnblattbemerkung { get; set; }
    }

    public class VerbuchungsModel : Commons.Model.TrackableModel, IStepperData
    {
        /// <summary>
        /// Only code in this assembly can create it; the chart of accounts is given at creation,
        /// though its setter still allows replacement.
        /// </summary>
        internal VerbuchungsModel(sal_fibuconfigbasis kontenplan)
        {
            Kontenplan = kontenplan;
        }

        public List<Commons.API.Common.ICheckItem> Checks { get; set; }

        public sal_fibuconfigbasis Kontenplan { get; set; }
    }

    public class DatumsModel : Commons.Model.TrackableModel, IStepperData, Commons.API.i18n.I18nKürzel, Commons.API.i18n.I18nBezeichnung
    {
        internal DatumsModel()
        {}

        /// <summary>
        /// Copies the four dates with DateTime.MinValue turned into null, and passes the four
        /// designations and four abbreviations through SecureTrim.
        /// </summary>
        internal DatumsModel(sal_firmaLohnlaeufe ll)
        {
            this.AbrechnungsDatum = GetValueOrDefault(ll.abrechnungsdatum);
            this.UnterschriftsDatum = GetValueOrDefault(ll.unterschriftsdatum);
            this.ValutaDatum = GetValueOrDefault(ll.valutadatum);
            this.FibuDatum = GetValueOrDefault(ll.fibudatum);
            this.Bezeichnung0 = ll.Bezeichnung0.SecureTrim();
            this.Bezeichnung1 = ll.Bezeichnung1.SecureTrim();
            this.Bezeichnung2 = ll.Bezeichnung2.SecureTrim();
            this.Bezeichnung3 = ll.Bezeichnung3.SecureTrim();
            this.Kürzel0 = ll.Kürzel0.SecureTrim();
            this.Kürzel1 = ll.Kürzel1.SecureTrim();
            this.Kürzel2 = ll.Kürzel2.SecureTrim();
            this.Kürzel3 = ll.Kürzel3.SecureTrim();
        }

        public System.DateTime? AbrechnungsDatum { get; set; }
        public System.DateTime? UnterschriftsDatum { get; set; }
        public System.DateTime? ValutaDatum { get; set; }
        public System.DateTime? FibuDatum { get; set; }

        public string Bezeichnung0 { get; set; }

        public string Bezeichnung1 { get; set; }

        public string Bezeichnung2 { get; set; }

        public string Bezeichnung3 { get; set; }

        public string Kürzel0 { get; set; }

        public string Kürzel1 { get; set; }

        public string Kürzel2 { get; set; }

        public string Kürzel3 { get; set; }

        /// <summary>
        /// Treats DateTime.MinValue as no date: a run whose valutadatum holds MinValue yields null,
        /// and any other value is kept unchanged.
        /// </summary>
        private System.DateTime? GetValueOrDefault(System.DateTime dt)
        {
            return dt != System.DateTime.MinValue ? dt : (System.DateTime?)null;
        }
    }

    /// <summary>
    /// Payout step: the Auszahlung rows kept alongside a separate employee list.
    /// </summary>
    public class AuszahlungsModel : Commons.Model.TrackableModel, IStepperData
    {
        public List<Auszahlung> Auszahlungen { get; set; }

        public List<sal_mitarbeiter> Mitarbeiter { get; set; }
    }
}
