/*
 * Abstract base for one fixed-width record line. GetString builds a common prefix from the
 * constant "036", the due date, the customer number with its check digit, the order number, the
 * transaction type and the serial number, then appends the subclass part from OnGetString. The
 * GetStrFixLen helpers pad or cut every field, and GetAmountString writes amounts without
 * separators.
 */
using System;
using System.Globalization;

using IxtaVik.PELNERIX;
using IxtaVik.Impl;

namespace IxtaVik {
	public abstract class TzDirectDebitRecord {
		DateTime m_dueDate = DateTime.Now;
		int m_orderNum;
		int m_transactionSerialNum;
		string m_customerNum = string.Empty;

		public TzDirectDebitRecord() { }

		public DateTime DueDate {
			get { return m_dueDate; }
			set { m_dueDate = value; }
		}

		public int OrderNum {
			get { return m_orderNum; }
			set { m_orderNum = value; }
		}

		public string CustomerNum {
			get { return m_customerNum; }
			set { m_customerNum = value; }
		}

		public int TransactionSerialNum {
			get { return m_transactionSerialNum; }
			set { m_transactionSerialNum = value; }
		}


		public override string ToString() {
			return (GetString());
		}

		public string GetString() {
			// With ordinary values the prefix is 50 characters: 3+6+5+1+1+8+9+2+2+6+2+1+4.
			// Example: order 7 becomes "07" and serial 123 becomes "000123". A value longer than
			// its slot keeps its leading characters.
			string retVal = "036" + m_dueDate.ToString("yyMMdd") + GetStrFixLen(m_customerNum, 5, " ", true)
												+ GetStrFixLen(PELNERIXCheckDigit.GetCheckDigit(GetStrFixLen(m_customerNum, 5, " ", true), TzCommandError.CHECK_DIGIT_INVALID_SENDER_ID).ToString(), 1)
												+ "1"
												+ GetStrFixLen("0", 8, "0", false) + GetStrFixLen("0", 9, "0", false)
												+ GetStrFixLen(m_orderNum.ToString(), 2, "0", true) + GetStrFixLen(((int)TrasnactionType).ToString(), 2, "0", true)
												+ GetStrFixLen(m_transactionSerialNum.ToString(), 6, "0", true) + GetStrFixLen("0", 2, "0", false)
												+ GetStrFixLen("0", 1, "0", false) + GetStrFixLen("0", 4, "0", false)
												+ OnGetString();
			return retVal;
		}

		public abstract TzDirectDebitPaymentRecordType TrasnactionType { get; }

		protected string GetAmountString(decimal amount, int length) {
			NumberFormatInfo numberFormatInfo = new System.Globalization.NumberFormatInfo();
			numberFormatInfo.NumberDecimalSeparator = ",";
			numberFormatInfo.NumberGroupSeparator = "";

			// Example: 1234.5 formats as "1234,50", then "123450", then with length 12 becomes
			// "000000123450".
			return GetStrFixLen(amount.ToString("0.00", numberFormatInfo).Replace(",", ""), length, "0", true);
		}


		protected static string GetConvertedString(string inputString) {
			return Util.getConvertedString(inputString);
		}
		internal static string GetStrFixLen(String inputString, int lenght) {
			// The empty check runs before conversion, so empty input gives spaces.
			if (inputString == String.Empty) inputString = " ";
			inputString = GetConvertedString(inputString);
			string retVal = inputString;
			// Repeats the string until it is long enough, then cuts it. Example: "ab" with length
			// 5 gives "ababa".
			while (retVal.Length < lenght) {
				retVal += inputString;
			}
			return retVal.Substring(0, lenght);
		}

		public static string GetStrFixLen(string inputString, int lenght, string stringToFill, bool isRightJustified) {
			inputString = GetConvertedString(inputString);
			string retVal;

			// Input that is too long is cut to its leading characters.
			if (inputString.Length >= lenght)
				return inputString.Substring(0, lenght);
			else {
				retVal = inputString;
				if (isRightJustified) {
					// Right-justified: the filler is repeated to cover the missing length and
					// placed in front. Example: "7", 2, "0" gives "07". Left-justified: "AB", 5, "
					// " gives "AB   ".
					retVal = GetStrFixLen(stringToFill, Math.Abs(inputString.Length - lenght));
					retVal += inputString;
				} else {
					while (retVal.Length < lenght) {
						retVal += stringToFill;
					}
				}
				return retVal.Substring(0, lenght);
			}
		}

		protected abstract string OnGetString();
	}
}
