/*
 * Classifies a payslip line into one of three payment types and extracts the bank and code fields.
 * The constructor trims the input and calls Parse. Parse removes spaces and an optional leading
 * '-', requires a final '>' and only allowed characters, then cuts the text at each '+' or '>'
 * into parts and records which terminator ended each one. Three parts ending '>', '+', '>' give
 * PELNERIX and are parsed again by PELNERIXNumber. One part ending '>' gives RoterESPost, and two
 * parts ending '+', '>' give RoterESBank. Any other shape throws PELNERIXException.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IxtaVik.PELNERIX
{
    /// <summary>
    /// Класс для определения типа оплаты
    /// </summary>
    public class PayslipReader
    {
        /// <summary>
        /// Переменная для хранения типа оплаты
        /// </summary>
        private TzPaymentType paymentType;
        /// <summary>
        /// Тип оплаты на кассе
        /// </summary>
        public TzPaymentType PaymentType
        {
            get { return paymentType; }
        }

        /// <summary>
        /// Номер банка
        /// </summary>
        public string BankNum
        {
            get
            {
                return bankNum;
            }
            set
            {
                bankNum = value;
            }
        }

        /// <summary>
        /// Номер банковского счета
        /// </summary>
        public string BankAccountNum
        {
            get
            {
                return bankAccountNum;
            }
        }

        /// <summary>
        /// Код оплаты
        /// </summary>
        public string PayslipCode
        {
            get
            {
                return payslipCode;
            }
        }

        public string NotUniquePayslipCode
        {
            get
            {
                return notUniquePayslipCode;
            }
        }

        /// <summary>
        /// Переменная для хранения кода оплаты
        /// </summary>
        private string payslip = string.Empty;
        /// <summary>
        /// Переменная для хранения кода оплаты
        /// </summary>
        private string payslipCode = string.Empty;
        /// <summary>
        /// Переменная для хранения кода оплаты
        /// </summary>
        private string notUniquePayslipCode = string.Empty;
        /// <summary>
        /// Переменная для хранения числа банковского счета
        /// </summary>
        private string bankAccountNum = string.Empty;
        /// <summary>
        /// Переменная для хранения числа банка
        /// </summary>
        private string bankNum = string.Empty;

        /// <summary>
        /// Разрешенные символы
        /// </summary>
        private readonly string m_correctSymbols = "0123456789<>+";

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="payslip">Код оплаты</param>
        public PayslipReader(string payslip)
        {
            this.payslip = payslip.Trim();

            Parse();
        }

        /// <summary>
        /// Разбор на составляющие и определение типа оплаты
        /// </summary>
        private void Parse()
        {
            // __payslip keeps the trimmed text before spaces and the '-' are removed;
            // PELNERIXNumber receives this text and filters it itself.
            string __payslip = payslip;
            payslip = payslip.Replace(" ", "");

            if (payslip == string.Empty)
            {
                throw new PELNERIXException(TzCommandError.PELNERIX_INVALID_PAYSLIP_CODE);
            }
            // Если изначально есть минус нужно его убрать
            if (payslip[0] == '-')
            {
                payslip = payslip.Remove(0, 1);
            }

            // Because the text must end in '>', the splitting loop below consumes it completely.
            if (payslip[payslip.Length - 1] != '>')
            {
                throw new PELNERIXException(TzCommandError.PELNERIX_INVALID_PAYSLIP_CODE);
            }

            foreach (char chr in payslip)
            {
                if (m_correctSymbols.IndexOf(chr.ToString()) == -1)
                {
                    throw new PELNERIXException(TzCommandError.PELNERIX_INVALID_PAYSLIP_CODE);
                }
            }
            //разбиение на составляющие
            List<string> partList = new List<string>();
            List<bool> endType = new List<bool>();
            // Example: "A>B+C>" gives parts "A", "B", "C" with endType false, true, false (true
            // means the part ended with '+').
            while ((payslip.IndexOf('>') != -1) || (payslip.IndexOf('+') != -1))
            {
                int plusIndex = payslip.IndexOf('+');
                int moreIndex = payslip.IndexOf('>');

                // Picks the nearer terminator; when one of them is absent (-1), the other is used.
                int termIndex = Math.Min(plusIndex, moreIndex) == -1 ?
                    Math.Max(plusIndex, moreIndex) : Math.Min(plusIndex, moreIndex);

                string value = payslip.Substring(0, termIndex);

                partList.Add(value);
                endType.Add(termIndex == plusIndex);

                payslip = payslip.Remove(0, termIndex + 1);
            }

            // определение типа оплаты
            if ((partList.Count == 3) && (!endType[0]) && (endType[1]) && (!endType[2]))
            {
                // The middle part needs at least six characters because its first six are taken
                // just below.
                if (partList[1].Length < 6)
                {
                    throw new PELNERIXException(TzCommandError.PELNERIX_INVALID_PAYSLIP_CODE);
                }

                bankAccountNum = partList[2];
                // This preliminary value is replaced once PELNERIXNumber has parsed the full code.
                payslipCode = partList[2] + partList[1].Substring(0, 6);

                PELNERIXNumber num = new PELNERIXNumber(__payslip);

                // Prefers UniquePartyNum, falls back to the plain party number, and uses the
                // reference number if both are empty.
                payslipCode = num.UniquePartyNum != string.Empty ? num.UniquePartyNum : num.PartyNum;
                notUniquePayslipCode = num.PartyNum;

                if (payslipCode == string.Empty)
                {
                    payslipCode = num.ReferenceNum;
                }

                paymentType = TzPaymentType.PELNERIX;
            }
            else if ((partList.Count == 1) && (!endType[0]))
            {
                // The single part serves as both account number and payslip code.
                bankAccountNum = partList[0];
                payslipCode = partList[0];

                paymentType = TzPaymentType.RoterESPost;
            }
            else if ((partList.Count == 2) && (endType[0]) && (!endType[1]))
            {
                // At least seven characters are needed for Substring(2, 5). Example: "0100123456"
                // gives "00123", which becomes bankNum "123" after the leading zeros are stripped.
                if (partList[1].Length < 7)
                {
                    throw new PELNERIXException(TzCommandError.PELNERIX_INVALID_PAYSLIP_CODE);
                }

                payslipCode = partList[1];
                paymentType = TzPaymentType.RoterESBank;

                bankNum = payslipCode.Substring(2, 5);

                // An all-zero slice ends up as an empty bankNum.
                while ((bankNum.Length > 0) && (bankNum[0] == '0'))
                {
                    bankNum = bankNum.Remove(0, 1);
                }
            }
            else
            {
                throw new PELNERIXException(TzCommandError.PELNERIX_INVALID_PAYSLIP_CODE);
            }
        }
    }
}
