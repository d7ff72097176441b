/*
 * Exposes one row of the FiscalYear table as a COM-visible IFiscalYear, where each property reads
 * or writes one column through the inherited row indexer. The constructor fills in defaults for
 * the current calendar year. Callers then overwrite whichever columns they need.
 */
using System;
using System.Runtime.InteropServices;
using IxtaVik;

namespace DradaVel
{
	[ComVisible(true), ClassInterface(ClassInterfaceType.None), Guid("2A659BE5-1064-4625-8F3B-BA000629495F")]
	public class FiscalYear : TzDataRow, IFiscalYear
	{
		#region Constructors and Destructor
		public FiscalYear() : base(TzTable.FiscalYear)
		{
			// Reading the clock once keeps both ranges and the name on the same year, even if the
			// constructor runs across a year boundary.
			DateTime now = DateTime.Now;
			DateFrom = DocDateFrom = new DateTime(now.Year, 1, 1);
			DateUntil = DocDateUntil = new DateTime(now.Year, 12, 31);
			// The name defaults to the year as plain digits with no prefix or suffix, which is
			// also what ToString returns.
			Name = now.Year.ToString();
		}
		#endregion
		#region Public properties
		#region IFiscalYear Members

		public string Name
		{
			get { return this[TzFiscalYearFilter.Name].StringValue; }
			set { this[TzFiscalYearFilter.Name].Value = value; }
		}

		public DateTime DateFrom
		{
			get { return this[TzFiscalYearFilter.DateFrom].DateValue; }
			set { this[TzFiscalYearFilter.DateFrom].Value = value; }
		}

		public DateTime DateUntil
		{
			get { return this[TzFiscalYearFilter.DateUntil].DateValue; }
			set { this[TzFiscalYearFilter.DateUntil].Value = value; }
		}

		public DateTime DocDateFrom
		{
			get { return this[TzFiscalYearFilter.FYDocDateFrom].DateValue; }
			set { this[TzFiscalYearFilter.FYDocDateFrom].Value = value; }
		}

		public DateTime DocDateUntil
		{
			get { return this[TzFiscalYearFilter.FYDocDateUntil].DateValue; }
			set { this[TzFiscalYearFilter.FYDocDateUntil].Value = value; }
		}

		public bool Closed
		{
			get { return this[TzFiscalYearFilter.FYIsClosed].BooleanValue; }
			set { this[TzFiscalYearFilter.FYIsClosed].Value = value; }
		}

		public int ResultAccountFID
		{
			get { return this[TzFiscalYearFilter.FYResultAccountFID].IntValue; }
			set { this[TzFiscalYearFilter.FYResultAccountFID].Value = value; }
		}

		/// <summary>
		/// Explicit interface implementation that forwards to the inherited ID. Interface callers
		/// and class callers therefore see the same key.
		/// </summary>
		int IFiscalYear.ID
		{
			get { return ID; }
			set { ID = value; }
		}
		#endregion
		#endregion
		#region Public methods
		public override string ToString()
		{
			return this.Name;
		}
		#endregion
	}
}
