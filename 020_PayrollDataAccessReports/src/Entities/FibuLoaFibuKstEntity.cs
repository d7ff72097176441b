/*
 * Holds one row read from the report view sal_vReportFibuLoaFibuKst, which the Table attribute
 * names as the mapping target for Dapper.Contrib. The class carries no logic: Dapper fills each
 * public property from the result column of the same name, so a property gets a value only when
 * the query returns a matching column and otherwise keeps its default. The columns fall into
 * groups: integer keys first, then a number column and four text columns for each key, then
 * amounts, posting details, two further account views and the client's address fields.
 */
using System;
using Dapper.Contrib.Extensions;
using NLog;
using Commons;

namespace Payroll.DataAccess.Reports.Entities
{
    /// <summary>
    /// Dapper.Contrib reads this attribute for its table-based calls, while plain Dapper queries
    /// match result columns to properties by name whether or not the attribute is there.
    /// </summary>
    [Table("sal_vReportFibuLoaFibuKst")]
    public class FibuLoaFibuKstEntity
    {
        /// <summary>
        /// The integer keys are non-nullable value types, so they cannot carry a null and hold 0
        /// until they are assigned.
        /// </summary>
        public int FK_Firma { get; set; }  
        public int ParRunKey { get; set; }  
        public int ParPeriodeKey { get; set; }              
        public int JobKey { get; set; }
        public int EmplKey { get; set; }
        public int SalCodeKey { get; set; }
        public int KstSollKey { get; set; }
        public int KstHabenKey { get; set; }
        public int FibuSollKey { get; set; }
        public int FibuHabenKey { get; set; }
        /// <summary>
        /// Year amounts are kept split into a positive and a negative column, and the
        /// AmountYearTotal pair further down follows the same split. They are doubles, so sums of
        /// them carry binary floating-point rounding.
        /// </summary>
        public double AmountYearPositiv { get; set; }
        public double AmountYearNegativ { get; set; }
        public double AmountAcc { get; set; }
        public string EmplName { get; set; }
        public string EmplFirstName { get; set; }
        public string EmplNo { get; set; }
        public int JobSortKey { get; set; }
        /// <summary>
        /// Each descriptive group has a No column and four text columns L1 to L4. The same shape
        /// repeats below for the salary code, the Soll and Haben accounts and cost centers, and the
        /// job position, so code that reads one group can serve another by swapping the prefix.
        /// </summary>
        public string EmplMasterKstNo { get; set; }
        public string EmplMasterKstL1 { get; set; }
        public string EmplMasterKstL2 { get; set; }
        public string EmplMasterKstL3 { get; set; }
        public string EmplMasterKstL4 { get; set; }
        public string SalCodeL1 { get; set; }
        public string SalCodeL2 { get; set; }
        public string SalCodeL3 { get; set; }
        public string SalCodeL4 { get; set; }
        public string FibuSollNo { get; set; }
        public string FibuSollL1 { get; set; }
        public string FibuSollL2 { get; set; }
        public string FibuSollL3 { get; set; }
        public string FibuSollL4 { get; set; }
        public string FibuHabenNo { get; set; }
        public string FibuHabenL1 { get; set; }
        public string FibuHabenL2 { get; set; }
        public string FibuHabenL3 { get; set; }
        public string FibuHabenL4 { get; set; }
        public string KstSollNo { get; set; }
        public string KstSollL1 { get; set; }
        public string KstSollL2 { get; set; }
        public string KstSollL3 { get; set; }
        public string KstSollL4 { get; set; }
        public string JobPositionL1 { get; set; }
        public string JobPositionL2 { get; set; }
        public string JobPositionL3 { get; set; }
        public string JobPositionL4 { get; set; }
//      FIBU Attribute
        public int FibuSollKstActive { get; set; }
        public int FibuHabenKstActive { get; set; }
        public string KstHabenNo { get; set; }
        public string KstHabenL1 { get; set; }
        public string KstHabenL2 { get; set; }
        public string KstHabenL3 { get; set; }
        public string KstHabenL4 { get; set; }
        public int SalCodeDeparture { get; set; }
        public int SalCodeAccounted { get; set; }
        public int SalCodeDefaultSoll { get; set; }
        public int SalCodeDefaultHaben { get; set; }
        public int SalCodeSplitType { get; set; }
        public int SalCodeConstCostCenter { get; set; }
        public double AmountYearTotalPositiv { get; set; }
        public double AmountYearTotalNegativ { get; set; }
        /// <summary>
        /// AccDate is a non-nullable DateTime and holds DateTime.MinValue until it is assigned.
        /// </summary>
        public DateTime AccDate { get; set; }
        public string AccFixed { get; set; }
        public string AccExported { get; set; }
        public int AccErrorCode { get; set; }
        public string AccDescription { get; set; }
//      Fibu Konten 
        public int View3HabenKey { get; set; }
        public string View3HabenNo { get; set; }
        public string View3HabenL1 { get; set; }
        public string View3HabenL2 { get; set; }
        public string View3HabenL3 { get; set; }
        public string View3HabenL4 { get; set; }
        public int View3SollKey { get; set; }
        public string View3SollNo { get; set; }
        public string View3SollL1 { get; set; }
        public string View3SollL2 { get; set; }
        public string View3SollL3 { get; set; }
        public string View3SollL4 { get; set; }
        public int View4HabenKey { get; set; }
        public string View4HabenNo { get; set; }
        public string View4HabenL1 { get; set; }
        public string View4HabenL2 { get; set; }
        public string View4HabenL3 { get; set; }
        public string View4HabenL4 { get; set; }
        public int View4SollKey { get; set; }
        public string View4SollNo { get; set; }
        public string View4SollL1 { get; set; }
        public string View4SollL2 { get; set; }
        public string View4SollL3 { get; set; }
        public string View4SollL4 { get; set; }
        public string View3SollValue { get; set; }
        public string View3HabenValue { get; set; }
        public string View4SollValue { get; set; }
        public string View4HabenValue { get; set; }
        
        public int SHFaktor { get; set; }
        public int FibuSollView3Active { get; set; }
        public int FibuSollView4Active { get; set; }
        public int FibuHabenView3Active { get; set; }
        public int FibuHabenView4Active { get; set; }
        /// <summary>
        /// The last four properties hold the client's caption and address as strings, filled per
        /// row like every other column.
        /// </summary>
        public string ClientCaption { get; set; }
        public string ClientStreet { get; set; }
        public string ClientZip { get; set; }
        public string ClientCity { get; set; }
    }
}
