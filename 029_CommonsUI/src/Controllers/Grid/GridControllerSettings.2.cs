/*
 * Property bag for grid view settings, namely row heights and the DevExpress option groups for
 * view, behavior, selection, customization and find panel.
 */
using CommonsUI.Controllers.API;
using CommonsUI.Service;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.WinExplorer;
using Newtonsoft.Json;
using NLog;
using Payroll.Serializers;
using Payroll.Serializers.Enums;
using System.Windows.Forms;
using Payroll.Serializers.API;

namespace CommonsUI.Controllers.Grid
{
    public class GridControllerSettings
    {
        public int RowHeight { get; set; }
        public int ColumnPanelRowHeight { get; set; }

        /// <summary>
        /// The option groups are class instances, so these properties hold references to the option
        /// objects rather than copies.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridOptionsView OptionsView { get; set; }
        public DevExpress.XtraGrid.Views.Grid.GridOptionsBehavior OptionsBehavior { get; set; }
        public DevExpress.XtraGrid.Views.Grid.GridOptionsSelection OptionsSelection { get; set; }
        public DevExpress.XtraGrid.Views.Grid.GridOptionsCustomization OptionsCustomization { get; set; }
        public DevExpress.XtraGrid.Views.Grid.GridViewOptionsFind GridViewOptionsFind { get; set; }
    }
}
