/*
 * Plugs into the DevExpress report designer so that a BindingSource component on a
 * ReportWithBindingSource<T> is saved and restored together with the report's data. When a layout
 * is serialized, the report's ReportData is cast to T and turned into a string by
 * GenericSerializer, and the BindingSource is pointed at that data. On load, the string is
 * deserialized back into a T, which becomes the component's value. Any other report or component
 * falls through to the base extension, and serializer failures are logged and rethrown as
 * ManagedException with a localized message.
 */
using System;
using System.Windows.Forms;
using Commons.Exceptions;
using DevExpress.XtraReports.Extensions;
using DevExpress.XtraReports.UI;
using NLog;
using Payroll.Serializers;

namespace SM2.Reports
{
    internal class BindingSourceReportDesignExtension<T> : ReportDesignExtension
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        protected override bool CanSerialize(object data)
        {
            return data is BindingSource;
        }

        protected override string SerializeData(object data, XtraReport r)
        {
            if (r is ReportWithBindingSource<T> report)
            {
                if (data is BindingSource bs)
                {
                    Logger.Debug("Report of type ReportWithBindingSource and bindingsource, serializing data..");

                    try
                    {
                        // The cast to T throws if ReportData has another type, and the catch below
                        // turns that into the same ManagedException as a serializer failure.
                        var serialized = GenericSerializer.Serialize((T) report.ReportData);
                        bs.DataSource = report.ReportData;
                        return serialized;
                    }
                    catch (Exception e)
                    {
                        Logger.Error(
                            $"Unable to serialize data of type {report.ReportData.GetType()}: {e.Message}");
                        throw new ManagedException(Properties.Resources
                            .BindingSourceReportDesignExtension_SerializeData_Ein_unerwartetes_Problem_betreffend_Reportdaten_ist_aufgetreten);
                    }
                }
            }

            return base.SerializeData(data, r);
        }

        protected override bool CanDeserialize(string value, string typeName)
        {
            return typeof(BindingSource).FullName == typeName;
        }

        protected override object DeserializeData(string value, string typeName, XtraReport r)
        {
            if (typeof(BindingSource).FullName == typeName && r is ReportWithBindingSource<T>)
            {
                Logger.Debug("Report of type ReportWithBindingSource and bindingsource, serializing data..");

                // The new BindingSource only gets the deserialized data locally; the method
                // returns the T itself, not the BindingSource.
                var bs = new BindingSource();
                // A null value skips deserialization and reaches the base implementation.
                if (value != null)
                    try
                    {
                        var result = GenericSerializer.Deserialize<T>(value);
                        bs.DataSource = result;
                        return result;
                    }
                    catch (Exception e)
                    {
                        Logger.Error("Unable to deserialize data of type List<Company> from "
                                     + value + ": " + e.Message);
                        throw new ManagedException(Properties.Resources
                            .EinUnerwartetesProblemBetreffendReportdatenIstAufgetreten);
                    }
            }

            return base.DeserializeData(value, typeName, r);
        }
    }
}
