/*
 * Holds one salary code definition for the sal_vReportLohnarten source: the company key, four
 * caption variants and a long list of settings. The settings cover which deductions the code is
 * subject to, rounding and net-up parameters, unit and rate texts, and four condition slots, and
 * the client address repeats on every row. Nearly every switch is an int rather than a bool, so
 * the type lets values other than 0 and 1 pass through unchanged. The class computes nothing; it
 * only receives values by property name.
 */
using Dapper.Contrib.Extensions;

namespace Payroll.DataAccess.Reports.Entities;

[Table("sal_vReportLohnarten")]
public class LohnartenEntity
{
    public int FK_Firma { get; set; }

    public int SalCodeKey { get; set; }

    public string SalCodeNo { get; set; }

    public string SalCodeCaptionL1 { get; set; }

    public string SalCodeCaptionL2 { get; set; }

    public string SalCodeCaptionL3 { get; set; }

    public string SalCodeCaptionL4 { get; set; }

    public int SalCodeStatus { get; set; }

    /// <summary>
    /// The SalCodeRequiring group, from AHV to PK, holds one int per deduction type, and the class
    /// does not restrict these to 0 or 1.
    /// </summary>
    public int SalCodeRequiringAHV { get; set; }

    public int SalCodeRequiringALV { get; set; }

    public int SalCodeRequiringSUVA { get; set; }

    public int SalCodeRequiringTax { get; set; }

    public int SalCodeRequiringKTG { get; set; }

    public int SalCodeRequiringKK { get; set; }

    public int SalCodeRequiringBVG { get; set; }

    public int SalCodeRequiringPK { get; set; }

    public int SalCodeSalBase1 { get; set; }

    public int SalCodeSalBase2 { get; set; }

    public int SalCodeSalBase3 { get; set; }

    /// <summary>
    /// SalCodeRounding is an int switch and SalCodeRoundingValue is a double, so the two are read
    /// together.
    /// </summary>
    public int SalCodeRounding { get; set; }

    public int SalCodeMultipleInput { get; set; }

    public double SalCodeRoundingValue { get; set; }

    public int SalCodeAmount { get; set; }

    public int SalCodeDeduction { get; set; }

    public int SalCodeCumulatively { get; set; }

    public int SalCodeNotCalculate { get; set; }

    public int SalCodeBenefitThird { get; set; }

    public int SalCodeHelpSalCode { get; set; }

    public int SalCodeInvisible { get; set; }

    public int SalCodeAlwaysVisible { get; set; }

    public int SalCodeDefault { get; set; }

    /// <summary>
    /// The NetUpCount properties form one set: a switch, a related salary code key, an exactness as
    /// a double, and a repetition count.
    /// </summary>
    public int SalCodeNetUpCount { get; set; }

    public int SalCodeNetUpCountSalCode { get; set; }

    public double SalCodeNetUpCountExactness { get; set; }

    public int SalCodeNetUpCountRepetitions { get; set; }

    public int SalCodeUnitCorrectable { get; set; }

    public int SalCodeRateCorrectable { get; set; }

    public string SalCodeDescription { get; set; }

    public string SalCodeUnit { get; set; }

    public string SalCodePostingFormula { get; set; }

    public string SalCodeRate { get; set; }

    public string SalCodeUnitSalaryStatement { get; set; }

    public string SalCodeRateSalaryStatement { get; set; }

    /// <summary>
    /// The Lc properties form four condition slots, each made of a field, an operator and a value.
    /// Relationship1u2 links slots 1 and 2, and Relationship3u4 links slots 3 and 4; no property
    /// links slot 2 to slot 3.
    /// </summary>
    public string SalCodeLcIndividually { get; set; }

    public int SalCodeLcField1 { get; set; }

    public int SalCodeLcOperator1 { get; set; }

    public int SalCodeLcValue1 { get; set; }

    public int SalCodeLcRelationship1u2 { get; set; }

    public int SalCodeLcField2 { get; set; }

    public int SalCodeLcOperator2 { get; set; }

    public int SalCodeLcValue2 { get; set; }

    public int SalCodeLcField3 { get; set; }

    public int SalCodeLcOperator3 { get; set; }

    public int SalCodeLcValue3 { get; set; }

    public int SalCodeLcRelationship3u4 { get; set; }

    public int SalCodeLcField4 { get; set; }

    public int SalCodeLcOperator4 { get; set; }

    public int SalCodeLcValue4 { get; set; }

    public int SalCodeRelationshipJob { get; set; }

    public int SalCodeRelationshipIndividual { get; set; }

    public int SalCodePostingInEmpl { get; set; }

    public int SalCodeSalaryStatementSum { get; set; }

    public string SalCodeSalaryStatementUnit { get; set; }

    public string SalCodeSalaryStatementRate { get; set; }

    /// <summary>
    /// Dapper.Contrib uses property names as column names, so these names must stay as they are.
    /// Renaming one breaks its mapping, though a change of letter case alone does not.
    /// </summary>
    public int b_pflichtuvgz { get; set; }

    public int b_BVGRueck { get; set; }

    public int FaktorBVG { get; set; }

    public int QSTKorr { get; set; }

    public string StatistikKuerzel { get; set; }

    public int b_basislohnart { get; set; }

    /// <summary>
    /// Standard is the only bool in this class; every other switch is an int.
    /// </summary>
    public bool Standard { get; set; }

    public string QstDetail { get; set; }

    public string ClientCaption { get; set; }

    public string ClientStreet { get; set; }

    public string ClientZip { get; set; }

    public string ClientCity { get; set; }
}
