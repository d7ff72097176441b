/*
 * Turns one monthly IQstModelEntry into a display row. The month text is always formatted, and an
 * EmptyModelEntry stops there with IsEmpty set. Otherwise occupation rates are rounded to two
 * places, and canton, code, day counts and model types are copied. The wage and tax amounts and
 * the rendered rate are filled only when the entry has Berechnungen and stay null without them.
 * Ausgleich rows are added only for entries that implement IQstModelEntryYear, have mappings and
 * have results. Model and Type derive their text from the enums and are empty for empty rows.
 */
namespace SM2.UIModel
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Commons;
    using Commons.Service;

    using SM2.BIZ.Qst2021.API;
    using SM2.BIZ.Qst2021.Impl;

    internal class QSTMonatModelItem
    {
        /// <summary>
        /// Each item creates its own renderer, used only to turn entry.Ansatz into text.
        /// </summary>
        private readonly QstAnsatzRenderer _ansatzRenderer = new QstAnsatzRenderer();

        /// <summary>
        /// Both lists start empty, so an empty row still exposes lists. The constructor later
        /// replaces Corrections with whatever entry.Corrections holds.
        /// </summary>
        public List<IQstCorrection> Corrections { get; set; } = new List<IQstCorrection>();
        public List<QstMonatsAusgleich> Ausgleiche { get; set; } = new List<QstMonatsAusgleich>();

        internal QSTMonatModelItem(IQstModelEntry entry)
        {
            var abrechnungsDatum = entry.Date;
            // Datum and Monat get identical text: the month name and four-digit year in the
            // current UI culture.
            Datum = abrechnungsDatum.ToString("MMMM yyyy", System.Globalization.CultureInfo.CurrentUICulture);
            Month = abrechnungsDatum.Month;
            Monat = abrechnungsDatum.ToString("MMMM yyyy", System.Globalization.CultureInfo.CurrentUICulture);
            // An empty entry keeps only the date fields, and all other properties stay at their
            // defaults.
            if (entry is EmptyModelEntry)
            {
                IsEmpty = true;
                return;
            }

            // hasResults gates every amount, while rates and day counts are copied regardless.
            var hasResults = entry.Berechnungen.IsNotNullOrEmpty();
            BG = Math.Round(entry.Beschäftigungsgrad, 2);
            AndereBeschäftigung = entry.AndereBeschäftigung;
            BGAndere = Math.Round(entry.BeschäftigungsgradAndere, 2);
            // The sum of the already rounded parts is rounded again, and null parts count as 0.
            // For example, 0.6 and 0.35 give 0.95.
            BGTotal= Math.Round((BG ?? 0) + (BGAndere ?? 0), 2);
            Kanton = entry.Canton;
            QSTTarifcode = entry.QstCode;
            SVTage = entry.SvTage;
            QSTTage = entry.QstTage;
            QSTTageCH = entry.QstTageCH;
            // For a Zustätzlicher model, the cumulated QST days are the month's own QstTage
            // instead of the entry's cumulated value.
            QSTTageKumuliert = entry.ModelType == ModelType.Zustätzlicher ? entry.QstTage : entry.QstTageKumuliert;
            SVTageKumuliert = entry.SvTageKumuliert;
            Bruttolohn = hasResults ? RoundingService.Round(entry.BruttoLohn, 2) : null;
            QSTLohn = hasResults ? RoundingService.Round(entry.GetQSTLohn(), 2) : null;
            QSTAnsatz = hasResults ? _ansatzRenderer.Render(entry.Ansatz)
                : null;
            QSTBetrag = hasResults ? RoundingService.Round(entry.GetQSTBetrag(), 2) : null;
            // Unlike the other amounts, the aperiodic and periodic values are taken without
            // rounding.
            QSTAperiodisch =  hasResults ? entry.GetQSTLohnAperiodisch() : null;
            QSTPeriodisch = hasResults ? entry.GetQSTLohnPeriodisch() : null;
            QSTSBLohn = hasResults ? RoundingService.Round(entry.GetQstSBLohn(),2) : null;
            ArbeitsTageEff = entry.ArbeitsTageEffektiv;
            ArbeitsTageEffKum = entry.ArbeitsTageEffKum;
            ModelType = entry.ModelType;
            DataType = entry.DataType;
            NachzahlungDataType = entry.NachzahlungDataType;
            Corrections =entry.Corrections;

            var monatmodelYear = entry as IQstModelEntryYear;
            // The type check comes first, so Count is read only on year entries. If any condition
            // fails, Ausgleiche keeps its initial empty list.
            if(monatmodelYear!=null && monatmodelYear.AusgleichMappings.Count> 0 && hasResults)
            { 
                var ausgleiche = monatmodelYear.AusgleichMappings.Values.ToList();
                // Each mapping value becomes one QstMonatsAusgleich, in the order the Values
                // collection yields them.
                Ausgleiche = ausgleiche.ConvertAll(x => new QstMonatsAusgleich (x));
            }
        }
        
        /// <summary>
        /// Leaves IsEmpty false and every field at its default.
        /// </summary>
        internal QSTMonatModelItem() 
        {
        }

        public bool IsEmpty { get; set; }
        public string Datum { get; set; }
        public int Month { get; set; }
        public string Monat { get; set; }
        public double? BG { get; set; }
        public bool AndereBeschäftigung { get; set; }
        public double? BGAndere { get; set; }
        public double? BGTotal { get; set; }
        public string Kanton { get; set; }
        public string QSTTarifcode { get; set; }
        public int SVTage { get; set; }
        public int? SVTageKumuliert { get; set; }
        public int? QSTTageCH { get; set; }
        public int QSTTage { get; set; }
        public int? QSTTageKumuliert { get; set; }
        public double? Bruttolohn { get; set; }
        public string QSTAnsatz { get; set; }
        public double? QSTBetrag { get; set; }
        public double? QSTLohn { get; set; }
        public double? QSTAperiodisch { get; set; }
        public double? QSTPeriodisch { get; set; }
        public double? QSTSBLohn { get; set; }
        public double? ArbeitsTageEff { get; set; }
        public double? ArbeitsTageEffKum { get; set; }
        public DataType DataType { get; set; }
        public ModelType ModelType { get; set; }
        public NachzahlungDataType NachzahlungDataType { get; set; }

        public string Model => IsEmpty ? string.Empty : ModelType.GetDescription();

        /// <summary>
        /// Joins the DataType description and NachzahlungType with a space. When NachzahlungType is
        /// null, only the description and the space remain.
        /// </summary>
        public string Type => IsEmpty ? string.Empty : $"{(DataType.GetDescription())} {NachzahlungType}";
        /// <summary>
        /// Null unless NachzahlungDataType equals Nachzahlung, in which case it is that value's
        /// description.
        /// </summary>
        public string NachzahlungType => NachzahlungDataType != NachzahlungDataType.Nachzahlung ? null : NachzahlungDataType.GetDescription();
    }
}
