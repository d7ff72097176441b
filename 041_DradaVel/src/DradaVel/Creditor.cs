/*
 * Wraps one DT_CREDITOR row together with a Person row and a list of PayMethod rows, both held in
 * fields rather than columns. The party ID is written to the creditor's own column and to the
 * person. Reset clears all three parts, so they stay together when the object is reused.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;


using IxtaVik;

namespace DradaVel {
	[Guid("4332D95E-65B3-4075-ABCA-C8C422A926B1")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class Creditor : TzDataRow, ICreditor {
		/// <summary>
		/// PersonRow and Person return the same object.
		/// </summary>
		public Person PersonRow { get { return this.person; } }

		/// <summary>
		/// Field initializers run before the constructor body, so the person already exists when
		/// its role is set here.
		/// </summary>
		public Creditor() : base(TzTable.DT_CREDITOR) {
			person.PersonRole = TzPersonRole.TzPR_PARTY;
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
		/// For PartyFID 42 this gives "Creditor #42".
		/// </summary>
		public override string ToString() {
			return "Creditor #" + this.PartyFID;
		}

		public int PartyFID {
			get { return this[TzCreditorFilter.TzCRF_FPARTY].IntValue; }
			// The setter copies the value into the person so both rows carry the same party ID;
			// the getter reads only this row's column.
			set { this[TzCreditorFilter.TzCRF_FPARTY].Value = value; this.person.PartyFID = value; }
		}
		public int AccountFID {
			get { return this[TzCreditorFilter.TzCRF_FACCOUNT].IntValue; }
			set { this[TzCreditorFilter.TzCRF_FACCOUNT].Value = value; }
		}
		public int PayMethodFID {
			get { return this[TzCreditorFilter.TzCRF_FPAYMETHOD].IntValue; }
			set { this[TzCreditorFilter.TzCRF_FPAYMETHOD].Value = value; }
		}
		public int PayTermFID {
			get { return this[TzCreditorFilter.TzCRF_FPAYTERM].IntValue; }
			set { this[TzCreditorFilter.TzCRF_FPAYTERM].Value = value; }
		}
		public string FreeCode {
			get { return this[TzCreditorFilter.TzCRF_FREECODE].StringValue; }
			set { this[TzCreditorFilter.TzCRF_FREECODE].Value = value; }
		}
		public string OurCustomerNum {
			get { return this[TzCreditorFilter.TzCRF_OURCUSTOMERNUM].StringValue; }
			set { this[TzCreditorFilter.TzCRF_OURCUSTOMERNUM].Value = value; }
		}
		public bool IsInactiv {
			get { return this[TzCreditorFilter.TzCRF_INACTIV].BooleanValue; }
			set { this[TzCreditorFilter.TzCRF_INACTIV].Value = value; }
		}
		public decimal CreditLine {
			get { return this[TzCreditorFilter.TzCRF_CREDITLINE].DecimalValue; }
			set { this[TzCreditorFilter.TzCRF_CREDITLINE].Value = value; }
		}
		public Person Person {
			get { return person; }
		}
		public DataRowList<PayMethod> PayMethods {
			get { return this.payMethodList; }
		}

		#region Interface ICreditor
		IPerson ICreditor.Person {
			get { return this.person; }
		}
		IData ICreditor.PayMethods {
			get { return this.payMethodList; }
		}

		/// <summary>
		/// Forwards the COM ID to the base row ID.
		/// </summary>
		int ICreditor.ID {
			get { return base.ID; }
			set { base.ID = value; } 
		}
		#endregion Interface ICreditor

		Person person = new Person();
		DataRowList<PayMethod> payMethodList = new DataRowList<PayMethod>();
	}
}
