/*
 * Carries the inputs for the Brirelio report as a plain parameter object that implements the
 * shared report parameter interface. One constructor copies the selection made in the Brirelio XML
 * input object, and the other also sets the pay run. Language defaults to German unless a source
 * overrides it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using Payroll.Brirelio.ModelBuilder;

namespace SM2.Reports.InputParams
{
    public class BrirelioReportInputParams : Commons.API.IReportParams
    {
        public Language Language { get; set; } = Language.Deu;

        public BrirelioReportInputParams()
        {
            Language = Language.Deu;
        }

        /// <summary>
        /// Runs the single-source constructor first, then sets the pay run, so Lohnlauf holds the
        /// passed value rather than 0.
        /// </summary>
        public BrirelioReportInputParams(BrirelioXmlInputParams source, int lohnlauf):this(source)
        {
            Lohnlauf = lohnlauf;
        }
        /// <summary>
        /// A null source throws on its first member access. The date range is split into Von and
        /// Bis.
        /// </summary>
        public BrirelioReportInputParams(BrirelioXmlInputParams source)
        {
            Language = source.Language;
            Von = source.Date.Start;
            Bis = source.Date.End;
            // Only the Ids of the selected employees are kept, in a new list.
            MitarbeiterSelection = source.MitarbeiterSelection.Select(x => x.Id).ToList();
            KeineQuellensteuerQuittung = source.KeineQuellensteuerQuittung;
            StellenpensumUnterdrücken = source.StellenpensumUnterdrücken;
            Kanton = source.Kanton;
            LohnstatusNr = source.LohnstatusNr;
            PlzOrtKey = source.PlzOrtKey;
            AbteilungKey = source.AbteilungKey;
            AdressLeft = source.AdressLeft;
        }
        /// <summary>
        /// Stays 0 when built with the default or single-source constructor.
        /// </summary>
        public int Lohnlauf { get; set; }
        public bool AdressLeft { get; set; }
        public List<int> MitarbeiterSelection { get; set; }
        public bool KeineQuellensteuerQuittung { get; set; }
        public bool StellenpensumUnterdrücken { get; set; }
        public DateTime Von { get; set; }
        public DateTime Bis { get; set; }
        public string Kanton { get; set; }
        public int? LohnstatusNr { get; set; }
        public int? PlzOrtKey { get; set; }
        public int? AbteilungKey { get; set; }
    }
}
