/*
 * Lets the XtraReports designer store a report's bound data together with its layout. This applies
 * when the report is a ReportWithBindingSource<T> and the data component is a BindingSource. Then
 * GenericSerializer writes the report's ReportData as a string on save and reads it back as T on
 * load. All other reports and data are passed to the base extension.
 */
using System;
using System.Windows.Forms;
using Commons.Exceptions;
using DevExpress.XtraReports.Extensions;
using DevExpress.XtraReports.UI;
using NLog;
using Payroll.Serializers;
using SM2.Properties;

namespace SM2.Reports
{
    internal class BindingSourceReportDesignExtension<T> : ReportDesignExtension
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        protected override bool CanSerialize(object data)
        {
            return data is BindingSource;
        }

        /// <summary>
        /// Casts ReportData to T before serializing, so a ReportData of another type throws inside
        /// the try and surfaces as ManagedException. The log gets the original message; the caller
        /// gets only the resource text.
        /// </summary>
        protected override string SerializeData(object data, XtraReport r)
        {
            if (r is ReportWithBindingSource<T> report && data is BindingSource bindingSource)
            {
                Logger.Debug("Report of type ReportWithBindingSource and bindingsource, serializing data..");

                try
                {
                    var res = GenericSerializer.Serialize((T)report.ReportData);

                    //IMPORTANT!! Update binding source because the persisted contents hast to match with the datasource!
                    bindingSource.DataSource = report.ReportData;

                    return res;
                }
                catch (Exception e)
                {
                    Logger.Error($"Unable to serialize data of type {report.ReportData.GetType()}: {e.Message}");
                    throw new ManagedException(Resources.BindingSourceReportDesignExtension_SerializeData_Ein_unerwartetes_Problem_betreffend_Reportdaten_ist_aufgetreten);
                }
            }

            return base.SerializeData(data, r);
        }

        /// <summary>
        /// Matches on the BindingSource full type name alone; the report type is checked later in
        /// DeserializeData.
        /// </summary>
        protected override bool CanDeserialize(string value, string typeName)
        {
            return typeof(BindingSource).FullName == typeName;
        }

        /// <summary>
        /// Creates a fresh BindingSource, deserializes the string to T and returns that T. A null
        /// value or a non-matching report falls through to the base implementation.
        /// </summary>
        protected override object DeserializeData(string value, string typeName, XtraReport r)
        {
            if (typeof(BindingSource).FullName == typeName && r is ReportWithBindingSource<T>)
            {
                Logger.Debug("Report of type ReportWithBindingSource and bindingsource, serializing data..");

                var bindingSource = new BindingSource();
                
                if (value != null)
                {
                    try
                    {
                        var res = GenericSerializer.Deserialize<T>(value);
                        bindingSource.DataSource = res;
                        return res;
                    }
                    catch(Exception e)
                    {

                        Logger.Error($"Unable to deserialize data of type List<Company> from {value}: {e.Message}");
                        throw new ManagedException(Resources.EinUnerwartetesProblemBetreffendReportdatenIstAufgetreten);
                    }
                }
            }

            return base.DeserializeData(value, typeName, r);
        }
    }
}
