/*
 * Splits recurring postings over a period of days or months and builds a posting table for one
 * execution date. The constructors fill the date and account fields, reject a begin date after the
 * end date, and load the posting rows. GetPostings prices each row through GetAmount, makes the
 * last row balance the others, and then corrects the amounts on the trailing rows whose
 * postingTypeFID is 8.
 */
using System;
using System.Collections.Generic;

namespace IxtaVik
{
	public class TzRecurrentTransaction : TzRecurrentTransactionDataRow
	{
		List<TzRecurrentPosting> m_postings;

		public TzRecurrentTransaction(DateTime dateFrom, DateTime dateUntil, DateTime dateValue, int deferralAccountFID, int accrualAccountFID)
		{
			this[TzRecurrentTransactionFilter.dateFrom].Value = dateFrom;
			this[TzRecurrentTransactionFilter.dateUntil].Value = dateUntil;
			this[TzRecurrentTransactionFilter.dateValue].Value = dateValue;
			this[TzRecurrentTransactionFilter.deferralAccountFID].Value = deferralAccountFID;
			this[TzRecurrentTransactionFilter.accrualAccountFID].Value = accrualAccountFID;

			TzCommandError r = CheckDates(BeginDate, EndDate);
			if (r != TzCommandError.OK)
				throw new TzCommandErrorException(r);

			this.m_postings = new List<TzRecurrentPosting>();
		}

		public TzRecurrentTransaction(TzDataRow drTransaction, TzDataTable dtPosting)
		{
			Import(drTransaction);
			TzCommandError r = CheckDates(BeginDate, EndDate);
			if (r != TzCommandError.OK)
				throw new TzCommandErrorException(r);
			this.m_postings = new List<TzRecurrentPosting>();
			foreach (TzDataRow dr in dtPosting.Rows)
			{
				this.m_postings.Add(new TzRecurrentPosting(dr));
			}
		}

		public DateTime BeginDate
		{
			get
			{
				return this[TzRecurrentTransactionFilter.dateFrom].DateValue;
			}
		}
		public DateTime EndDate
		{
			get
			{
				return this[TzRecurrentTransactionFilter.dateUntil].DateValue;
			}
		}
		public DateTime ValueDate
		{
			get
			{
				return this[TzRecurrentTransactionFilter.dateValue].DateValue;
			}
		}
		public int AccrualAccountFID
		{
			get
			{
				return this[TzRecurrentTransactionFilter.accrualAccountFID].IntValue;
			}
		}
		public int DeferralAccountFID
		{
			get
			{
				return this[TzRecurrentTransactionFilter.deferralAccountFID].IntValue;
			}
		}

		/// <summary>
		/// Each bound counts both end periods. For example, in Days with Begin Jan 1, End Jan 10,
		/// execution Jan 3, value Jan 1 and amount 100: amountPeriod is 10, currentPeriod is 3,
		/// amountBackPeriod is 2, backAmount is 30, and the method returns 70 and flips isDebit.
		/// For any other periodType all three counters keep their start values, so the method
		/// returns 0.
		/// </summary>
		public decimal GetAmount(decimal amount, DateTime executionDate, TzPeriodType periodType, ref bool isDebit)
		{
			// Рассчитываем в днях или месяцах
			int amountPeriod = 1;
			int currentPeriod = 1;
			int amountBackPeriod = 0;
			decimal backAmount;
			int sign;
			switch (periodType)
			{
				case TzPeriodType.Days:
					amountPeriod += EndDate.Date.Subtract(this.BeginDate.Date).Days;
					currentPeriod += executionDate.Date.Subtract(this.BeginDate.Date).Days;
					amountBackPeriod += executionDate.Date.Subtract(this.ValueDate.Date).Days;
					break;
				case TzPeriodType.Monthes:
					amountPeriod += ((EndDate.Year - this.BeginDate.Year) * 12) + (EndDate.Month - this.BeginDate.Month);
					currentPeriod += ((executionDate.Year - this.BeginDate.Year) * 12) + (executionDate.Month - this.BeginDate.Month);
					amountBackPeriod += ((executionDate.Year - this.ValueDate.Year) * 12) + (executionDate.Month - this.ValueDate.Month);
					break;
			}
			// An execution date more than one period before BeginDate would give a negative share,
			// so it is clamped to zero.
			if (currentPeriod < 0)
				currentPeriod = 0;
			backAmount = currentPeriod * amount / amountPeriod;
			// When the execution date falls before ValueDate, the method returns only the positive
			// share and leaves isDebit unchanged.
			decimal startAmount = amountBackPeriod >= 0 ? amount : 0m;
			sign = amountBackPeriod >= 0 ? 1 : -1;
			isDebit = amountBackPeriod >= 0 ? !isDebit : isDebit;
			return Math.Round(startAmount - (sign * backAmount), 2, MidpointRounding.AwayFromZero);
		}

		public TzDataTable GetPostings(DateTime executionDate, TzPeriodType periodType)
		{
			decimal totalAmount = 0;
			TzDataTable dtPosting = new TzDataTable(TzTable.Posting);
			int index = 0;
			foreach (TzRecurrentPosting posting in m_postings)
			{
				index += 1;
				TzDataRow drPosting = posting.GetPostingDataRow();
				dtPosting.Rows.Add(drPosting);
				bool isDebit = posting.IsDebit;
				drPosting[TzPostingFilter.amount].Value = GetAmount(posting.Amount, executionDate, periodType, ref isDebit);
				drPosting[TzPostingFilter.isDebit].Value = isDebit;

				// Rows of type 8 get their amount and side but take no part in the balancing.
				if (drPosting[TzPostingFilter.postingTypeFID].IntValue != 8)
				{
					// Each row except the last adds its signed amount to totalAmount, debits as
					// negative and credits as positive. The last row takes the absolute total and
					// the opposite side, so the rows net to zero.
					if (index < m_postings.Count)
					{
						if (isDebit)
							totalAmount -= drPosting[TzPostingFilter.amount].DecimalValue;
						else
							totalAmount -= -drPosting[TzPostingFilter.amount].DecimalValue;
						isDebit = posting.IsDebit;
						drPosting[TzPostingFilter.fcAmount].Value = GetAmount(posting.FCAmount, executionDate, periodType, ref isDebit);
					}
					else
					{
						drPosting[TzPostingFilter.amount].Value = Math.Abs(totalAmount);
						isDebit = totalAmount > 0;
						drPosting[TzPostingFilter.isDebit].Value = isDebit;
						drPosting[TzPostingFilter.fcAmount].Value = GetAmount(posting.FCAmount, executionDate, periodType, ref isDebit);
					}
					// The account is chosen from isDebit as the fcAmount call left it: debit goes
					// to the accrual account, credit to the deferral account.
					if (posting.AccountFID == -1)
					{
						drPosting[TzPostingFilter.accountFID].Value = isDebit ? AccrualAccountFID : DeferralAccountFID;
					}
				}
			}

			// The second pass walks from the end. It collects the trailing type-8 rows and the
			// last non-type-8 row into postings, in reverse order, and sums the signed amounts of
			// the earlier non-type-8 rows.
			totalAmount = 0;
			bool isFisrt = true;
			List<TzDataRow> postings = new List<TzDataRow>();
			for (int i = m_postings.Count - 1; i >= 0; i--)
			{
				TzDataRow dr = dtPosting.Rows[i];
				if (isFisrt)
					postings.Add(dr);
				if (dr[TzPostingFilter.postingTypeFID].IntValue != 8)
				{
					bool isDebit = dr[TzPostingFilter.isDebit].BooleanValue;
					if (!isFisrt)
					{
						if (isDebit)
							totalAmount -= dr[TzPostingFilter.amount].DecimalValue;
						else
							totalAmount -= -dr[TzPostingFilter.amount].DecimalValue;
					}
					isFisrt = false;
				}
			}
			// The last non-type-8 row is reset to balance the earlier rows. The remainder is
			// reduced by every collected type-8 row except postings[0], which is the table's last
			// row.
			decimal remainder = Math.Abs(totalAmount);
			for (int i = 0; i < postings.Count; i++)
			{
				TzDataRow dr = postings[i];
				if (dr[TzPostingFilter.postingTypeFID].IntValue == 8)
				{
					if (i > 0)
						remainder -= dr[TzPostingFilter.amount].DecimalValue;
				}
				else
				{
					dr[TzPostingFilter.amount].Value = Math.Abs(totalAmount);
					dr[TzPostingFilter.isDebit].Value = totalAmount > 0;
				}
			}
			// With more than one collected row, postings[0] is a type-8 row and takes what
			// remains.
			if (postings.Count > 1)
				postings[0][TzPostingFilter.amount].Value = Math.Abs(remainder);

			return dtPosting;
		}

		/// <summary>
		/// Only the date parts are compared, so equal days with different times pass.
		/// </summary>
		public static TzCommandError CheckDates(DateTime beginDate, DateTime endDate)
		{
			if (beginDate.Date > endDate.Date)
				return TzCommandError.RECURRENT_TRANSACTION_END_DATE;
			else
				return TzCommandError.OK;
		}
	}

	class TzRecurrentPosting : TzRecurrentPostingDataRow
	{
		public TzRecurrentPosting(TzDataRow drPosting)
		{
			Import(drPosting);
		}
		public bool IsDebit
		{
			get
			{
				return this[TzRecurrentPostingFilter.isDebit].BooleanValue;
			}
		}
		public decimal Amount
		{
			get
			{
				return this[TzRecurrentPostingFilter.amount].DecimalValue;
			}
		}
		public decimal FCAmount
		{
			get
			{
				return this[TzRecurrentPostingFilter.fcAmount].DecimalValue;
			}
		}
		public int AccountFID
		{
			get
			{
				return this[TzRecurrentPostingFilter.accountFID].IntValue;
			}
		}

		/// <summary>
		/// The row's data is exported, the exported table is renamed to the Posting table name, and
		/// its first row is imported into a new Posting row.
		/// </summary>
		public TzDataRow GetPostingDataRow()
		{
			TzDataRow dr = new TzDataRow(TzTable.Posting);
			System.Data.DataTable dt = ExportToDataTable();
			dt.TableName = TzTableProvider.Instance.GetTableName((Enum)TzTable.Posting);
			dr.Import(dt.Rows[0]);
			return dr;
		}
	}
}
