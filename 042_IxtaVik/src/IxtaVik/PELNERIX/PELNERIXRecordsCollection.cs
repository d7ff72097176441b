/*
 * Splits the text of a payment file into lines and wraps each in a PELNERIXRecord built with the
 * same field positions and trim flags. While loading, it sums the amounts of ordinary records
 * until a total record (one starting with "999") appears. The total's amount must equal the
 * running sum, and loading stops there without keeping the total line or anything after it. The
 * Get…List methods then project one field from each stored record, and SaveFile writes the stored
 * lines back out.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Collections;
using System.Text.RegularExpressions;

namespace IxtaVik.PELNERIX
{
    /// <summary>
    /// Класс для коллекции с файлом
    /// </summary>
    public class PELNERIXRecordsCollection : CollectionBase
    {
        #region Конструктор
        public PELNERIXRecordsCollection(string recordString, int partyNumIndex, int partyNumLenght, int invoiceNumIndex, int invoiceNumLenght, bool trimPartyFreeNum, bool trimInvoiceFreeNum)
        {
            m_partyNumIndex = partyNumIndex;
            m_partyNumLenght = partyNumLenght;
            m_invoiceNumIndex = invoiceNumIndex;
            m_invoiceNumLenght = invoiceNumLenght;
            m_trimInvoiceFreeNum = trimInvoiceFreeNum;
            m_trimPartyFreeNum = trimPartyFreeNum;
            m_RecordString = recordString;

            // GenerateRecords runs after all settings are stored, because each record is built
            // from them. A PELNERIXException, such as a total mismatch, passes through unchanged;
            // any other failure, for example a line too short to read, becomes
            // PAYMENT_INVALID_PELNERIX_FILE.
            try
            {
                GenerateRecords();
            }
            catch (PELNERIXException) { throw; }
            catch
            {
                throw new PELNERIXException(TzCommandError.PAYMENT_INVALID_PELNERIX_FILE);
            }
        }
        #endregion


        /// <summary>
        /// Переменная
        /// </summary>
        public const int recordLenght = 128;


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

        /// <summary>
        /// Переменная
        /// </summary>
        private string m_RecordString;

        /// <summary>
        /// Ссылка на объект интерфейса IListпо индексу
        /// </summary>
        public PELNERIXRecord this[int index]
        {
            get
            {
                // The cast holds because GenerateRecords adds only PELNERIXRecord objects.
                return (PELNERIXRecord)List[index];
            }
        }

        /// <summary>
        /// Получить записи
        /// </summary>
        private void GenerateRecords()
        {
            // Cleared first so the list holds only the records of this file.
            List.Clear();

            // Lines may end in "\r\n", "\n" or "\r". An empty line before the total fails on
            // IsTotal, which reads the first three characters.
            string[] splitStr = System.Text.RegularExpressions.Regex.Split(m_RecordString, @"\r?\n|\r");


            decimal totalAmount = 0;
            foreach (string recordStr in splitStr)
            {
                PELNERIXRecord record = new PELNERIXRecord(recordStr, m_partyNumIndex, m_partyNumLenght, m_invoiceNumIndex, m_invoiceNumLenght, m_trimPartyFreeNum, m_trimInvoiceFreeNum);
                // Example: records of 10.00 and 5.50 followed by a total of 15.50 keep both
                // records, while a total of 15.00 throws PAYMENT_INVALID_PELNERIX_TOTAL_AMOUNT.
                if (!record.IsTotal)
                {
                    totalAmount += record.Amount;
                }
                else
                {
                    if (totalAmount != record.Amount)
                    {
                        throw new PELNERIXException(TzCommandError.PAYMENT_INVALID_PELNERIX_TOTAL_AMOUNT);
                    }
                    else
                    {
                        // The break skips List.Add, so the total line and all lines after it,
                        // including a trailing empty line, are never stored or parsed.
                        break;
                    }
                }

                List.Add(record);
            }
        }

        /// <summary>
        /// Разделить файл
        /// </summary>
        /// <param name="inputString"></param>
        /// <returns></returns>
        private string[] Split(string inputString)
        {           
            // Cuts the input into consecutive chunks of recordLenght (128) characters: 300
            // characters give chunks of 128, 128 and 44, and empty input gives one empty string.
            List<string> resultStrings = new List<string>();
            resultStrings.Add(string.Empty);

            foreach (char chr in inputString)
            {
                if (resultStrings[resultStrings.Count - 1].Length == recordLenght)
                {
                    resultStrings.Add(string.Empty);
                }

                resultStrings[resultStrings.Count - 1] += chr.ToString();
            }
            return resultStrings.ToArray();
        }

        /// <summary>
        /// Получить список с референсными номерами
        /// </summary>
        /// <returns></returns>
        public IList GetReferenceNumList()
        {
            IList resultList = new ArrayList();
            // Field getters run here, not at load time, so a record whose reference or number
            // cannot be read throws PELNERIXException from this call.
            foreach (PELNERIXRecord record in List)
            {
                if (!record.IsTotal)
                {
                    resultList.Add(record.ReferenceNum);
                }
            }

            return resultList;
        }

        /// <summary>
        /// Получить список с фактурами
        /// </summary>
        /// <returns></returns>
        public IList GetInvoceNumList()
        {
            IList resultList = new ArrayList();
            foreach (PELNERIXRecord record in List)
            {
                if (!record.IsTotal)
                {
                    // InvoiceNum converts the slice to int, so a non-numeric slice throws here;
                    // GetInvoceFreeNumList returns the raw text instead.
                    resultList.Add(record.InvoiceNum);
                }
            }

            return resultList;
        }

        /// <summary>
        /// Получить список с фактурами
        /// </summary>
        /// <returns></returns>
        public IList GetInvoceFreeNumList()
        {
            IList resultList = new ArrayList();
            foreach (PELNERIXRecord record in List)
            {
                if (!record.IsTotal)
                {
                    resultList.Add(record.FreeInvoiceNum);
                }
            }

            return resultList;
        }

        /// <summary>
        /// Получить список с техническими номерами
        /// </summary>
        /// <returns></returns>
        public IList GetFreePartyNumList()
        {
            IList resultList = new ArrayList();
            foreach (PELNERIXRecord record in List)
            {
                if (!record.IsTotal)
                {
                    resultList.Add(record.FreePartyNum);
                }
            }

            return resultList;
        }

        /// <summary>
        /// Получить список с техническими номерами
        /// </summary>
        /// <returns></returns>
        public IList GetPartyNumList()
        {
            IList resultList = new ArrayList();
            foreach (PELNERIXRecord record in List)
            {
                if (!record.IsTotal)
                {
                    resultList.Add(record.PartyNum);
                }
            }

            return resultList;
        }

        /// <summary>
        /// Сохранить файл
        /// </summary>
        /// <param name="filePath"></param>
        public void SaveFile(string filePath)
        {
           // Each stored line is written with a trailing "\n" whatever its original line ending
           // was. The total line is not among the stored lines, so it is not written.
           string fileString = string.Empty;
           foreach (PELNERIXRecord record in List)
           {
               fileString += record.RecordString + "\n";
           }

            // Any write failure is replaced by PAYMENT_INVALID_PELNERIX_FILE, and the original
            // exception is not kept.
            try
            {
                File.WriteAllText(filePath, fileString);
            }
            catch { throw new PELNERIXException(TzCommandError.PAYMENT_INVALID_PELNERIX_FILE); }
        }
    }
}
