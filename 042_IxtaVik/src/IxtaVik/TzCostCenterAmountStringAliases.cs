/*
 * Lists 48 cost center aliases: columnFrom/columnTo pairs 1 to 12 take values 0 to 23, and
 * columnNameFrom/columnNameTo pairs 1 to 12 take 24 to 47. Every member carries three attributes:
 * a number with a short code (CCfromN, CCtoN, CCNfromN or CCNtoN), a number with a readable label,
 * and a TzDSStringAlias naming the member itself, the string "ReportFilter", the member's own name
 * as text and a one-element array holding the same short code. The short code is therefore written
 * twice per member, and both copies must be changed together.
 */
namespace IxtaVik
{
    /// <summary>
    /// Defines list of strings that could be replaced in some Cost center fields. 
    /// </summary>
    public enum TzCostCenterAmountStringAliases
    {
        /// <summary>
        /// Value 0, the first From slot; plain From members sit at 2k−2 for pair k, so pair 1 gives
        /// 0.
        /// </summary>
        [TzAliasLocName(534820, "CCfrom1")]
        [TzLocalizationAttribute(534821, "Cost Center From 1")]
        [TzDSStringAlias(columnFrom1, "ReportFilter", "columnFrom1", new string[] { "CCfrom1" })]
        columnFrom1 = 0,

        /// <summary>
        /// Value 1, one above its partner columnFrom1; plain To members sit at 2k−1.
        /// </summary>
        [TzAliasLocName(534822, "CCto1")]
        [TzLocalizationAttribute(534823, "Cost Center To 1")]
        [TzDSStringAlias(columnTo1, "ReportFilter", "columnTo1", new string[] { "CCto1" })]
        columnTo1 = 1,

        /// <summary>
        /// Pair 2 From: 2·2−2 = 2; the code CCfrom2 appears in both the first attribute and the
        /// alias array.
        /// </summary>
        [TzAliasLocName(534824, "CCfrom2")]
        [TzLocalizationAttribute(534825, "Cost Center From 2")]
        [TzDSStringAlias(columnFrom2, "ReportFilter", "columnFrom2", new string[] { "CCfrom2" })]
        columnFrom2 = 2,

        /// <summary>
        /// Pair 2 To: 2·2−1 = 3.
        /// </summary>
        [TzAliasLocName(534826, "CCto2")]
        [TzLocalizationAttribute(534827, "Cost Center To 2")]
        [TzDSStringAlias(columnTo2, "ReportFilter", "columnTo2", new string[] { "CCto2" })]
        columnTo2 = 3,

        /// <summary>
        /// Pair 3 From: 2·3−2 = 4.
        /// </summary>
        [TzAliasLocName(534828, "CCfrom3")]
        [TzLocalizationAttribute(534829, "Cost Center From 3")]
        [TzDSStringAlias(columnFrom3, "ReportFilter", "columnFrom3", new string[] { "CCfrom3" })]
        columnFrom3 = 4,

        /// <summary>
        /// Pair 3 To: 2·3−1 = 5, labelled "Cost Center To 3".
        /// </summary>
        [TzAliasLocName(534830, "CCto3")]
        [TzLocalizationAttribute(534831, "Cost Center To 3")]
        [TzDSStringAlias(columnTo3, "ReportFilter", "columnTo3", new string[] { "CCto3" })]
        columnTo3 = 5,

        /// <summary>
        /// Pair 4 From: 2·4−2 = 6, code CCfrom4.
        /// </summary>
        [TzAliasLocName(534832, "CCfrom4")]
        [TzLocalizationAttribute(534833, "Cost Center From 4")]
        [TzDSStringAlias(columnFrom4, "ReportFilter", "columnFrom4", new string[] { "CCfrom4" })]
        columnFrom4 = 6,

        /// <summary>
        /// Pair 4 To: 2·4−1 = 7.
        /// </summary>
        [TzAliasLocName(534834, "CCto4")]
        [TzLocalizationAttribute(534835, "Cost Center To 4")]
        [TzDSStringAlias(columnTo4, "ReportFilter", "columnTo4", new string[] { "CCto4" })]
        columnTo4 = 7,

        /// <summary>
        /// Pair 5 From: 2·5−2 = 8.
        /// </summary>
        [TzAliasLocName(534836, "CCfrom5")]
        [TzLocalizationAttribute(534837, "Cost Center From 5")]
        [TzDSStringAlias(columnFrom5, "ReportFilter", "columnFrom5", new string[] { "CCfrom5" })]
        columnFrom5 = 8,

        /// <summary>
        /// Pair 5 To: 2·5−1 = 9.
        /// </summary>
        [TzAliasLocName(534838, "CCto5")]
        [TzLocalizationAttribute(534839, "Cost Center To 5")]
        [TzDSStringAlias(columnTo5, "ReportFilter", "columnTo5", new string[] { "CCto5" })]
        columnTo5 = 9,


        /// <summary>
        /// Pair 6 From: 2·6−2 = 10; the blank lines above change nothing because every value is set
        /// explicitly.
        /// </summary>
        [TzAliasLocName(534840, "CCfrom6")]
        [TzLocalizationAttribute(534841, "Cost Center From 6")]
        [TzDSStringAlias(columnFrom6, "ReportFilter", "columnFrom6", new string[] { "CCfrom6" })]
        columnFrom6 = 10,

        /// <summary>
        /// Pair 6 To: 2·6−1 = 11.
        /// </summary>
        [TzAliasLocName(534842, "CCto6")]
        [TzLocalizationAttribute(534843, "Cost Center To 6")]
        [TzDSStringAlias(columnTo6, "ReportFilter", "columnTo6", new string[] { "CCto6" })]
        columnTo6 = 11,

        /// <summary>
        /// Pair 7 From: 2·7−2 = 12.
        /// </summary>
        [TzAliasLocName(534844, "CCfrom7")]
        [TzLocalizationAttribute(534845, "Cost Center From 7")]
        [TzDSStringAlias(columnFrom7, "ReportFilter", "columnFrom7", new string[] { "CCfrom7" })]
        columnFrom7 = 12,

        /// <summary>
        /// Pair 7 To: 2·7−1 = 13.
        /// </summary>
        [TzAliasLocName(534846, "CCto7")]
        [TzLocalizationAttribute(534847, "Cost Center To 7")]
        [TzDSStringAlias(columnTo7, "ReportFilter", "columnTo7", new string[] { "CCto7" })]
        columnTo7 = 13,

        /// <summary>
        /// Pair 8 From: 2·8−2 = 14.
        /// </summary>
        [TzAliasLocName(534848, "CCfrom8")]
        [TzLocalizationAttribute(534849, "Cost Center From 8")]
        [TzDSStringAlias(columnFrom8, "ReportFilter", "columnFrom8", new string[] { "CCfrom8" })]
        columnFrom8 = 14,

        /// <summary>
        /// Pair 8 To: 2·8−1 = 15.
        /// </summary>
        [TzAliasLocName(534850, "CCto8")]
        [TzLocalizationAttribute(534851, "Cost Center To 8")]
        [TzDSStringAlias(columnTo8, "ReportFilter", "columnTo8", new string[] { "CCto8" })]
        columnTo8 = 15,

        /// <summary>
        /// Pair 9 From: 2·9−2 = 16.
        /// </summary>
        [TzAliasLocName(534852, "CCfrom9")]
        [TzLocalizationAttribute(534853, "Cost Center From 9")]
        [TzDSStringAlias(columnFrom9, "ReportFilter", "columnFrom9", new string[] { "CCfrom9" })]
        columnFrom9 = 16,

        /// <summary>
        /// Pair 9 To: 2·9−1 = 17.
        /// </summary>
        [TzAliasLocName(534854, "CCto9")]
        [TzLocalizationAttribute(534855, "Cost Center To 9")]
        [TzDSStringAlias(columnTo9, "ReportFilter", "columnTo9", new string[] { "CCto9" })]
        columnTo9 = 17,

        /// <summary>
        /// Pair 10 From: 2·10−2 = 18; the code CCfrom10 has two digits, so short codes are not of
        /// fixed width.
        /// </summary>
        [TzAliasLocName(534856, "CCfrom10")]
        [TzLocalizationAttribute(534857, "Cost Center From 10")]
        [TzDSStringAlias(columnFrom10, "ReportFilter", "columnFrom10", new string[] { "CCfrom10" })]
        columnFrom10 = 18,

        /// <summary>
        /// Pair 10 To: 2·10−1 = 19.
        /// </summary>
        [TzAliasLocName(534858, "CCto10")]
        [TzLocalizationAttribute(534859, "Cost Center To 10")]
        [TzDSStringAlias(columnTo10, "ReportFilter", "columnTo10", new string[] { "CCto10" })]
        columnTo10 = 19,



        /// <summary>
        /// Pair 11 From: 2·11−2 = 20.
        /// </summary>
        [TzAliasLocName(534860, "CCfrom11")]
        [TzLocalizationAttribute(534861, "Cost Center From 11")]
        [TzDSStringAlias(columnFrom11, "ReportFilter", "columnFrom11", new string[] { "CCfrom11" })]
        columnFrom11 = 20,

        /// <summary>
        /// Pair 11 To: 2·11−1 = 21.
        /// </summary>
        [TzAliasLocName(534862, "CCto11")]
        [TzLocalizationAttribute(534863, "Cost Center To 11")]
        [TzDSStringAlias(columnTo11, "ReportFilter", "columnTo11", new string[] { "CCto11" })]
        columnTo11 = 21,

        /// <summary>
        /// Pair 12 From: 2·12−2 = 22.
        /// </summary>
        [TzAliasLocName(534864, "CCfrom12")]
        [TzLocalizationAttribute(534865, "Cost Center From 12")]
        [TzDSStringAlias(columnFrom12, "ReportFilter", "columnFrom12", new string[] { "CCfrom12" })]
        columnFrom12 = 22,

        /// <summary>
        /// Pair 12 To: 2·12−1 = 23, the last plain column member; the name members continue
        /// directly at 24.
        /// </summary>
        [TzAliasLocName(534866, "CCto12")]
        [TzLocalizationAttribute(534867, "Cost Center To 12")]
        [TzDSStringAlias(columnTo12, "ReportFilter", "columnTo12", new string[] { "CCto12" })]
        columnTo12 = 23,

        /// <summary>
        /// Name pair 1 From: name members use 22+2k for From, so k = 1 gives 24; their codes insert
        /// N, giving CCNfrom1.
        /// </summary>
        [TzAliasLocName(534868, "CCNfrom1")]
        [TzLocalizationAttribute(534869, "Cost Center Name From 1")]
        [TzDSStringAlias(columnNameFrom1, "ReportFilter", "columnNameFrom1", new string[] { "CCNfrom1" })]
        columnNameFrom1 = 24,

        /// <summary>
        /// Name pair 1 To: 23+2·1 = 25; its numbers 534872/534873 are higher than those on
        /// columnNameFrom2, so the numbers here do not rise with member value and must be looked up
        /// per member.
        /// </summary>
        [TzAliasLocName(534872, "CCNto1")]
        [TzLocalizationAttribute(534873, "Cost Center Name To 1")]
        [TzDSStringAlias(columnNameTo1, "ReportFilter", "columnNameTo1", new string[] { "CCNto1" })]
        columnNameTo1 = 25,

        /// <summary>
        /// Name pair 2 From: 22+2·2 = 26; it carries 534870/534871, which fall between the numbers
        /// of columnNameFrom1 and columnNameTo1.
        /// </summary>
        [TzAliasLocName(534870, "CCNfrom2")]
        [TzLocalizationAttribute(534871, "Cost Center Name From 2")]
        [TzDSStringAlias(columnNameFrom2, "ReportFilter", "columnNameFrom2", new string[] { "CCNfrom2" })]
        columnNameFrom2 = 26,

        /// <summary>
        /// Name pair 2 To: 23+2·2 = 27; from here the number pairs again follow member order,
        /// starting at 534874.
        /// </summary>
        [TzAliasLocName(534874, "CCNto2")]
        [TzLocalizationAttribute(534875, "Cost Center Name To 2")]
        [TzDSStringAlias(columnNameTo2, "ReportFilter", "columnNameTo2", new string[] { "CCNto2" })]
        columnNameTo2 = 27,

        /// <summary>
        /// Name pair 3 From: 22+2·3 = 28.
        /// </summary>
        [TzAliasLocName(534876, "CCNfrom3")]
        [TzLocalizationAttribute(534877, "Cost Center Name From 3")]
        [TzDSStringAlias(columnNameFrom3, "ReportFilter", "columnNameFrom3", new string[] { "CCNfrom3" })]
        columnNameFrom3 = 28,

        /// <summary>
        /// Name pair 3 To: 23+2·3 = 29.
        /// </summary>
        [TzAliasLocName(534878, "CCNto3")]
        [TzLocalizationAttribute(534879, "Cost Center Name To 3")]
        [TzDSStringAlias(columnNameTo3, "ReportFilter", "columnNameTo3", new string[] { "CCNto3" })]
        columnNameTo3 = 29,

        /// <summary>
        /// Name pair 4 From: 22+2·4 = 30.
        /// </summary>
        [TzAliasLocName(534880, "CCNfrom4")]
        [TzLocalizationAttribute(534881, "Cost Center Name From 4")]
        [TzDSStringAlias(columnNameFrom4, "ReportFilter", "columnNameFrom4", new string[] { "CCNfrom4" })]
        columnNameFrom4 = 30,

        /// <summary>
        /// Name pair 4 To: 23+2·4 = 31.
        /// </summary>
        [TzAliasLocName(534882, "CCNto4")]
        [TzLocalizationAttribute(534883, "Cost Center Name To 4")]
        [TzDSStringAlias(columnNameTo4, "ReportFilter", "columnNameTo4", new string[] { "CCNto4" })]
        columnNameTo4 = 31,


        /// <summary>
        /// Name pair 5 From: 22+2·5 = 32.
        /// </summary>
        [TzAliasLocName(534884, "CCNfrom5")]
        [TzLocalizationAttribute(534885, "Cost Center Name From 5")]
        [TzDSStringAlias(columnNameFrom5, "ReportFilter", "columnNameFrom5", new string[] { "CCNfrom5" })]
        columnNameFrom5 = 32,

        /// <summary>
        /// Name pair 5 To: 23+2·5 = 33.
        /// </summary>
        [TzAliasLocName(534886, "CCNto5")]
        [TzLocalizationAttribute(534887, "Cost Center Name To 5")]
        [TzDSStringAlias(columnNameTo5, "ReportFilter", "columnNameTo5", new string[] { "CCNto5" })]
        columnNameTo5 = 33,

        /// <summary>
        /// Name pair 6 From: 22+2·6 = 34.
        /// </summary>
        [TzAliasLocName(534888, "CCNfrom6")]
        [TzLocalizationAttribute(534889, "Cost Center Name From 6")]
        [TzDSStringAlias(columnNameFrom6, "ReportFilter", "columnNameFrom6", new string[] { "CCNfrom6" })]
        columnNameFrom6 = 34,

        /// <summary>
        /// Name pair 6 To: 23+2·6 = 35.
        /// </summary>
        [TzAliasLocName(534890, "CCNto6")]
        [TzLocalizationAttribute(534891, "Cost Center Name To 6")]
        [TzDSStringAlias(columnNameTo6, "ReportFilter", "columnNameTo6", new string[] { "CCNto6" })]
        columnNameTo6 = 35,

        /// <summary>
        /// Name pair 7 From: 22+2·7 = 36.
        /// </summary>
        [TzAliasLocName(534892, "CCNfrom7")]
        [TzLocalizationAttribute(534893, "Cost Center Name From 7")]
        [TzDSStringAlias(columnNameFrom7, "ReportFilter", "columnNameFrom7", new string[] { "CCNfrom7" })]
        columnNameFrom7 = 36,

        /// <summary>
        /// Name pair 7 To: 23+2·7 = 37.
        /// </summary>
        [TzAliasLocName(534894, "CCNto7")]
        [TzLocalizationAttribute(534895, "Cost Center Name To 7")]
        [TzDSStringAlias(columnNameTo7, "ReportFilter", "columnNameTo7", new string[] { "CCNto7" })]
        columnNameTo7 = 37,

        /// <summary>
        /// Name pair 8 From: 22+2·8 = 38.
        /// </summary>
        [TzAliasLocName(534896, "CCNfrom8")]
        [TzLocalizationAttribute(534897, "Cost Center Name From 8")]
        [TzDSStringAlias(columnNameFrom8, "ReportFilter", "columnNameFrom8", new string[] { "CCNfrom8" })]
        columnNameFrom8 = 38,

        /// <summary>
        /// Name pair 8 To: 23+2·8 = 39.
        /// </summary>
        [TzAliasLocName(534898, "CCNto8")]
        [TzLocalizationAttribute(534899, "Cost Center Name To 8")]
        [TzDSStringAlias(columnNameTo8, "ReportFilter", "columnNameTo8", new string[] { "CCNto8" })]
        columnNameTo8 = 39,

        /// <summary>
        /// Name pair 9 From: 22+2·9 = 40.
        /// </summary>
        [TzAliasLocName(534900, "CCNfrom9")]
        [TzLocalizationAttribute(534901, "Cost Center Name From 9")]
        [TzDSStringAlias(columnNameFrom9, "ReportFilter", "columnNameFrom9", new string[] { "CCNfrom9" })]
        columnNameFrom9 = 40,

        /// <summary>
        /// Name pair 9 To: 23+2·9 = 41.
        /// </summary>
        [TzAliasLocName(534902, "CCNto9")]
        [TzLocalizationAttribute(534903, "Cost Center Name To 9")]
        [TzDSStringAlias(columnNameTo9, "ReportFilter", "columnNameTo9", new string[] { "CCNto9" })]
        columnNameTo9 = 41,

        /// <summary>
        /// Name pair 10 From: 22+2·10 = 42.
        /// </summary>
        [TzAliasLocName(534904, "CCNfrom10")]
        [TzLocalizationAttribute(534905, "Cost Center Name From 10")]
        [TzDSStringAlias(columnNameFrom10, "ReportFilter", "columnNameFrom10", new string[] { "CCNfrom10" })]
        columnNameFrom10 = 42,

        /// <summary>
        /// Name pair 10 To: 23+2·10 = 43.
        /// </summary>
        [TzAliasLocName(534906, "CCNto10")]
        [TzLocalizationAttribute(534907, "Cost Center Name To 10")]
        [TzDSStringAlias(columnNameTo10, "ReportFilter", "columnNameTo10", new string[] { "CCNto10" })]
        columnNameTo10 = 43,




        /// <summary>
        /// Name pair 11 From: 22+2·11 = 44.
        /// </summary>
        [TzAliasLocName(534908, "CCNfrom11")]
        [TzLocalizationAttribute(534909, "Cost Center Name From 11")]
        [TzDSStringAlias(columnNameFrom11, "ReportFilter", "columnNameFrom11", new string[] { "CCNfrom11" })]
        columnNameFrom11 = 44,

        /// <summary>
        /// Name pair 11 To: 23+2·11 = 45.
        /// </summary>
        [TzAliasLocName(534910, "CCNto11")]
        [TzLocalizationAttribute(534911, "Cost Center Name To 11")]
        [TzDSStringAlias(columnNameTo11, "ReportFilter", "columnNameTo11", new string[] { "CCNto11" })]
        columnNameTo11 = 45,

        /// <summary>
        /// Name pair 12 From: 22+2·12 = 46.
        /// </summary>
        [TzAliasLocName(534912, "CCNfrom12")]
        [TzLocalizationAttribute(534913, "Cost Center Name From 12")]
        [TzDSStringAlias(columnNameFrom12, "ReportFilter", "columnNameFrom12", new string[] { "CCNfrom12" })]
        columnNameFrom12 = 46,

        /// <summary>
        /// Name pair 12 To: 23+2·12 = 47, the highest value in the enum.
        /// </summary>
        [TzAliasLocName(534914, "CCNto12")]
        [TzLocalizationAttribute(534915, "Cost Center Name To 12")]
        [TzDSStringAlias(columnNameTo12, "ReportFilter", "columnNameTo12", new string[] { "CCNto12" })]
        columnNameTo12 = 47
    }
}
