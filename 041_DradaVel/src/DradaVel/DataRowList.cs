/*
 * Joins a typed List<T> of rows with IData, so COM callers can count, index, add, remove and step
 * through the items with a cursor kept in the list.
 */
using System;
using System.Collections.Generic;

using System.Runtime.InteropServices;

using IxtaVik;

namespace DradaVel {
	[ComVisible(false)]
	public class DataRowList<T> : List<T>, IData where T: TzDataRow {
		public new T this[int index] {
			get { return base[index]; }
			set { 
				base[index] = value;
			}
		}

		public override string ToString() {
			return "Count = " + this.Count;
		}

		#region Interface IData
		int IData.Count {
			get { return this.Count; }
		}
		object IData.GetItem(int index) {
			return this[index];
		}
		void IData.Reset() {
			index = -1;
		}
		/// <summary>
		/// The cursor is the single index field shared with Reset and Current, so only one walk
		/// runs at a time. Starting from -1, three items make MoveNext return true three times and
		/// then false.
		/// </summary>
		bool IData.MoveNext() {
			if(++index >= this.Count)
				return false;
			return true;
		}
		object IData.Current {
			get {
				if(index == -1)
					return null;
				return this[index];
			}
		}
		/// <summary>
		/// Returns the new item's position, Count - 1, which is 0 after the first add.
		/// </summary>
		int IData.Add(Object record) {
			T _record = record as T;	
			base.Add(_record);
			return this.Count - 1;
		}
		void IData.Remove(Object record) {
			T _record = record as T;	
			base.Remove(_record);
		}
		void IData.Clear() {
			// Resolves to List<T>.Clear, not back to this explicit member.
			this.Clear();
		}
		#endregion


		//---- private fields ----
		private int index = -1;
	}
}
