/*
 * The base for every fixed-width payment record. It holds the fields all records share, such as
 * due date, accounts, order number, transaction number and payment type, and renders them as a
 * common prefix that subclasses extend with their own fields. Its static helpers do the
 * fixed-width formatting that the record, address, information block and currency classes rely on:
 * padding or repeating strings to a length, turning amounts into digit-only text and normalizing
 * account numbers. It also builds clearing numbers with check digits and can write one record to a
 * file.
 */
namespace EZAG
{
	using System;
	using System.IO;
	using System.Text;
	using IxtaVik;
	using PelriDor;

	public abstract class EZAGPaymentRecord
	{
		private DateTime m_dueDate;
		private string m_debitAccountNum;
		private string m_chargeAccountNum;
		private string m_orderNum;
		private string m_transactionNum;
		private PAYMENT_TYPE m_paymentType;

		public EZAGPaymentRecord()
		{
		}

		public virtual DateTime DueDate
		{
			get
			{
				return m_dueDate;
			}
			set
			{
				m_dueDate = value;
			}
		}

		/// <summary>
		/// The stored value is zero-padded on the left to six digits when read, e.g. 7 becomes
		/// 000007.
		/// </summary>
		internal virtual string TransactionNum
		{
			get
			{
				return GetStrFixLen(m_transactionNum,6,Constants.ZERO,true);
			}
			set
			{
				m_transactionNum = value;
			}
		}

		public virtual PAYMENT_TYPE PaymentType
		{
			get
			{
				return m_paymentType;
			}
			set
			{
				m_paymentType = value;
			}
		}

		/// <summary>
		/// Stored and returned in the nine-digit form that ExtractAccountNum produces; normalizing
		/// again on read leaves that form unchanged.
		/// </summary>
		public virtual string DebitAccountNum
		{
			get
			{
				return ExtractAccountNum(m_debitAccountNum.Trim());
			}
			set
			{
				m_debitAccountNum = ExtractAccountNum(value.Trim());
			}
		}

		public virtual string ChargeAccountNum
		{
			get
			{
				return ExtractAccountNum(m_chargeAccountNum.Trim());
			}
			set
			{
				m_chargeAccountNum = ExtractAccountNum(value.Trim());
			}
		}

		public abstract TRANSACTION_TYPE TransactionType
		{
			get;
		}
		
		/// <summary>
		/// Read as two digits, zero-padded on the left, e.g. 3 becomes 03.
		/// </summary>
		public virtual string OrderNum
		{
			get
			{
				return GetStrFixLen(m_orderNum,2,Constants.ZERO,true);
			}
			set
			{
				m_orderNum = value;
			}
		}

		/// <summary>
		/// A non-empty SWIFT code wins and is returned trimmed. Otherwise the result is 08, then
		/// the clearing number zero-padded to five digits, then a check digit from PELNERIXCheckDigit
		/// over the trimmed clearing number, then a second check digit over everything built so
		/// far. For example, clearing number 230 yields 0800230 followed by the two digits.
		/// </summary>
		protected string GetClearingNum(string swift, string clearingNum)
		{
			swift = swift.Trim();
			clearingNum = clearingNum.Trim();
			if(swift != string.Empty)
			{
				return swift;
			}
			else
			{
				string value = "08" + GetStrFixLen(clearingNum,5,Constants.ZERO,true);
				value = value + IxtaVik.PELNERIX.PELNERIXCheckDigit.GetCheckDigit(clearingNum,TzCommandError.CHECK_DIGIT_INVALID_CLEARING_NUM).ToString();
				string strTemp = value;
				value = value + IxtaVik.PELNERIX.PELNERIXCheckDigit.GetCheckDigit(strTemp,TzCommandError.CHECK_DIGIT_INVALID_CLEARING_NUM).ToString();
				return value;
			}
		}

		public override string ToString()
		{
			string headerPart = string.Empty;
			// Builds the common prefix, 50 characters when the payment type's number has one
			// digit. In order it holds the file ID (3), the due date as yyMMdd (6), five zeros,
			// the control character, the debit and charge accounts (9 each), the order number (2),
			// the transaction type repeated to two characters, the transaction number (6), two
			// zeros, the payment type and four zeros.
			headerPart = Constants.FILE_ID + m_dueDate.ToString(Constants.DATE_FORMAT) + EZAGPaymentRecord.GetStrFixLen(Constants.ZERO,5) + Constants.CONTROL_CHAR + DebitAccountNum + ChargeAccountNum + OrderNum + EZAGPaymentRecord.GetStrFixLen(((int)TransactionType).ToString(),2)+ TransactionNum + EZAGPaymentRecord.GetStrFixLen(Constants.ZERO,2)+ ((int)PaymentType).ToString() + EZAGPaymentRecord.GetStrFixLen(Constants.ZERO,4);
			return headerPart;
		}

		/// <summary>
		/// Repeats the converted input until it reaches the length, then cuts it there: "0" with 5
		/// gives 00000 and "ab" with 5 gives ababa. The records use it for fill runs and for
		/// currency and country codes.
		/// </summary>
		internal static string GetStrFixLen(string inputString, int lenght)
		{
			inputString = GetConvertedString(inputString);
			string result = inputString;
			while(result.Length < lenght)
			{
				result += inputString;
			}
			return result.Substring(0,lenght);
		}

	    internal static string GetConvertedString(string inputString)
	    {
            return IxtaVik.Impl.Util.getConvertedString(inputString);
	    }

		internal static string GetStrFixLen(string inputString, int lenght, string stringToFill, bool isRightJustified)
		{
			inputString = GetConvertedString(inputString);
			string result = inputString;
			// Right-justified: a fill run of the missing length goes in front, e.g. "42" to 6 with
			// "0" gives 000042.
			if( isRightJustified)
			{
				// Right justified
				result = GetStrFixLen(stringToFill,Math.Abs(inputString.Length - lenght));
				result += inputString;
			}
			else
			{
				// leff justified
				while(result.Length < lenght)
				{
					// Left-justified: the fill is appended and the result cut to the length. For
					// example, "Bern" to 10 with spaces gives Bern plus six spaces, and a
					// 40-character name is cut to 35.
					result += stringToFill;
				}			
			}
			return result.Substring(0,lenght);
		}

		/// <summary>
		/// Writes this single record, followed by a line break, as UTF-16 text and replaces any
		/// existing file. Failures are shown in a message box and not thrown, so the caller cannot
		/// tell from the call whether the file was written.
		/// </summary>
		public void SaveToFile(string fileName)
		{
            string strTextOutput = this.ToString();
            StreamWriter sw = null;
            try
            {
                sw = new StreamWriter(fileName,false,Encoding.Unicode);
                sw.WriteLine(strTextOutput);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Error writing file!");
            }
            finally
            {
                if (sw != null)
                {
                    sw.Close();
                }
            }
        }

		/// <summary>
		/// Rounds to cents, keeps only the digit characters of the decimal's text and zero-pads on
		/// the left, so the decimal point is implied. For example, 1250.50 gives 125050, which is
		/// padded to 13 as 0000000125050.
		/// </summary>
		internal static string GetAmountStr(decimal amount, int lenght)
		{
			char[] numbers = "0123456789".ToCharArray();
			amount = Decimal.Round(amount,2);
			string amountTemp = amount.ToString();
			string tempString = string.Empty;
			foreach(char cTemp in amountTemp.ToCharArray())
			{
				if( Array.IndexOf(numbers,cTemp) != -1)
				{
					tempString += cTemp.ToString();
				}
			}
			return EZAGPaymentRecord.GetStrFixLen(tempString,lenght,Constants.ZERO,true);
		}

		/// <summary>
		/// Normalizes an account number to nine digits. With three dash-separated parts, a
		/// two-character first part and a one-character last part, the middle part is zero-padded
		/// to six, so 01-1234-5 becomes 010012345. Other three-part forms are joined and
		/// zero-padded to nine; anything else has its dashes removed and is zero-padded to nine.
		/// </summary>
		protected string ExtractAccountNum(string strAccount)
		{
			string[] allTokens = strAccount.Split('-');
			if( allTokens.Length == 3)
			{
				if( allTokens[0].Length == 2 && allTokens[2].Length == 1)
				{
					return allTokens[0] + EZAGPaymentRecord.GetStrFixLen(allTokens[1],6,Constants.ZERO,true) + allTokens[2];
				}
				return EZAGPaymentRecord.GetStrFixLen(allTokens[0] + allTokens[1] + allTokens[2],9,Constants.ZERO,true);
			}
			else
			{
				return EZAGPaymentRecord.GetStrFixLen(strAccount.Replace("-",string.Empty),9,Constants.ZERO,true);
			}
		}

	}
}
