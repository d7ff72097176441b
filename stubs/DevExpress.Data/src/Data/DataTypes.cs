// Stand-in for the non-UI types of the DevExpress.Data namespace that grids use, written from the project's calls.
using System;
using System.ComponentModel;

namespace DevExpress.Data
{
	public enum ColumnSortOrder { None, Ascending, Descending }

	public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }

	public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }

	public enum CustomSummaryProcess { Start, Calculate, Finalize }

	/// <summary>Row selection change of a grid: what changed and the row handle (negative for all rows).</summary>
	public class SelectionChangedEventArgs : EventArgs
	{
		public SelectionChangedEventArgs() : this(CollectionChangeAction.Refresh, int.MinValue) { }
		public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow)
		{
			Action = action;
			ControllerRow = controllerRow;
		}
		public CollectionChangeAction Action { get; }
		public int ControllerRow { get; }
		public int[] ControllerRows => new[] { ControllerRow };
	}

	public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

	/// <summary>Custom summary step: Start, then Calculate per row (FieldValue/Row), then Finalize; TotalValue is the result.</summary>
	public class CustomSummaryEventArgs : EventArgs
	{
		public CustomSummaryEventArgs() { }
		public CustomSummaryEventArgs(int rowHandle, object totalValue, object fieldValue, int groupRowHandle, CustomSummaryProcess summaryProcess, object item, int groupLevel)
		{
			RowHandle = rowHandle; TotalValue = totalValue; FieldValue = fieldValue; GroupRowHandle = groupRowHandle;
			SummaryProcess = summaryProcess; Item = item; GroupLevel = groupLevel;
		}
		public int RowHandle { get; set; }
		public object TotalValue { get; set; }
		public bool TotalValueReady { get; set; }
		public object FieldValue { get; set; }
		public int GroupRowHandle { get; set; }
		public int GroupLevel { get; set; }
		public CustomSummaryProcess SummaryProcess { get; set; }
		public object Item { get; set; }
		public object Row { get; set; }
		public bool IsTotalSummary => GroupRowHandle == 0 && GroupLevel < 0 || GroupRowHandle == int.MinValue;
		public bool IsGroupSummary => !IsTotalSummary;
		public object GetValue(string fieldName) => Row == null ? null : TypeDescriptor.GetProperties(Row).Find(fieldName, true)?.GetValue(Row);
	}

	public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);
}

namespace DevExpress.Data.Mask
{
	/// <summary>Mask kinds that an editor's MaskSettings name; the editor does the masking.</summary>
	public abstract class MaskManager { }
	public class RegularMaskManager : MaskManager { }
	public class SimpleMaskManager : MaskManager { }
	public class NumericMaskManager : MaskManager { }
	public class DateTimeMaskManager : MaskManager { }
}

namespace DevExpress.XtraGrid
{
	// grid column modes: in the DevExpress.Data assembly under the XtraGrid namespace
	public enum ColumnSortMode { Default, Value, DisplayText, Custom }

	public enum ColumnFilterMode { Value, DisplayText }
}
