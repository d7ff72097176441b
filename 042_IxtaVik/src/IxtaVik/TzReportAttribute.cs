/*
 * Attribute describing a report by type, group, settings type and one or more data view types,
 * plus four flags. Flags not set by the eight-argument constructor keep their initializers:
 * HasDataMember, ShowCustomFilterOverFY and CanEditCustomFilter are true, and ExportableFilter is
 * false.
 */
using System;
using System.Collections.Generic;

namespace IxtaVik
{
    public class TzReportAttribute : Attribute
    {
        public readonly TzReportType Type;
        public readonly TzReportGroup Group;
        public readonly TzReportSettingsType ReportSettingsType;
        public readonly bool HasDataMember = true;
        /// <summary>
        /// Each constructor creates a new list here; readonly fixes the reference but not the
        /// list's contents.
        /// </summary>
        public readonly List<TzDataViewEnum> DataViewTypes;

        public readonly bool ShowCustomFilterOverFY = true;
        public readonly bool CanEditCustomFilter = true;
        public readonly bool ExportableFilter = false;

        public TzReportAttribute(TzReportType reportType, TzReportGroup reportGroup, TzDataViewEnum dataViewType, TzReportSettingsType reportSettingsType)
        {
            Type = reportType;
            Group = reportGroup;
            ReportSettingsType = reportSettingsType;
            DataViewTypes = new List<TzDataViewEnum>(new TzDataViewEnum[] { dataViewType });
        }
        /// <summary>
        /// This is the only constructor that can change the four flags.
        /// </summary>
        public TzReportAttribute(TzReportType reportType, TzReportGroup reportGroup, TzDataViewEnum dataViewType, TzReportSettingsType reportSettingsType, bool hasDataMemeber,
            bool showCustomFilterOverFY, bool canEditCustomFilter, bool exportableFilter)
        {
            Type = reportType;
            Group = reportGroup;
            ReportSettingsType = reportSettingsType;
            DataViewTypes = new List<TzDataViewEnum>(new TzDataViewEnum[] { dataViewType });
            HasDataMember = hasDataMemeber;

            ShowCustomFilterOverFY = showCustomFilterOverFY;
            CanEditCustomFilter = canEditCustomFilter;
            ExportableFilter = exportableFilter;
        }

        public TzReportAttribute(TzReportType reportType, TzReportGroup reportGroup, TzDataViewEnum[] dataViewTypes, TzReportSettingsType reportSettingsType)
        {
            Type = reportType;
            Group = reportGroup;
            ReportSettingsType = reportSettingsType;
            // The list copies the array, so later edits to the array do not reach the attribute,
            // and a null array throws.
            DataViewTypes = new List<TzDataViewEnum>(dataViewTypes);
        }


        public TzReportAttribute(TzReportType reportType, TzReportGroup reportGroup, TzDataViewEnum dataViewType)
        {
            Type = reportType;
            Group = reportGroup;
            // When no settings type is given, ReportSettingsType is None.
            ReportSettingsType = TzReportSettingsType.None;
            DataViewTypes = new List<TzDataViewEnum>(new TzDataViewEnum[] { dataViewType });
        }
        public TzReportAttribute(TzReportType reportType, TzReportGroup reportGroup)
        {
            Type = reportType;
            Group = reportGroup;
            ReportSettingsType = TzReportSettingsType.None;
            // When no data view is given, the list holds the single value NONE.
            DataViewTypes = new List<TzDataViewEnum>(new TzDataViewEnum[] { TzDataViewEnum.NONE });
        }
    }
}
