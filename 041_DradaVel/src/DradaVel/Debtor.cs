/*
 * Wraps one DT_DEBTOR row together with a Person row and a list of PayMethod rows, both held in
 * fields rather than columns. The party ID is written to the debtor's own column and to the
 * person. Reset clears all three parts together, and the remaining properties map reminder, credit
 * and payment settings to columns.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;


using IxtaVik;

namespace DradaVel {
	[Guid("51EC4D6F-3CCC-4e6d-819D-99E057DE6E1E")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class Debtor : TzDataRow, IDebtor {
		/// <summary>
		/// PersonRow and Person return the same object.
		/// </summary>
		public Person PersonRow { get { return this.person; } }
		/// <summary>
		/// Field initializers run before the constructor body, so the person exists here; its role
		/// is set to TzPR_DEBTOR, whereas Creditor uses TzPR_PARTY.
		/// </summary>
		public Debtor() : base(TzTable.DT_DEBTOR) { 
			person.PersonRole = TzPersonRole.TzPR_DEBTOR;
		}

		/// <summary>
		/// Also resets the person and empties the pay method list, because neither is part of this
		/// row's columns.
		/// </summary>
		public override void Reset() {
			base.Reset();
			this.person.Reset();
			this.PayMethods.Clear();
		}

		/// <summary>
		/// For PartyFID 42 this gives "Debtor #42".
		/// </summary>
		public override string ToString() {
			return "Debtor #" + this.PartyFID;
		}

		public int PartyFID {
			get { return this[TzDebtorFilter.TzDBF_FPARTY].IntValue; }
			// The setter copies the value into the person so both rows carry the same party ID;
			// the getter reads only this row's column.
			set { this[TzDebtorFilter.TzDBF_FPARTY].Value = value; this.person.PartyFID = value; }
		}
		public int AccountFID {
			get { return this[TzDebtorFilter.TzDBF_FACCOUNT].IntValue; }
			set { this[TzDebtorFilter.TzDBF_FACCOUNT].Value = value; }
		}
		public int PayMethodFID {
			get { return this[TzDebtorFilter.TzDBF_FPAYMETHOD].IntValue; }
			set { this[TzDebtorFilter.TzDBF_FPAYMETHOD].Value = value; }
		}
		public int PayTermFID {
			get { return this[TzDebtorFilter.TzDBF_FPAYTERM].IntValue; }
			set { this[TzDebtorFilter.TzDBF_FPAYTERM].Value = value; }
		}
		public string FreeCode {
			get { return this[TzDebtorFilter.TzDBF_FREECODE].StringValue; }
			set { this[TzDebtorFilter.TzDBF_FREECODE].Value = value; }
		}
		public bool IsInactiv {
			get { return this[TzDebtorFilter.TzDBF_INACTIV].BooleanValue; }
			set { this[TzDebtorFilter.TzDBF_INACTIV].Value = value; }
		}
		public bool NoReminders{
			get { return this[TzDebtorFilter.TzDBF_NOREMINDERS].BooleanValue; }
			set { this[TzDebtorFilter.TzDBF_NOREMINDERS].Value = value; }
		}
		public bool NoRemindersFee {
			get { return this[TzDebtorFilter.TzDBF_NOREMINDERSFEE].BooleanValue; }
			set { this[TzDebtorFilter.TzDBF_NOREMINDERSFEE].Value = value; }
		}
		public decimal CreditLine {
			get { return this[TzDebtorFilter.TzDBF_CREDITLINE].DecimalValue; }
			set { this[TzDebtorFilter.TzDBF_CREDITLINE].Value = value; }
		}
		public Person Person {
			get { return person; }
		}
		public DataRowList<PayMethod> PayMethods {
			get { return this.payMethodList; }
		}
		/// <summary>
		/// Stored as a plain integer; nothing here limits its range.
		/// </summary>
		public int MaxReminderLevel {
			get { return this[TzDebtorFilter.TzDBF_MAX_REMLEV].IntValue; }
			set { this[TzDebtorFilter.TzDBF_MAX_REMLEV].Value = value; }
		}

		#region Interface IDebtor
		IPerson IDebtor.Person {
			get { return this.person; }
		}
		IData IDebtor.PayMethods {
			get { return this.payMethodList; }
		}

		/// <summary>
		/// Forwards the COM ID to the base row ID.
		/// </summary>
		int IDebtor.ID {
			get { return base.ID; }
			set { base.ID = value; } 
		}
		#endregion Interface IDebtor

		Person person = new Person();
		DataRowList<PayMethod> payMethodList = new DataRowList<PayMethod>();
	}
}
