/*
 * Holds one salary line of an employee's salary sheet, built from one LohnblattPersonModel row;
 * Employee creates one instance per row. Values are copied unchanged except AdditionalLine, which
 * is taken from Zusatzzeile through SecureTrim and set to null when IsNullOrEmpty holds for that
 * result. All properties are get-only, so an instance cannot be changed once built.
 */
using System;
using Commons;

namespace Payroll.DataAccess.Reports.DataProviders.LohnblattPerson.Model
{
    public class SalaryPosition
    {
        /// <summary>
        /// source must be non-null. No other checks are made, so every value, null strings
        /// included, passes through as given.
        /// </summary>
        public SalaryPosition(LohnblattPersonModel source)
        {
            SalaryStatementUnit                             = source.SalaryStatementUnit;
            SalaryStatementRate                             = source.SalaryStatementRate;
            SalaryStatementAmount                           = source.SalaryStatementAmount;
            SalaryStatementInvoiceDate                      = source.SalaryStatementInvoiceDate;
            SalCodeKey                                      = source.SalCodeKey;
            SalCodeNo                                       = source.SalCodeNo;
            SalCodeCaption                                  = source.SalCodeCaption;
            SalCodeSalStatUnit                              = source.SalCodeSalStatUnit;
            SalCodeSalStatUnitEmpty                         = source.SalCodeSalStatUnitEmpty;
            SalCodeSalStatUnitFactor                        = source.SalCodeSalStatUnitFactor;
            SalCodeSalStatUnitComma                         = source.SalCodeSalStatUnitComma;
            SalCodeSalStatRate                              = source.SalCodeSalStatRate;
            SalCodeSalStatRateEmpty                         = source.SalCodeSalStatRateEmpty;
            SalCodeSalStatRateFactor                        = source.SalCodeSalStatRateFactor;
            SalCodeSalStatRateComma                         = source.SalCodeSalStatRateComma;
            SalCodeSalStatAmount                            = source.SalCodeSalStatAmount;
            SalCodeSalStatAmountEmpty                       = source.SalCodeSalStatAmountEmpty;
            SalCodeSalStatAmountFactor                      = source.SalCodeSalStatAmountFactor;
            SalCodeSalStatAmountComma                       = source.SalCodeSalStatAmountComma;
            SalCodeInvisible                                = source.SalCodeInvisible;
            SalaryStatementKey                              = source.SalaryStatementKey;
            StatementAmount                                 = source.StatementAmount;
            StatementUnit                                   = source.StatementUnit;
            StatementRate                                   = source.StatementRate;
            SalarySheetNote                                 = source.SalarySheetNote;
            // SecureTrim runs twice on the same Zusatzzeile, once for the test and once for the
            // stored value. When the result counts as empty, AdditionalLine is null rather than an
            // empty string, so a blank extra line reads as absent.
            AdditionalLine = source.Zusatzzeile.SecureTrim().IsNullOrEmpty() ? null : source.Zusatzzeile.SecureTrim();
        }
        /// <summary>
        /// SalaryStatementUnit, Rate and Amount hold the line's numeric values. StatementUnit,
        /// StatementRate and StatementAmount further down are separate strings copied as given, and
        /// no conversion between the two sets happens here.
        /// </summary>
        public double SalaryStatementUnit                            { get; }
        public double SalaryStatementRate                            { get; }
        public double SalaryStatementAmount                          { get; }
        public DateTime SalaryStatementInvoiceDate                   { get; }
        public int SalCodeKey                                        { get; }
        public string SalCodeNo                                      { get; }
        public string SalCodeCaption                                 { get; }
        /// <summary>
        /// Unit, Rate and Amount each carry the same four settings from the salary code: a string
        /// plus Empty, Factor and Comma values. All are copied unchanged, and none is applied to
        /// the numbers in this class.
        /// </summary>
        public string SalCodeSalStatUnit                             { get; }
        public int SalCodeSalStatUnitEmpty                           { get; }
        public double SalCodeSalStatUnitFactor                       { get; }
        public int SalCodeSalStatUnitComma                           { get; }
        public string SalCodeSalStatRate                             { get; }
        public int SalCodeSalStatRateEmpty                           { get; }
        public double SalCodeSalStatRateFactor                       { get; }
        public int SalCodeSalStatRateComma                           { get; }
        public string SalCodeSalStatAmount                           { get; }
        public int SalCodeSalStatAmountEmpty                         { get; }
        public double SalCodeSalStatAmountFactor                     { get; }
        public int SalCodeSalStatAmountComma                         { get; }
        /// <summary>
        /// Stored as an int and not used to filter. Employee adds a position for every row,
        /// whatever this value is.
        /// </summary>
        public int SalCodeInvisible                                  { get; }
        public int SalaryStatementKey                                { get; }
        public string StatementAmount                                { get; }
        public string StatementUnit                                  { get; }
        public string StatementRate                                  { get; }
        /// <summary>
        /// Copied from every row, so each position carries its own note. Employee, by contrast,
        /// takes its SalarySheetNote from the first row alone.
        /// </summary>
        public string SalarySheetNote                                { get; }
        public string AdditionalLine { get; }
    }
}
