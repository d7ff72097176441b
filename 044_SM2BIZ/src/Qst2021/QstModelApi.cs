using System;
using System.Collections.Generic;
using System.ComponentModel;
using Commons;
using SM2.BIZ.Model;
using SM2.BIZ.Validation;

namespace SM2.BIZ.Qst2021.API
{
    /// <summary>
    /// Builds the monthly withholding-tax (QST) overview of an employee for the year of the current payroll run
    /// (the QST overview page of the personnel screen).
    /// </summary>
    public interface IQstModelService
    {
        /// <summary>The months of the year, each with the QST data the runs of that month calculated.</summary>
        IQstModel Get(PersStruct person);

        /// <summary>What the last <see cref="Get"/> found wrong in the employee's QST data; empty when all is well.</summary>
        List<IValidationError> Errors { get; }
    }

    /// <summary>The QST data of one employee for one year.</summary>
    public interface IQstModel
    {
        int Year { get; }

        /// <summary>The entries by month (January first); a month may hold a further entry per additional canton.</summary>
        List<IQstModelEntry> Data { get; }
    }

    /// <summary>The QST data of one month (one canton) as the payroll runs of that month calculated it.</summary>
    public interface IQstModelEntry
    {
        /// <summary>The first day of the month.</summary>
        DateTime Date { get; }
        ModelType ModelType { get; }
        DataType DataType { get; }
        NachzahlungDataType NachzahlungDataType { get; }

        /// <summary>The calculation results (sal_jahr rows) of the month's runs that belong to this entry.</summary>
        List<sal_jahr> Berechnungen { get; }

        string Canton { get; }
        string QstCode { get; }
        double Beschäftigungsgrad { get; }
        bool AndereBeschäftigung { get; }
        double BeschäftigungsgradAndere { get; }
        int SvTage { get; }
        int? SvTageKumuliert { get; }
        int QstTage { get; }
        int? QstTageKumuliert { get; }
        int? QstTageCH { get; }
        double? ArbeitsTageEffektiv { get; }
        double? ArbeitsTageEffKum { get; }
        double BruttoLohn { get; }
        IQstAnsatz Ansatz { get; }
        List<IQstCorrection> Corrections { get; }

        double GetQSTLohn();
        double GetQSTBetrag();
        double GetQSTLohnPeriodisch();
        double GetQSTLohnAperiodisch();
        double GetQstSBLohn();
    }

    /// <summary>A month calculated with the yearly model: it may carry the equalisations per tariff code.</summary>
    public interface IQstModelEntryYear : IQstModelEntry
    {
        /// <summary>The equalisations of the month by tariff code.</summary>
        Dictionary<string, IQstAusgleich> AusgleichMappings { get; }
    }

    /// <summary>The rate a tariff gave: a percentage of the QST wage or a fixed amount.</summary>
    public interface IQstAnsatz
    {
        QstAnsatzType Type { get; }
        double Ansatz { get; }
    }

    /// <summary>An equalisation (QST_Ausgleich) of the yearly model for one tariff code.</summary>
    public interface IQstAusgleich
    {
        string QstCode { get; }
        double Ausgleich { get; }
        IQstAnsatz QstAnsatz { get; }
    }

    /// <summary>A QST correction of an earlier run (sal_mitarbQstKorr) booked in the month.</summary>
    public interface IQstCorrection
    {
        int Id { get; }
        QSTKorrekturTyp Typ { get; }
        string OldCode { get; }
        string NewCode { get; }
        double OldLohn { get; }
        double NewLohn { get; }
        double NewAnsatz { get; }
        double OldAbzug { get; }
        double NewAbzug { get; }

        /// <summary>What the correction changes in the deduction (new less old).</summary>
        double Betrag { get; }
    }

    public enum QstAnsatzType
    {
        [Description("Prozentsatz")]
        Prozentsatz = 0,
        [Description("Fixbetrag")]
        Fixbetrag = 1
    }

    /// <summary>Which entry of a month: the regular one, or one of a further canton in the same month.</summary>
    public enum ModelType
    {
        [Description("Regulär")]
        Regulär = 0,
        /// <summary>A further canton's entry: its QST days count for itself, not for the year's total.</summary>
        [Description("Weiterer Kanton")]
        KQ = 1
    }

    /// <summary>Whether the month holds calculated results.</summary>
    public enum DataType
    {
        [Description("Berechnet")]
        Berechnet = 0,
        [Description("Nicht berechnet")]
        NichtBerechnet = 1
    }

    /// <summary>Whether the month's results are a back payment for positions that had ended before the month.</summary>
    public enum NachzahlungDataType
    {
        [Description("Keine")]
        Keine = 0,
        [Description("Nachzahlung")]
        Nachzahlung = 1
    }
}
