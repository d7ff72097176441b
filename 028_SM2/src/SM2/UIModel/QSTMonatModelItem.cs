/*
 * Turns one monthly withholding-tax model entry into a display row. The row holds the formatted
 * month, employment grades, canton, tariff code, day counts, rounded amounts, the rendered rate
 * and any annual compensations. Empty entries keep only the month and SV day counts, and are
 * flagged IsEmpty so that Model and Type show nothing. Amounts are filled only when the entry has
 * calculations; grades and day counts are filled either way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using Commons.Service;
using SM2.BIZ;
using SM2.BIZ.Qst2021.API;

namespace SM2.UIModel
{
    internal class QSTMonatModelItem
    {
        private readonly QstAnsatzRenderer _ansatzRenderer = new QstAnsatzRenderer();

        public List<IQstCorrection> Corrections { get; set; } = new List<IQstCorrection>();

        public List<QstMonatsAusgleich> Ausgleiche { get; set; } = new List<QstMonatsAusgleich>();

        internal QSTMonatModelItem(IQstModelEntry entry)
        {
            var dt = entry.Date;

            // Datum and Monat get the same text: the month name in the current UI culture followed
            // by the four-digit year.
            this.Datum = dt.ToString("MMMM yyyy", System.Globalization.CultureInfo.CurrentUICulture);
            this.Month = dt.Month;
            this.Monat = dt.ToString("MMMM yyyy", System.Globalization.CultureInfo.CurrentUICulture);

            // Empty entries stop here after the date and SV day fields, leaving every other value
            // at its default.
            if (entry is SM2.BIZ.Qst2021.Impl.EmptyModelEntry)
            {
                this.IsEmpty = true;
                this.SVTage = entry.SvTage;
                this.SVTageKumuliert = entry.SvTageKumuliert;
                return;
            }

            // hasData gates every amount below; without calculations those amounts are null rather
            // than zero.
            var hasData = entry.Berechnungen.IsNotNullOrEmpty();
            this.BG = Math.Round(entry.Beschäftigungsgrad, 2);
            this.AndereBeschäftigung = entry.AndereBeschäftigung;
            this.BGAndere = Math.Round(entry.BeschäftigungsgradAndere, 2);
            // Sum of both grades, rounded again to two decimals, for example 0.6 + 0.35 = 0.95.
            this.BGTotal = Math.Round((this.BG ?? 0.0f) + (this.BGAndere ?? 0.0f), 2);
            this.Kanton = entry.Canton;
            this.QSTTarifcode = entry.QstCode;
            this.SVTage = entry.SvTage;
            this.QSTTage = entry.QstTage;
            this.QSTTageCH = entry.QstTageCH;
            // For model type KQ, the cumulated tax days are just this month's days; other types
            // take the entry's running total.
            this.QSTTageKumuliert = entry.ModelType == ModelType.KQ ? entry.QstTage : entry.QstTageKumuliert;
            this.SVTageKumuliert = entry.SvTageKumuliert;
            this.Bruttolohn = hasData ? RoundingService.Round(entry.BruttoLohn, 2) : null;
            this.QSTLohn = hasData ? RoundingService.Round(entry.GetQSTLohn(), 2) : null;
            this.QSTAnsatz = hasData ? _ansatzRenderer.Render(entry.Ansatz) : null;
            this.QSTBetrag = hasData ? RoundingService.Round(entry.GetQSTBetrag(), 2) : null;
            // The aperiodic and periodic parts are passed through unrounded, unlike the other
            // amounts.
            this.QSTAperiodisch = hasData ? (double?)entry.GetQSTLohnAperiodisch() : null;
            this.QSTPeriodisch = hasData ? (double?)entry.GetQSTLohnPeriodisch() : null;
            this.QSTSBLohn = hasData ? RoundingService.Round(entry.GetQstSBLohn(), 2) : null;
            this.ArbeitsTageEff = entry.ArbeitsTageEffektiv;
            this.ArbeitsTageEffKum = entry.ArbeitsTageEffKum;
            this.ModelType = entry.ModelType;
            this.DataType = entry.DataType;
            this.NachzahlungDataType = entry.NachzahlungDataType;
            // Replaces the empty list from the initializer with a reference to the entry's own
            // list, which is not copied.
            this.Corrections = entry.Corrections;

            // Compensations are built only for yearly entries that have at least one mapping and
            // have calculations; otherwise Ausgleiche stays the empty list.
            if (entry is IQstModelEntryYear eby && eby.AusgleichMappings.Count > 0 && hasData)
            {
                var ausgleiche = eby.AusgleichMappings.Values.ToList();
                this.Ausgleiche = ausgleiche.ConvertAll(x => new QstMonatsAusgleich(x));
            }
        }

        internal QSTMonatModelItem()
        { }

        public bool IsEmpty { get; set; }

        public string Datum { get; set; }

        public int Month { get; set; }

        public string Monat { get; set; }

        public double? BG { get; set; }
        public bool AndereBeschäftigung { get; set; }
        public double? BGAndere { get; set; }
        public double? BGTotal { get; set; } // BG + BGAndere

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

        /// <summary>
        /// Model and Type are empty for empty rows. Type joins the data-type description with
        /// NachzahlungType, which is null except for Nachzahlung, so other rows end with a trailing
        /// space.
        /// </summary>
        public string Model => IsEmpty ? string.Empty : Utils.GetDescription(ModelType);

        public string Type => IsEmpty ? string.Empty : $"{Utils.GetDescription(DataType)} {NachzahlungType}";

        public string NachzahlungType => NachzahlungDataType == NachzahlungDataType.Nachzahlung ? Utils.GetDescription(NachzahlungDataType) : null;
    }
}
