/*
 * Defines two enums. TzBudgetPeriods is a uint set of period units whose non-zero values are
 * single bits. TzCOAAmountStringAliases holds thirty-six string aliases, each tied in its
 * TzDSStringAlias to the ReportFilter data source. Each alias member carries three attributes:
 * TzAliasLocName with its alias text, TzLocalization with a label, and TzDSStringAlias naming the
 * member itself, the source, the field and one or more alias strings. The members fall into three
 * runs of twelve: dateFrom, dateUntil and FY.
 */
using System;

namespace IxtaVik
{
    /// <summary>
    /// <span class="color_text">Budget period unit</span>
    /// </summary>
    public enum TzBudgetPeriods : uint
    {
        /// <summary>
        /// Nothing is 0, which is the value a TzBudgetPeriods field holds before it is assigned.
        /// </summary>
        Nothing = 0,
        /// <summary>
        /// Year, Quarters and Monthes take 1, 2 and 4, one bit each, so no two overlap and, for
        /// example, Year | Monthes gives 5.
        /// </summary>
        Year = 1,
        Quarters = 2,
        Monthes = 4,
        /// <summary>
        /// All is set to Monthes, so it equals 4, not 1 | 2 | 4 = 7, and All &amp; Year is 0.
        /// Because the two names share one value, they cannot both be case labels in one switch,
        /// and converting 4 to text may give either name.
        /// </summary>
        All = Monthes
    }

    /// <summary>
    /// <span class="color_text">String aliases sets for CoA for Budget.</span>
    /// </summary>
    public enum TzCOAAmountStringAliases
    {
        /// <summary>
        /// The first argument of TzAliasLocName starts at 534670 here and rises by one per member
        /// to 534705 at FY12. TzLocalization's first argument runs from 534706 to 534741, so each
        /// member's two numbers differ by 36.
        /// </summary>
        [TzAliasLocName(534670, "from1")]
        [TzLocalization(534706, "Date From Amount 1")]
        [TzDSStringAlias(dateFrom1, "ReportFilter", "dateFrom1", "from1")]
        dateFrom1,

        [TzAliasLocName(534671, "from2")]
        [TzLocalization(534707, "Date From Amount 2")]
        [TzDSStringAlias(dateFrom2, "ReportFilter", "dateFrom2", "from2")]
        dateFrom2,

        [TzAliasLocName(534672, "from3")]
        [TzLocalization(534708, "Date From Amount 3")]
        [TzDSStringAlias(dateFrom3, "ReportFilter", "dateFrom3", "from3")]
        dateFrom3,

        [TzAliasLocName(534673, "from4")]
        [TzLocalization(534709, "Date From Amount 4")]
        [TzDSStringAlias(dateFrom4, "ReportFilter", "dateFrom4", "from4")]
        dateFrom4,

        [TzAliasLocName(534674, "from5")]
        [TzLocalization(534710, "Date From Amount 5")]
        [TzDSStringAlias(dateFrom5, "ReportFilter", "dateFrom5", "from5")]
        dateFrom5,

        [TzAliasLocName(534675, "from6")]
        [TzLocalization(534711, "Date From Amount 6")]
        [TzDSStringAlias(dateFrom6, "ReportFilter", "dateFrom6", "from6")]
        dateFrom6,

        [TzAliasLocName(534676, "from7")]
        [TzLocalization(534712, "Date From Amount 7")]
        [TzDSStringAlias(dateFrom7, "ReportFilter", "dateFrom7", "from7")]
        dateFrom7,

        [TzAliasLocName(534677, "from8")]
        [TzLocalization(534713, "Date From Amount 8")]
        [TzDSStringAlias(dateFrom8, "ReportFilter", "dateFrom8", "from8")]
        dateFrom8,

        /// <summary>
        /// dateFrom9 is the ninth member, so its alias name number is 534670 + 8 = 534678 and its
        /// label number is 534678 + 36 = 534714.
        /// </summary>
        [TzAliasLocName(534678, "from9")]
        [TzLocalization(534714, "Date From Amount 9")]
        [TzDSStringAlias(dateFrom9, "ReportFilter", "dateFrom9", "from9")]
        dateFrom9,

        [TzAliasLocName(534679, "from10")]
        [TzLocalization(534715, "Date From Amount 10")]
        [TzDSStringAlias(dateFrom10, "ReportFilter", "dateFrom10", "from10")]
        dateFrom10,

        [TzAliasLocName(534680, "from11")]
        [TzLocalization(534716, "Date From Amount 11")]
        [TzDSStringAlias(dateFrom11, "ReportFilter", "dateFrom11", "from11")]
        dateFrom11,

        /// <summary>
        /// dateFrom12 ends the from run; each dateFrom member has a single alias string, from1 to
        /// from12, equal to its TzAliasLocName text.
        /// </summary>
        [TzAliasLocName(534681, "from12")]
        [TzLocalization(534717, "Date From Amount 12")]
        [TzDSStringAlias(dateFrom12, "ReportFilter", "dateFrom12", "from12")]
        dateFrom12,

        /// <summary>
        /// Each dateUntil member lists two alias strings, toN and untilN, where the dateFrom
        /// members list one, and only untilN matches the TzAliasLocName text.
        /// </summary>
        [TzAliasLocName(534682, "until1")]
        [TzLocalization(534718, "Date Until Amount 1")]
        [TzDSStringAlias(dateUntil1, "ReportFilter", "dateUntil1", "to1", "until1")]
        dateUntil1,

        [TzAliasLocName(534683, "until2")]
        [TzLocalization(534719, "Date Until Amount 2")]
        [TzDSStringAlias(dateUntil2, "ReportFilter", "dateUntil2", "to2", "until2")]
        dateUntil2,

        [TzAliasLocName(534684, "until3")]
        [TzLocalization(534720, "Date Until Amount 3")]
        [TzDSStringAlias(dateUntil3, "ReportFilter", "dateUntil3", "to3", "until3")]
        dateUntil3,

        [TzAliasLocName(534685, "until4")]
        [TzLocalization(534721, "Date Until Amount 4")]
        [TzDSStringAlias(dateUntil4, "ReportFilter", "dateUntil4", "to4", "until4")]
        dateUntil4,

        [TzAliasLocName(534686, "until5")]
        [TzLocalization(534722, "Date Until Amount 5")]
        [TzDSStringAlias(dateUntil5, "ReportFilter", "dateUntil5", "to5", "until5")]
        dateUntil5,

        [TzAliasLocName(534687, "until6")]
        [TzLocalization(534723, "Date Until Amount 6")]
        [TzDSStringAlias(dateUntil6, "ReportFilter", "dateUntil6", "to6", "until6")]
        dateUntil6,

        /// <summary>
        /// dateUntil7 is the nineteenth member, giving 534670 + 18 = 534688 and 534688 + 36 =
        /// 534724.
        /// </summary>
        [TzAliasLocName(534688, "until7")]
        [TzLocalization(534724, "Date Until Amount 7")]
        [TzDSStringAlias(dateUntil7, "ReportFilter", "dateUntil7", "to7", "until7")]
        dateUntil7,

        [TzAliasLocName(534689, "until8")]
        [TzLocalization(534725, "Date Until Amount 8")]
        [TzDSStringAlias(dateUntil8, "ReportFilter", "dateUntil8", "to8", "until8")]
        dateUntil8,

        [TzAliasLocName(534690, "until9")]
        [TzLocalization(534726, "Date Until Amount 9")]
        [TzDSStringAlias(dateUntil9, "ReportFilter", "dateUntil9", "to9", "until9")]
        dateUntil9,

        [TzAliasLocName(534691, "until10")]
        [TzLocalization(534727, "Date Until Amount 10")]
        [TzDSStringAlias(dateUntil10, "ReportFilter", "dateUntil10", "to10", "until10")]
        dateUntil10,

        [TzAliasLocName(534692, "until11")]
        [TzLocalization(534728, "Date Until Amount 11")]
        [TzDSStringAlias(dateUntil11, "ReportFilter", "dateUntil11", "to11", "until11")]
        dateUntil11,

        /// <summary>
        /// dateUntil12 closes the until run at 534693 and 534729.
        /// </summary>
        [TzAliasLocName(534693, "until12")]
        [TzLocalization(534729, "Date Until Amount 12")]
        [TzDSStringAlias(dateUntil12, "ReportFilter", "dateUntil12", "to12", "until12")]
        dateUntil12,

        /// <summary>
        /// In the FY run, the field passed to TzDSStringAlias, the alias string and the
        /// TzAliasLocName text are all the member's own name, FY1 to FY12. In the date runs they
        /// differ, for example field dateFrom1 with alias from1.
        /// </summary>
        [TzAliasLocName(534694, "FY1")]
        [TzLocalization(534730, "Fiscal Year 1")]
        [TzDSStringAlias(FY1, "ReportFilter", "FY1", "FY1")]
        FY1,

        [TzAliasLocName(534695, "FY2")]
        [TzLocalization(534731, "Fiscal Year 2")]
        [TzDSStringAlias(FY2, "ReportFilter", "FY2", "FY2")]
        FY2,

        [TzAliasLocName(534696, "FY3")]
        [TzLocalization(534732, "Fiscal Year 3")]
        [TzDSStringAlias(FY3, "ReportFilter", "FY3", "FY3")]
        FY3,

        [TzAliasLocName(534697, "FY4")]
        [TzLocalization(534733, "Fiscal Year 4")]
        [TzDSStringAlias(FY4, "ReportFilter", "FY4", "FY4")]
        FY4,

        [TzAliasLocName(534698, "FY5")]
        [TzLocalization(534734, "Fiscal Year 5")]
        [TzDSStringAlias(FY5, "ReportFilter", "FY5", "FY5")]
        FY5,

        [TzAliasLocName(534699, "FY6")]
        [TzLocalization(534735, "Fiscal Year 6")]
        [TzDSStringAlias(FY6, "ReportFilter", "FY6", "FY6")]
        FY6,

        [TzAliasLocName(534700, "FY7")]
        [TzLocalization(534736, "Fiscal Year 7")]
        [TzDSStringAlias(FY7, "ReportFilter", "FY7", "FY7")]
        FY7,

        [TzAliasLocName(534701, "FY8")]
        [TzLocalization(534737, "Fiscal Year 8")]
        [TzDSStringAlias(FY8, "ReportFilter", "FY8", "FY8")]
        FY8,

        [TzAliasLocName(534702, "FY9")]
        [TzLocalization(534738, "Fiscal Year 9")]
        [TzDSStringAlias(FY9, "ReportFilter", "FY9", "FY9")]
        FY9,

        [TzAliasLocName(534703, "FY10")]
        [TzLocalization(534739, "Fiscal Year 10")]
        [TzDSStringAlias(FY10, "ReportFilter", "FY10", "FY10")]
        FY10,

        [TzAliasLocName(534704, "FY11")]
        [TzLocalization(534740, "Fiscal Year 11")]
        [TzDSStringAlias(FY11, "ReportFilter", "FY11", "FY11")]
        FY11,

        /// <summary>
        /// FY12 is the last member, and its numbers 534705 and 534741 end both runs.
        /// </summary>
        [TzAliasLocName(534705, "FY12")]
        [TzLocalization(534741, "Fiscal Year 12")]
        [TzDSStringAlias(FY12, "ReportFilter", "FY12", "FY12")]
        FY12
    }
}
