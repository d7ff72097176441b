using NLog;

using SM2.BIZ.Model;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

#pragma warning disable 618

namespace SM2.Reports
{
    /// <summary>
    ///     Idea at UnboundReport
    ///     All params will be taken from the input params, the report layout will be completly loaded from database
    ///     Before the datasource is processed, SetDatasources() is called to pass the datasources
    /// </summary>
    public class UnboundReport : ReportBase
    {
        /// <summary>
        ///     Used for logging
        /// </summary>
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        ///     Parameterless constructor is for designer mode only
        /// </summary>
        public UnboundReport()
        {
        }

        /// <summary>
        ///     Constructor of UnboundReport
        /// </summary>
        /// <param name="model">
        ///     Model object to work with
        /// </param>
        public UnboundReport(ReportModel model) : base(model)
        {
        }

        /// <summary>
        ///     To be implemented by the concrete report implementation
        /// </summary>
        protected virtual void SetDatasources()
        {
        }

        /// <summary>
        ///     This impl will call report.CreateDocument all the time
        ///     If you dont want to create the document so it does not appear in the print preview immediatly, call InitializeReport(false)
        ///     before calling row.CreateDocument() and its done
        /// </summary>
        /// <param name="createDoc">
        ///     true for immediate print preview
        /// </param>
        /// <returns>
        ///     true or false
        /// </returns>
        protected override bool InitializeReport(bool createDoc)
        {
            Logger.Debug($"Initialize Report {ReportModel.Reportname0}");
            //add known input params to ParameterCollection so UI for Paramenter typein is built by XtraReport controls
            Parameters.AddRange(InputParams.ToArray());

            //first, load the layout from db 
            LoadLayout();

            //fill known type in values, such as date, int, double, string 
            FillParams(InputParams);

            //adds all overhead parameters, such as REPORT_KEY, CLIENT_LAST_PRINT_DT, USERNAME etc etc 
            PostProcessParams(InputParams.ToList());

            AdjustConnection();
            SetDatasources();

            //in this method, subreport data sources are passed to their subreports
            //subreports in a report are defined FIXED at designtime in the report layout
            //the report class has no reference about the subreports
            ProcessSubReports();

            var ret = ProcessDataSource();
            //print Preview only if requested
            if (createDoc)
            {
                CreateDocument();
            }

            return ret;
        }

        /// <summary>
        ///     Adds all additional params beside the reports specialized params must be added, such as NL, CLIENT_KEY, USERNAME and
        ///     so on
        /// </summary>
        /// <param name="inputParams">
        ///     all params defined in a subclass by overriding FillParams
        /// </param>
        protected void PostProcessParams(List<Parameter> inputParams)
        {
            Logger.Debug($"Post processing params for report {ReportModel.Reportname0}");
            foreach (var p in inputParams)
            {
                if (!string.IsNullOrEmpty(p.Name))
                {
                    if (Parameters[p.Name] == null)
                    {
                        Parameters.Add(p);
                    }
                    else
                    {
                        Parameters[p.Name].Value = p.Value;
                    }
                }
            }
        }
    }
}
