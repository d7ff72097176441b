/*
 * Static helpers that prepare data and layouts for reports. GetReportDataSet takes apart an
 * incoming dataset by table-name prefix. It sets the layout table aside, drops tables from other
 * sources, sorts the rest with SortDataSet and builds the DataRelations described in a relation
 * table. SetMultipleFields rewrites the text of some controls in the ActiveReports XML layout
 * stored in the "Report" table. Other helpers load report resource files, look up report types
 * through their attributes, turn a dataset into a zipped Base64 string and back, and rewrite
 * page-number calls in a report body.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace IxtaVik
{
    public class TzReportUtils
    {
        /// <summary>
        /// A control's Name must start with this prefix for SetMultipleFields to rebuild its Text.
        /// </summary>
        static readonly string strMultipleField = "_m_";
        /// <summary>
        /// Separates the segments of such a control's Text.
        /// </summary>
        static readonly char chSpliteChar = '&';

        /// <summary>
        /// For each "_m_" control, the Text is split on '&amp;'. A "Table.Column" segment becomes
        /// the trimmed value of that column in the first row of that table, or is dropped if the
        /// table or column is missing or the table has no rows. A segment without a dot is kept,
        /// trimmed. Example: "T.A&amp;, &amp;T.B" with the values "x " and "y" gives "x,y". Any
        /// exception gives REPORTS_ERROR, and reportBody is left unchanged because it is written
        /// back only at the end.
        /// </summary>
        public static TzCommandError SetMultipleFields(ref DataSet ds_out)
        {
            try
            {
                //Determine the table that will be updated, the layout is held in its reportBody field
                DataTable dtOut = ds_out.Tables["Report"];
                //Convert the xml of the report layout  to a XMLDocument
                MemoryStream st = new MemoryStream((byte[])dtOut.Rows[0]["reportBody"]);
                XmlDocument xmlrep = new XmlDocument();
                xmlrep.Load(st);
                st.Close();

                // Retrieved all the nodes with name Sections, then for each section we are looking for children nodes called Control 
                // which have property with name Name has a prefix called strMultipleField. This node plus the characters after this
                // prefix will be  seen as a pseudo datatable column fieldname.
                foreach (XmlNode nsections in xmlrep["ActiveReportsLayout"]["Sections"])
                {
                    if (nsections.Name == "Section" && nsections.HasChildNodes)
                    {
                        foreach (XmlNode nsection in nsections.ChildNodes)
                        {
                            // GetNamedItem returns null when the attribute is missing, so a
                            // Control without a Name ends in the catch block and REPORTS_ERROR.
                            if (nsection.Name == "Control" && nsection.Attributes.GetNamedItem("Name").Value.Length >= strMultipleField.Length && nsection.Attributes.GetNamedItem("Name").Value.Substring(0, strMultipleField.Length) == strMultipleField)
                            {
                                //Changed the text, of the control with fields taking inconsideration the generated column names while transforming 
                                //columns from certain tables
                                string text = nsection.Attributes.GetNamedItem("Text").Value;

                                string[] strParts = text.Split(chSpliteChar);
                                text = string.Empty;
                                foreach (string strPart in strParts)
                                {
                                    string[] strPieces = strPart.Split('.');
                                    // Only the first two pieces are used, so "a.b.c" reads column
                                    // b of table a.
                                    if (strPieces.Length > 1)
                                    {
                                        string strTable = strPieces[0];
                                        string strCol = strPieces[1];
                                        if (ds_out.Tables.Contains(strTable) && ds_out.Tables[strTable].Columns.Contains(strCol) && ds_out.Tables[strTable].Rows.Count > 0)
                                        {
                                            text += ds_out.Tables[strTable].Rows[0][strCol].ToString().Trim();
                                        }
                                    }
                                    else
                                    {
                                        text += strPieces[0].ToString().Trim();
                                    }
                                }

                                nsection.Attributes.GetNamedItem("Text").Value = text;
                            }
                        }

                    }
                }

                //Result xml file put back to the dataset in the right table and field 
                MemoryStream stCopy = new MemoryStream();
                xmlrep.Save(stCopy);
                stCopy.Close();
                // MemoryStream.ToArray still returns the written bytes after Close.
                byte[] b = stCopy.ToArray();
                dtOut.Rows[0]["reportBody"] = b;
            }
            catch
            {
                return TzCommandError.REPORTS_ERROR;
            }

            return TzCommandError.OK;
        }

        /// <summary>
        /// Sort the tables by table name; the columns of empty tables are sorted by column name too.
        /// </summary>
        /// <param name="ds_out"></param>
        public static void SortDataSet(DataSet ds_out)
        {
            DataSet dsTmpOut = new DataSet(ds_out.DataSetName);

            //Sorting the tables.
            while (ds_out.Tables.Count > 0)
            {
                DataTable dt = FindMinimum(ds_out);
                ds_out.Tables.Remove(dt);
                dsTmpOut.Tables.Add(dt);
            }

            while (dsTmpOut.Tables.Count > 0)
            {
                DataTable dt = dsTmpOut.Tables[0];
                dsTmpOut.Tables.Remove(dt);
                if (dt.Rows.Count == 0)
                {
                    ds_out.Tables.Add(SortColumns(dt));
                }
                else
                {
                    ds_out.Tables.Add(dt);
                }
            }
        }

        /// <summary>
        /// Sorting the minimum first column first before the other columns will be sorted. 
        /// For an empty datatable.
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        private static DataTable SortColumns(DataTable dt)
        {
            DataTable dtCopy = dt.Copy();
            DataTable dtSortColumns = new DataTable(dt.TableName);

            while (dt.Columns.Count > 0)
            {
                DataColumn dc = FindMinimum(dt);
                //must use the Columnename, cause there is problem while transforming controls
                //with a field name which is XX.YYYYY
                dt.Columns.Remove(dc.ColumnName);
                dtSortColumns.Columns.Add(dc);
            }
            foreach (DataRow drRow in dtCopy.Rows)
            {
                dtSortColumns.ImportRow(drRow);
            }
            return dtSortColumns;
        }

        /// <summary>
        /// To find the minimum table in the dataset.
        /// </summary>
        /// <param name="ds_out"></param>
        /// <returns></returns>
        private static DataTable FindMinimum(DataSet ds_out)
        {
            string strMin = ds_out.Tables[0].TableName;

            foreach (DataTable dt in ds_out.Tables)
            {
                if (String.Compare(dt.TableName, strMin) < 0)
                {
                    strMin = dt.TableName;
                }
            }
            return ds_out.Tables[strMin];
        }

        /// <summary>
        /// To find the minimum column in the DataTable.
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        private static DataColumn FindMinimum(DataTable dt)
        {
            string strMin = dt.Columns[0].ColumnName;
            foreach (DataColumn dc in dt.Columns)
            {
                if (String.Compare(dc.ColumnName, strMin) < 0)
                {
                    strMin = dc.ColumnName;
                }
            }
            return dt.Columns[strMin];
        }

        private static readonly string reportRelationTableName = "_Report_Relation";
        private static readonly string reportTableName = "_Report_Report";

        /// <summary>
        /// Works in place: dsOut is the same object as ds_in. Example: tables "_Report_Orders",
        /// "Other" and "_Report_Report" leave the dataset with just "Orders", and dtReport receives
        /// a table named "Report". Replace removes every "_Report_" in a name, not only the prefix.
        /// </summary>
        public static DataSet GetReportDataSet(DataSet ds_in, ref DataTable dtReport)
        {
            DataSet dsOut = ds_in;
            DataTable dtRelation = null;

            for (int i = 0; i < ds_in.Tables.Count; i++)
            {
                DataTable dt = ds_in.Tables[i];
                if (dt.TableName == reportRelationTableName)
                {
                    dtRelation = dt;
                    dsOut.Tables.Remove(dt);
                    dt.TableName = dt.TableName.Replace("_Report_", string.Empty);
                    // After a removal the later tables move down by one, so the index is stepped
                    // back so that none is skipped.
                    i--;
                }
                else if (dt.TableName == reportTableName)
                {
                    dtReport = dt;
                    dsOut.Tables.Remove(dt);
                    dt.TableName = dt.TableName.Replace("_Report_", string.Empty);
                    i--;
                }
                else if (dt.TableName.IndexOf("_Report_") != 0) //The data which is comming from other gui
                {
                    dsOut.Tables.Remove(dt);
                    i--;
                }
                else  // data from report
                {
                    dt.TableName = dt.TableName.Replace("_Report_", string.Empty);
                }
            }

            SortDataSet(dsOut);

            //Creating the relations
            if (dtRelation != null)
            {
                // Each relation row names a parent and a child table and gives comma-separated
                // column lists, which are paired by position.
                foreach (DataRow drItem in dtRelation.Rows)
                {
                    string strParentTable = Convert.ToString(drItem["parentTable"]).Trim();
                    string strChildTable = Convert.ToString(drItem["childTable"]).Trim();

                    string[] strParentColumns = Convert.ToString(drItem["parentColumn"]).Trim().Split(',');
                    string[] strChildColumns = Convert.ToString(drItem["childColumn"]).Trim().Split(',');

                    DataColumn[] relDCParentArray = new DataColumn[strParentColumns.Length];
                    DataColumn[] relDCChildArray = new DataColumn[strParentColumns.Length];

                    for (int idxRelation = 0; idxRelation < strParentColumns.Length; idxRelation++)
                    {
                        relDCParentArray[idxRelation] = dsOut.Tables[strParentTable].Columns[strParentColumns[idxRelation]];
                        relDCChildArray[idxRelation] = dsOut.Tables[strChildTable].Columns[strChildColumns[idxRelation]];

                    }

                    // A DataRelation needs both tables to use the same locale, so the child takes
                    // the parent's locale.
                    if (dsOut.Tables[strChildTable].Locale != dsOut.Tables[strParentTable].Locale)
                        dsOut.Tables[strChildTable].Locale = dsOut.Tables[strParentTable].Locale;

                    // Create a relation
                    DataRelation relRelation = new DataRelation(strParentTable + "_" + strChildTable, relDCParentArray, relDCChildArray);

                    // Add the relation to the collection.
                    dsOut.Relations.Add(relRelation);
                }
            }

            return dsOut;
        }

        /// <summary>
        /// Renames the tables in place and returns the same instance.
        /// </summary>
        public static DataSet GetReportFilterDataSet(DataSet ds_in)
        {
            foreach (DataTable dt in ds_in.Tables)
            {
                dt.TableName = dt.TableName.Replace("_ReportFilter_", string.Empty);
            }
            return ds_in;
        }

        public static string GetEmptyReportBody()
        {
            using (var stream = new StreamReader(TzTypesSettings.EmptyReportFileName))
            {
                return stream.ReadToEnd();
            }
        }

        /// <summary>
        /// An empty name, or a name that matches no file, falls back to the default reports file.
        /// The match ignores case and surrounding spaces. The default file reports an empty Name,
        /// so a non-empty name can only match other files.
        /// </summary>
        public static DataSet GetReportSetFromRecources(string repLanguageName)
        {
            DataSet ds = new DataSet();

            if (repLanguageName == string.Empty)
            {
                ds.ReadXml(TzTypesSettings.ReportsFileName);
                return ds;
            }

            TzReportFiles files = new TzReportFiles();
            foreach (TzReportFile file in files.Files)
            {
                if (file.Name.ToUpper().Trim() == repLanguageName.ToUpper().Trim())
                {
                    ds.ReadXml(file.FilePath);
                    return ds;
                }
            }

            ds.ReadXml(TzTypesSettings.ReportsFileName);
            return ds;
        }

        public static TzReportGroup GetReportGroup(TzReportType reportType)
        {
            TzReportAttribute attr = GetReport(reportType);
            if (attr != null)
            {
                return attr.Group;
            }

            return TzReportGroup.NONE;
        }

        public static TzReportAttribute GetReport(TzReportType reportType)
        {
            return TzAttributProvider.GetReport(reportType);
        }

        /// <summary>
        /// Falls back to a new builder when the report type has no TzDSStringBuilder attribute.
        /// </summary>
        public static TzDSStringBuilder GetReportStringBuilder(TzReportType reportType)
        {
            TzDSStringBuilder dsSB = TzAttributProvider.GetAttribute(reportType, typeof(TzDSStringBuilder)) as TzDSStringBuilder;
            if (dsSB != null)
            {
                return dsSB;
            }
            return new TzDSStringBuilder();
        }

        /// <summary>
        /// Checks every enum value in the order Enum.GetValues returns them, which is ascending by
        /// underlying value.
        /// </summary>
        public static List<TzReportType> GetTypes(TzReportGroup reportGroup)
        {
            List<TzReportType> typesOut = new List<TzReportType>();

            foreach (TzReportType reportType in Enum.GetValues(typeof(TzReportType)))
            {
                if (GetReportGroup(reportType) == reportGroup)
                {
                    typesOut.Add(reportType);
                }
            }

            return typesOut;
        }

        /// <summary>
        /// Returns the first group whose attribute GUID equals groupGuid, or NONE if none does.
        /// </summary>
        public static TzReportGroup GetGroupByID(Guid groupGuid)
        {
            foreach (TzReportGroup enumItem in Enum.GetValues(typeof(TzReportGroup)))
            {
                if (groupGuid == TzAttributProvider.GetGuidValue(enumItem))
                {
                    return enumItem;
                }
            }

            return TzReportGroup.NONE;
        }

        public static List<TzReportType> GetDataViewReportTypes(TzDataViewEnum dataViewType)
        {
            List<TzReportType> typesOut = new List<TzReportType>();
            foreach (TzReportType reportType in Enum.GetValues(typeof(TzReportType)))
            {
                TzReportAttribute attr = TzAttributProvider.GetReport(reportType);
                if (attr != null)
                {
                    if (attr.DataViewTypes.Contains(dataViewType))
                    {
                        typesOut.Add(reportType);
                    }
                }
            }

            return typesOut;
        }

        public static string ReplaceLLMethods(string reportBody, int pageOffset, int pageCountOffces)
        {
            return TzReportBodyReplacer.GetReplacedOffset(reportBody, pageOffset, pageCountOffces);
        }

        /// <summary>
        /// Writes the XML with its schema, so column types survive a round trip through StringToDS.
        /// The text is then zipped with TzUtils.Zip and encoded as Base64.
        /// </summary>
        public static string DSToString(DataSet ds)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                ds.WriteXml(ms, XmlWriteMode.WriteSchema);
                ms.Position = 0;
                using (StreamReader streamReader = new StreamReader(ms, Encoding.UTF8))
                {
                    string result = streamReader.ReadToEnd();
                    return Convert.ToBase64String(TzUtils.Zip(result));
                }
            }
        }

        /// <summary>
        /// The reverse of DSToString: Base64 decode, unzip, then read the XML together with its
        /// schema.
        /// </summary>
        public static DataSet StringToDS(string tablesString)
        {
            string tempString = TzUtils.UnZip(Convert.FromBase64String(tablesString));

            DataSet dsResult = new DataSet();
            var reader = System.Xml.XmlReader.Create(new StringReader(tempString));
            dsResult.ReadXml(reader);
            return dsResult;
        }

        public static TzReportType[] GetExportableFitlerTypes()
        {
            List<TzReportType> lstTypes = new List<TzReportType>();
            // Listed first in all cases. If its attribute also sets ExportableFilter, it appears a
            // second time from the loop.
            lstTypes.Add(TzReportType.GL_VAT_OFFICIAL_SAVED);

            foreach (TzReportType typeItem in Enum.GetValues(typeof(TzReportType)))
            {
                if (TzAttributProvider.GetAttribute<TzReportAttribute>(typeItem).ExportableFilter)
                {
                    lstTypes.Add(typeItem);
                }
            }

            return lstTypes.ToArray();
        }

        /// <summary>
        /// Turns each Page$() and TotalPages$() call in a report body, with spaces or tabs allowed
        /// around the parentheses and case ignored, into an expression that adds a fixed offset.
        /// Example: with pageOffset 3, Page$() becomes Fstr$((val(Page$ ())+val("3")) ,"?&amp;").
        /// </summary>
        class TzReportBodyReplacer
        {
            const string ll_methodPrefix = "(?<pageNum>";
            const string ll_methodSuffix = @"\$[ \t]*\([ \t]*\))";

            const string ll_pageNumMethod = "Page";
            const string ll_pageCountMethod = "TotalPages";

            const string ll_pageNumMethodReplaceStringPrefix = "Fstr$((val(Page$ ())+val(\"";
            const string ll_pageNumMethodReplaceStringSuffix = "\")) ,\"?&\")";

            const string ll_pageCountMethodReplaceStringPrefix = "Fstr$((val(TotalPages$ ())+val(\"";
            const string ll_pageCountMethodReplaceStringSuffix = "\")) ,\"?&\")";


            string m_reportBody = string.Empty;

            string m_currentReplaceValue = string.Empty;

            public TzReportBodyReplacer(string reportBody)
            {
                m_reportBody = reportBody;
            }

            public string RepalceLLMethod(string methodName, string replaceString)
            {
                System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(
                    ll_methodPrefix + methodName + ll_methodSuffix,
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase
                    | System.Text.RegularExpressions.RegexOptions.Multiline
                    | System.Text.RegularExpressions.RegexOptions.Compiled);

                m_currentReplaceValue = replaceString;
                return reg.Replace(m_reportBody, replaceString);
            }

            /// <summary>
            /// The Page pattern does not match TotalPages$() because an 's' stands between "Page"
            /// and "$". Each Regex.Replace does not look at its own output again, but running this
            /// on a body that has already been rewritten wraps the calls a second time.
            /// </summary>
            public static string GetReplacedOffset(string reportBody, int pageOffset, int pageCountOffces)
            {
                TzReportBodyReplacer self = new TzReportBodyReplacer(reportBody);
                self.m_reportBody = self.RepalceLLMethod(ll_pageNumMethod,
                    ll_pageNumMethodReplaceStringPrefix + pageOffset.ToString() + ll_pageNumMethodReplaceStringSuffix);

                self.m_reportBody = self.RepalceLLMethod(ll_pageCountMethod,
                    ll_pageCountMethodReplaceStringPrefix + pageCountOffces.ToString() + ll_pageCountMethodReplaceStringSuffix);

                return self.m_reportBody;
            }
        }
    }
}
