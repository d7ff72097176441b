namespace IxtaVik.PELNERIX
{
    /// <summary>
    /// Класс для хранения пользовательских настроек PELNERIX 
    /// </summary>
    [TzConfigClass]
    public class PELNERIXSettings
    {
        #region Конструкторы
        /// <summary>
        /// Конструктор с параметрами по умолчанию
        /// </summary>
        public PELNERIXSettings()
        {
            // Параметры по умолчанию
            this.UseReferenceNumber = true;
            this.TrimInvoiceFreeNumber = true;
            this.TrimPartyFreeNumber = true;
            this.PartyNumIndex = 15;
            this.PartyNumLength = 6;
            this.InvoiceNumIndex = 21;
            this.InvoiceNumLength = 6;
        }
        #endregion

        #region Проперти для переменных
        /// <summary>
        /// Свойство для индекса номера счет-фактуры
        /// </summary>
        public int InvoiceNumIndex { get; set; }
        /// <summary>
        /// Свойство для длины номера счет-фактуры
        /// </summary>
        public int InvoiceNumLength { get; set; }
        /// <summary>
        /// Свойство для индекса технического номера клиента
        /// </summary>
        public int PartyNumIndex { get; set; }
        /// <summary>
        /// Свойство для длины технического номера клиента
        /// </summary>
        public int PartyNumLength { get; set; }
        /// <summary>
        /// Свойство для флага использования референсного номера
        /// </summary>
        public bool UseReferenceNumber { get; set; }
        /// <summary>
        /// Свойство для флага использования произвольного номера клиента
        /// </summary>
        public bool UsePartyFreeNumber { get; set; }
        /// <summary>
        /// Свойство для флага использования произвольного номера счет-фактуры
        /// </summary>
        public bool UseInvoiceFreeNumber { get; set; }
        /// <summary>
        /// Свойство для использования допустимой суммы
        /// </summary>
        public decimal DiscountToleranceAmount { get; set; }
        /// <summary>
        /// Свойство для использования недостающей суммы
        /// </summary>
        public decimal WriteOffToleranceAmount { get; set; }
        /// <summary>
        /// Свойство для флага использования тримирования номера счет-фактуры
        /// </summary>
        public bool TrimInvoiceFreeNumber { get; set; }
        /// <summary>
        /// свойство для флага использования тримирования номера 
        /// </summary>
        public bool TrimPartyFreeNumber { get; set; } 
        #endregion

        /// <summary>
        /// Преобразование объекта в таблицу
        /// </summary>
        /// <returns></returns>
        public TzDataTable ToDataTable()
        {
            TzDataTable dataTable = new TzDataTable(TzTable.PELNERIXDetail);
            TzDataRow newRow = dataTable.NewRow();
            dataTable.Rows.Add(newRow);

            newRow[TzPELNERIXDetailFilter.invoiceNumIndex].Value = InvoiceNumIndex;
            newRow[TzPELNERIXDetailFilter.invoiceNumLength].Value = InvoiceNumLength;
            newRow[TzPELNERIXDetailFilter.partyNumIndex].Value = PartyNumIndex;
            newRow[TzPELNERIXDetailFilter.partyNumLength].Value = PartyNumLength;
            newRow[TzPELNERIXDetailFilter.useReferenceNumber].Value = UseReferenceNumber;
            newRow[TzPELNERIXDetailFilter.usePartyFreeNumber].Value = UsePartyFreeNumber;
            newRow[TzPELNERIXDetailFilter.useInvoiceFreeNumber].Value = UseInvoiceFreeNumber;
            newRow[TzPELNERIXDetailFilter.discountToleranceAmount].Value = DiscountToleranceAmount;
            newRow[TzPELNERIXDetailFilter.writeOffToleranceAmount].Value = WriteOffToleranceAmount;
            newRow[TzPELNERIXDetailFilter.trimInvoiceFreeNumber].Value = TrimInvoiceFreeNumber;
            newRow[TzPELNERIXDetailFilter.trimPartyFreeNumber].Value = TrimPartyFreeNumber;

            return dataTable;
        }

        /// <summary>
        /// Парсинг таблицы
        /// </summary>
        /// <param name="dt">таблица</param>
        public void FromDataTable(TzDataTable dt)
        {
            TzDataRow row = dt.Rows[0];
            this.InvoiceNumIndex = row[TzPELNERIXDetailFilter.invoiceNumIndex].IntValue;
            this.InvoiceNumLength = row[TzPELNERIXDetailFilter.invoiceNumLength].IntValue;
            this.PartyNumIndex = row[TzPELNERIXDetailFilter.partyNumIndex].IntValue;
            this.PartyNumLength = row[TzPELNERIXDetailFilter.partyNumLength].IntValue;
            this.UseReferenceNumber = row[TzPELNERIXDetailFilter.useReferenceNumber].BooleanValue;
            this.UsePartyFreeNumber = row[TzPELNERIXDetailFilter.usePartyFreeNumber].BooleanValue;
            this.UseInvoiceFreeNumber = row[TzPELNERIXDetailFilter.useInvoiceFreeNumber].BooleanValue;
            this.DiscountToleranceAmount = row[TzPELNERIXDetailFilter.discountToleranceAmount].DecimalValue;
            this.WriteOffToleranceAmount = row[TzPELNERIXDetailFilter.writeOffToleranceAmount].DecimalValue;
            this.TrimInvoiceFreeNumber = row[TzPELNERIXDetailFilter.trimInvoiceFreeNumber].BooleanValue;
            this.TrimPartyFreeNumber = row[TzPELNERIXDetailFilter.trimPartyFreeNumber].BooleanValue;
        }
    }
}
