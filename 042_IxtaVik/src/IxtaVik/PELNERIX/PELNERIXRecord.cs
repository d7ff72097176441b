using System;

namespace IxtaVik.PELNERIX
{
    /// <summary>
    /// Класс для записи файла оплаты
    /// </summary>
    public class PELNERIXRecord
    {
        #region Конструктор
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="recordString">Строка файла для сборки объекта</param>
        /// <param name="partyNumIndex">Индекс технического номера</param>
        /// <param name="partyNumLenght">Длина технического номера</param>
        /// <param name="invoiceNumIndex">Индекс номера факуры</param>
        /// <param name="invoiceNumLenght">Длина номера факуры</param>
        /// <param name="trimPartyFreeNum">Тримить техническую строку</param>
        /// <param name="trimInvoiceFreeNum">Тримить строку номера фактуры</param>
        public PELNERIXRecord(string recordString, int partyNumIndex, int partyNumLenght, int invoiceNumIndex, int invoiceNumLenght, bool trimPartyFreeNum, bool trimInvoiceFreeNum)
        {
            m_partyNumIndex = partyNumIndex;
            m_partyNumLenght = partyNumLenght;
            m_invoiceNumIndex = invoiceNumIndex;
            m_invoiceNumLenght = invoiceNumLenght;
            m_RecordString = recordString;
            m_trimInvoiceFreeNum = trimInvoiceFreeNum;
            m_trimPartyFreeNum = trimPartyFreeNum;
        }
        #endregion
        #region Поля по умолчанию
        /// <summary>
        /// Поле по умолчанию для минимального индекса
        /// </summary>
        public static int MinReferenceNumIndex = 12;
        /// <summary>
        /// Поле по умолчанию для максимального индекса
        /// </summary>
        public static int MaxReferenceNumIndex = 38;
        /// <summary>
        /// Поле по умолчанию для индекса технического номера
        /// </summary>
        public static int DefPartyNumIndex = 26;
        /// <summary>
        /// Поле по умолчанию для длины технического номера
        /// </summary>
        public static int DefPartyNumLength = 6;
        /// <summary>
        /// Поле по умолчанию для индекса номера фактуры
        /// </summary>
        public static int DefInvoiceNumIndex = 32;
        /// <summary>
        /// Поле по умолчанию для длины номера фактуры
        /// </summary>
        public static int DefInvoiceNumLength = 6;
        /// <summary>
        /// Поле по умолчанию для использования 
        /// </summary>
        public static bool DefUseReferenceNum = false;
        /// <summary>
        /// Поле по умолчанию для использования 
        /// </summary>
        public static bool DefUseInvoiceFreeNum = false;
        /// <summary>
        /// Поле по умолчанию для тримирования 
        /// </summary>
        public static bool DefTrimInvoiceFreeNum = false;
        /// <summary>
        /// Поле по умолчанию для использования 
        /// </summary>
        public static bool DefUsePartyFreeNum = false;
        /// <summary>
        /// Поле по умолчанию для тримирования 
        /// </summary>
        public static bool DefTrimPartyFreeNum = false;
        #endregion

        #region Переменные
        /// <summary>
        /// Переменная
        /// </summary>
        public static int NumberIndexShift = 11;
        /// <summary>
        /// Переменная
        /// </summary>
        private static readonly int m_amountIndex = 39;
        /// <summary>
        /// Переменная
        /// </summary>
        private static readonly int m_amountLenght = 10;
        /// <summary>
        /// Переменная
        /// </summary>
        private static readonly int m_totalAmountLenght = 12;

        private static readonly int m_dateIndex = 71;

        /// <summary>
        /// Переменная
        /// </summary>
        private string m_RecordString;

        /// <summary>
        /// Переменная
        /// </summary>
        private static int m_decPlase = 2;

        /// <summary>
        /// Переменная
        /// </summary>
        private int m_partyNumIndex;
        /// <summary>
        /// Переменная
        /// </summary>
        private int m_partyNumLenght;
        /// <summary>
        /// Переменная
        /// </summary>
        private int m_invoiceNumIndex;
        /// <summary>
        /// Переменная
        /// </summary>
        private int m_invoiceNumLenght;
        /// <summary>
        /// Переменная
        /// </summary>
        private bool m_trimInvoiceFreeNum;
        /// <summary>
        /// Переменная
        /// </summary>
        private bool m_trimPartyFreeNum;
        #endregion


        /// <summary>
        /// Строка с файла
        /// </summary>
        public string RecordString
        {
            get
            {
                return m_RecordString;
            }
        }

        /// <summary>
        /// Референсный номер
        /// </summary>
        public string ReferenceNum
        {
            get
            {
                try
                {
                    return m_RecordString.Substring(MinReferenceNumIndex, MaxReferenceNumIndex - MinReferenceNumIndex + 1);
                }
                catch { throw new PELNERIXException(TzCommandError.PAYMENT_INVALID_PELNERIX_FILE); }
            }
        }

        /// <summary>
        /// Технический номер
        /// </summary>
        public int PartyNum
        {
            get
            {
                try
                {
                    return Convert.ToInt32(m_RecordString.Substring(m_partyNumIndex, m_partyNumLenght));
                }
                catch { throw new PELNERIXException(TzCommandError.PAYMENT_INVALID_PELNERIX_FILE); }
            }
        }

        /// <summary>
        /// Номер фактуры
        /// </summary>
        public int InvoiceNum
        {
            get
            {
                try
                {
                    return Convert.ToInt32(m_RecordString.Substring(m_invoiceNumIndex, m_invoiceNumLenght));
                }
                catch { throw new PELNERIXException(TzCommandError.PAYMENT_INVALID_PELNERIX_FILE); }
            }
        }

        /// <summary>
        /// Строка технического номера
        /// </summary>
        public string FreePartyNum
        {
            get
            {
                try
                {
                    string freeNum = m_RecordString.Substring(m_partyNumIndex, m_partyNumLenght);
                    if (!String.IsNullOrWhiteSpace(freeNum) && m_trimPartyFreeNum)
                        return freeNum.TrimStart('0');
                    return m_RecordString.Substring(m_partyNumIndex, m_partyNumLenght);
                }
                catch { throw new PELNERIXException(TzCommandError.PAYMENT_INVALID_PELNERIX_FILE); }
            }
        }

        /// <summary>
        /// Строка номера фактуры
        /// </summary>
        public string FreeInvoiceNum
        {
            get
            {
                try
                {
                    string freeNum = m_RecordString.Substring(m_invoiceNumIndex, m_invoiceNumLenght);
                    if (!String.IsNullOrWhiteSpace(freeNum) && m_trimInvoiceFreeNum)
                        return freeNum.TrimStart('0');
                    return m_RecordString.Substring(m_invoiceNumIndex, m_invoiceNumLenght);
                }
                catch { throw new PELNERIXException(TzCommandError.PAYMENT_INVALID_PELNERIX_FILE); }
            }
        }

        /// <summary>
        /// Сумма
        /// </summary>
        public decimal Amount
        {
            get
            {
                try
                {
                    string _mainAmount = string.Empty;
                    string _decAmount = string.Empty;
                    if (IsTotal)
                    {
                        _mainAmount = m_RecordString.Substring(m_amountIndex, m_totalAmountLenght - m_decPlase);
                        _decAmount = m_RecordString.Substring(m_amountIndex + m_totalAmountLenght - m_decPlase, m_decPlase);
                    }
                    else
                    {
                        _mainAmount = m_RecordString.Substring(m_amountIndex, m_amountLenght - m_decPlase);
                        _decAmount = m_RecordString.Substring(m_amountIndex + m_amountLenght - m_decPlase, m_decPlase);
                    }
                    return Convert.ToDecimal(_mainAmount) + Convert.ToDecimal(Convert.ToDouble(_decAmount) / Math.Pow(10, m_decPlase));
                }
                catch { throw new PELNERIXException(TzCommandError.PAYMENT_INVALID_PELNERIX_FILE); }
            }
        }

        /// <summary>
        /// Дата
        /// </summary>
        public DateTime Date
        {
            get
            {
                try
                {
                    return new DateTime(2000 + Convert.ToInt32(m_RecordString.Substring(m_dateIndex, 2)), Convert.ToInt32(m_RecordString.Substring(m_dateIndex + 2, 2)), Convert.ToInt32(m_RecordString.Substring(m_dateIndex + 4, 2)));
                }
                catch { throw new PELNERIXException(TzCommandError.PAYMENT_INVALID_PELNERIX_FILE); }
            }
        }

        /// <summary>
        /// Тотал из файла или конец файла
        /// </summary>
        public bool IsTotal
        {
            get
            {
                if (m_RecordString.Substring(0, 3) == "999")
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Неправильный референсный номер
        /// </summary>
        public bool InvalidReferenceNum
        {
            get
            {
                try
                {
                    char controlCode = ReferenceNum[ReferenceNum.Length - 1];
                    return PELNERIXCheckDigit.GetCheckDigit(ReferenceNum.Substring(0, ReferenceNum.Length - 1),
                        TzCommandError.CHECK_DIGIT_INVALID_REFERENCE_NUM) != Convert.ToInt32(controlCode.ToString());
                }
                catch (Exception ex) 
                {
                    if (ex is PELNERIXException)
                    {
                        throw new PELNERIXException((ex as PELNERIXException).CommandError);
                    }
                    throw new PELNERIXException(TzCommandError.PAYMENT_INVALID_PELNERIX_FILE); 
                }
            }
        }
    }
}
