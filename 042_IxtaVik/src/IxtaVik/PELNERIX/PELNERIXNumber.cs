/*
 * Parses a payslip code line into amount, reference number and party number, then verifies their
 * check digits. The constructor keeps only allowed characters and walks them right to left as a
 * small state machine: characters go to PartyNum until a '+', then to the reference until a '>',
 * and everything further left goes to Amount. Short codes ending in '>' are marked non-PELNERIX
 * and may not contain '+'. DecimalAmount and CurrencyCode read fixed prefixes and positions of
 * Amount, and CheckForRefrence wraps the constructor, turning any failure into an error code.
 */
using System;

namespace IxtaVik.PELNERIX
{
    /// <summary>
    /// Класс для работы с PELNERIX номерами
    /// </summary>
    public class PELNERIXNumber
    {
        #region  коды валют
        /// <summary>
        /// Код валюты для франков (CHF)
        /// </summary>
        private readonly string m_CHFcode = "CHF";

        /// <summary>
        /// Код валюты для евро (EUR)
        /// </summary>
        private readonly string m_EUROcode = "EUR"; 
        #endregion

        /// <summary>
        /// Строка технического номера
        /// </summary>
        public readonly string PartyNum = string.Empty;

        /// <summary>
        /// Строка суммы
        /// </summary>
        public readonly string Amount = string.Empty;

        /// <summary>
        /// Строка референсного номера
        /// </summary>
        public readonly string m_referenceNum = string.Empty;

        /// <summary>
        /// Индекс денежной суммы
        /// </summary>
        private readonly int m_amountIndex = 2;

        /// <summary>
        /// Длинна денежной суммы
        /// </summary>
        private readonly int m_amountLenght = 10;

        /// <summary>
        /// Кол-во знаков после запятой
        /// </summary>
        private readonly int m_decPlase = 2;

        /// <summary>
        /// Разрешенные символы
        /// </summary>
        private readonly string m_correctSymbols = "0123456789<>+";

        /// <summary>
        /// Индефикатор PELNERIX или нет
        /// </summary>
        private bool m_isPELNERIX = true;
        #region  Конструктор 

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="pelnerixString">Строка с исходными данными</param>
        public PELNERIXNumber(string pelnerixString)
        {
            // Builds the filtered copy; any character outside m_correctSymbols, such as spaces or
            // a leading '-', is dropped.
            string str = String.Empty;

            if (pelnerixString.Length == 0)
            {
                throw new PELNERIXException(TzCommandError.PELNERIX_INVALID_PAYSLIP_CODE);
            }

            foreach (char chr in pelnerixString)
            {
                if (m_correctSymbols.IndexOf(chr.ToString()) != -1)
                {
                    str += chr.ToString();
                }
            }
            // Input made only of disallowed characters, e.g. "- ", filters to an empty string and
            // is rejected here.
            if (str.Length < 1)
            {
                throw new PELNERIXException(TzCommandError.PELNERIX_INVALID_PAYSLIP_CODE);
            }

            // A filtered string shorter than 15 characters that ends in '>' is treated as a
            // non-PELNERIX code.
            if ((str.Length < 15) && (str.Substring(str.Length - 1, 1) == ">"))
            {
                m_isPELNERIX = false;
            }

            // Uses the raw input; since '+' is an allowed symbol it appears in the filtered copy
            // too.
            if ((!m_isPELNERIX) && (pelnerixString.IndexOf("+") != -1))
            {
                throw new PELNERIXException(TzCommandError.PELNERIX_INVALID_PAYSLIP_CODE);
            }

            pelnerixString = str;
            // stat is the scan state: "+" collects PartyNum, ">" collects the reference, "<"
            // collects Amount.
            string stat = "+";

            // A trailing '>' is removed and the scan begins in the party-number state; otherwise
            // the code is PELNERIX (non-PELNERIX always ends in '>') and the scan begins in the
            // reference state.
            if (pelnerixString[pelnerixString.Length - 1].ToString() == ">")
            {
                pelnerixString = pelnerixString.Substring(0, pelnerixString.Length - 1);
            }
            else
            {
                if (m_isPELNERIX)
                    stat = ">";
            }
            // Example: "A>R+P>" yields PartyNum "P", reference "R" and Amount "A"; each field
            // keeps its left-to-right order because characters are inserted at the front while
            // scanning backwards.
            for (int index = pelnerixString.Length - 1; index >= 0; index--)
            {
                switch (stat)
                {
                    case "+":
                        if (pelnerixString[index].ToString() != "+")
                        {
                            PartyNum = PartyNum.Insert(0, pelnerixString[index].ToString());
                        }
                        else
                        {
                            // The '+' itself is not stored; it only moves the scan to the
                            // reference field.
                            stat = ">";
                        }
                        break;
                    case ">":
                        if (pelnerixString[index].ToString() != ">")
                        {
                            m_referenceNum = m_referenceNum.Insert(0, pelnerixString[index].ToString());
                        }
                        else
                        {
                            // The '>' itself is not stored; the characters to its left belong to
                            // Amount.
                            stat = "<";
                        }
                        break;
                    // In this state the remaining characters to the left are collected into
                    // Amount.
                    case "<":
                    case "-":
                        if (pelnerixString[index].ToString() != "<" || pelnerixString[index].ToString() != "-")
                        {
                            Amount = Amount.Insert(0, pelnerixString[index].ToString());
                        }
                        else
                        {
                            stat = "EOS";
                        }
                        break;
                    default: throw new PELNERIXException(TzCommandError.PELNERIX_INVALID_PAYSLIP_CODE);
                }
            }
            // References of 1–14 or 16–26 characters are left-padded with zeros to 27; lengths 0,
            // 15 and 27 or more are kept. Example: "12345" becomes 22 zeros followed by 12345.
            if (((m_referenceNum.Length > 0) && (m_referenceNum.Length < 15)) || ((m_referenceNum.Length > 15) && (m_referenceNum.Length < 27)))
            {
                m_referenceNum = m_referenceNum.PadLeft(27, '0');
            }

            // Any check-digit mismatch rejects the whole code with the same error as malformed
            // input.
            if (!CheckDigits())
            {
                throw new PELNERIXException(TzCommandError.PELNERIX_INVALID_PAYSLIP_CODE);
            }
        } 
        #endregion

        /// <summary>
        /// Сумма
        /// </summary>
        public decimal DecimalAmount
        {
            get
            {
                // Example for prefix "01" or "21": Amount "0100000123457" gives whole part
                // Substring(2, 8) = "00000123" and cents Substring(10, 2) = "45", so 123.45; the
                // final character is not part of the value.
                if (Amount != string.Empty)
                {
                    if ((Amount.Substring(0, 2) == "01") || (Amount.Substring(0, 2) == "21"))
                    {
                        string _mainAmount = Amount.Substring(m_amountIndex, m_amountLenght - m_decPlase);
                        string _decAmount = Amount.Substring(m_amountIndex + m_amountLenght - m_decPlase, m_decPlase);
                        return Convert.ToDecimal(_mainAmount) + Convert.ToDecimal(Convert.ToDouble(_decAmount) / Math.Pow(10, m_decPlase));
                    }
                    else
                    {
                        // Other prefixes are read only when the reference has exactly 15
                        // characters: seven whole digits and two decimals from the last nine
                        // characters; in every other case the result is zero.
                        if (m_referenceNum.Length == 15)
                        {
                            string _mainAmount = Amount.Substring(Amount.Length - 9, 9 - m_decPlase);
                            string _decAmount = Amount.Substring(Amount.Length - m_decPlase, m_decPlase);
                            return Convert.ToDecimal(_mainAmount) + Convert.ToDecimal(Convert.ToDouble(_decAmount) / Math.Pow(10, m_decPlase));
                        }
                    }
                }

                return decimal.Zero;
            }
        }

        /// <summary>
        /// Код валюты
        /// </summary>
        public string CurrencyCode
        {
            get
            {
                if (Amount != string.Empty)
                {
                    // Prefix "21" or "319" gives EUR, "01" gives CHF, and any other prefix or an
                    // empty Amount gives an empty string.
                    if (Amount.Substring(0, 2) == "21" || Amount.Substring(0, 3) == "319")
                    {
                        return m_EUROcode;
                    }
                }

                if ((Amount != string.Empty) && (Amount.Substring(0, 2) == "01"))
                {
                    return m_CHFcode;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Уникальный клиентский номер
        /// </summary>
        public string UniquePartyNum
        {
            get
            {
                // After padding, any non-empty reference has at least 15 characters, so its
                // six-character prefix is available. The result is the party number followed by
                // that prefix.
                if ((m_referenceNum == string.Empty) || (PartyNum == string.Empty))
                    return string.Empty;
                return PartyNum + m_referenceNum.Substring(0, 6);
            }
        }

        /// <summary>
        /// Референсный номер
        /// </summary>
        public string ReferenceNum
        {
            get
            {
                return m_referenceNum;
            }
        }

        /// <summary>
        /// Флаг индефикации номера
        /// </summary>
        public bool IsPELNERIX
        {
            get
            {
                return m_isPELNERIX;
            }
        }

        /// <summary>
        /// Проверка на правильность
        /// </summary>
        /// <returns></returns>
        private bool CheckDigits()
        {
            // Rules are chosen by the reference length cast to PELNERIXNumberType.
            switch ((PELNERIXNumberType)m_referenceNum.Length)
            {
                // This length passes without any check-digit test.
                case PELNERIXNumberType.PELNERIX15:
                    break;
                case PELNERIXNumberType.PELNERIX16:
                // For these lengths, the last digit of each non-empty field must equal
                // PELNERIXCheckDigit.GetCheckDigit of the characters before it; a non-digit last
                // character makes Convert.ToInt32 throw, which the constructor passes on.
                case PELNERIXNumberType.PELNERIX27:
                    {
                        if (m_referenceNum != string.Empty)
                        {
                            if (Convert.ToInt32(m_referenceNum[m_referenceNum.Length - 1].ToString()) !=
                                PELNERIXCheckDigit.GetCheckDigit(
                                m_referenceNum.Substring(0, m_referenceNum.Length - 1),
                                TzCommandError.CHECK_DIGIT_INVALID_REFERENCE_NUM))
                            {
                                return false;
                            }
                        }

                        if (Amount != string.Empty)
                        {
                            if (Convert.ToInt32(Amount[Amount.Length - 1].ToString()) !=
                                PELNERIXCheckDigit.GetCheckDigit(Amount.Substring(0, Amount.Length - 1),
                                TzCommandError.CHECK_DIGIT_INVALID_PARTY_NUM))
                            {
                                return false;
                            }
                        }

                        if ((PartyNum != string.Empty) && (Convert.ToInt32(PartyNum[PartyNum.Length - 1].ToString()) !=
                            PELNERIXCheckDigit.GetCheckDigit(PartyNum.Substring(0, PartyNum.Length - 1),
                            TzCommandError.CHECK_DIGIT_INVALID_AMOUNT)))
                        {
                            return false;
                        }
                        break;
                    }
                // Any other reference length is accepted only for a non-PELNERIX code that has a
                // party number whose last digit matches its check digit.
                default:
                    {
                        if (m_isPELNERIX)
                        {
                            return false;
                        }

                        if (PartyNum == string.Empty)
                        {
                            return false;
                        }

                        if (Convert.ToInt32(PartyNum[PartyNum.Length - 1].ToString()) !=
                            PELNERIXCheckDigit.GetCheckDigit(PartyNum.Substring(0, PartyNum.Length - 1),
                            TzCommandError.CHECK_DIGIT_INVALID_PARTY_NUM))
                        {
                            return false;
                        }
                        break;
                    }
            }


            return true;
        }

        /// <summary>
        /// Проверка референсного номера
        /// </summary>
        /// <param name="strPayslipCode">Строка PELNERIX</param>
        /// <param name="isReferenceNum">Результат</param>
        /// <param name="strReference">Считанный референсный номер</param>
        /// <param name="amount">Сумма</param>
        /// <returns></returns>
        public static TzCommandError CheckForRefrence(string strPayslipCode, out bool isReferenceNum, out string strReference, out decimal? amount)
        {
            // The outputs are assigned first so every return path, including the early ones,
            // leaves them defined.
            isReferenceNum = false;
            strReference = string.Empty;

            strPayslipCode = strPayslipCode.Trim();
            amount = null;
            if (strPayslipCode.Length == 0)
            {
                return TzCommandError.PELNERIX_INVALID_REFERENCE_NUM;
            }

            // A code not starting with '-' is reported as a reference number even when parsing
            // below fails.
            if (strPayslipCode[0].ToString() != "-")
            {
                isReferenceNum = true;
            }

            // Any exception from parsing is reported only as PELNERIX_INVALID_REFERENCE_NUM;
            // strReference may already be filled if DecimalAmount throws.
            try
            {
                PELNERIXNumber num = new PELNERIXNumber(strPayslipCode);
                strReference = num.ReferenceNum;
                // amount stays null when there is no amount text or its value is zero.
                if ((num.Amount != string.Empty) && (num.DecimalAmount != decimal.Zero))
                {
                    amount = num.DecimalAmount;
                }
            }
            catch
            {
                return TzCommandError.PELNERIX_INVALID_REFERENCE_NUM;
            }

            return TzCommandError.OK;
        }
    }
}
