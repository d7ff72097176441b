/*
 * Describes the PaymentDetail table's columns with TzField alone, giving no descriptions, joins or
 * length bounds. paymentDetilID, paymentFID and invoiceFID are Guid fields, while invoiceNum is
 * Integer1m and the amounts are Decimal0.
 */
using System;

namespace IxtaVik
{
	[TzSetupTable(TzTable.PaymentDetail)]
	public enum TzPaymentDetailFilter
	{
		[TzField("paymentDetilID", TzFieldType.Guid)]
		paymentDetilID,

		[TzField("paymentFID", TzFieldType.Guid)]
		paymentFID,

		[TzField("invoiceFID", TzFieldType.Guid)]
		invoiceFID,

		[TzField("text", TzFieldType.String)]
		text,

		[TzField("toPay", TzFieldType.Decimal0)]
		toPay,

		[TzField("toPayKC", TzFieldType.Decimal0)]
		toPayKC,

		[TzField("writeOff", TzFieldType.Decimal0)]
		writeOff,

		[TzField("discount", TzFieldType.Decimal0)]
		discount,

		[TzField("paymentRate", TzFieldType.Decimal0)]
		paymentRate,

		[TzField("invoiceNum", TzFieldType.Integer1m)]
		invoiceNum,

		[TzField("partyName", TzFieldType.String)]
		partyName,

		[TzField("payslip", TzFieldType.String)]
		payslip,
	}
}
