/*
 * One credit transfer of a payment file: the amount in a currency to the receiver's IBAN (and BIC),
 * with the end-to-end reference; the two kinds differ in their remittance information (a QR reference
 * or a structured creditor reference (SCOR), else free text).
 */
namespace Iso20022Service.Model.Transactions;

using System;
using Properties;

public abstract class TransactionBase
{
    private string _currencyCode = "CHF";
    private string _receiverIban;

    /// <summary>The end-to-end reference (max. 35 characters).</summary>
    public string ReferenceIdentification { get; set; }

    public decimal Amount { get; set; }

    /// <summary>ISO 4217 code, three letters.</summary>
    public string CurrencyCode
    {
        get => _currencyCode;
        set
        {
            if (value?.Trim().Length != 3)
                throw new ArgumentException(Resources.TransactionBase_CurrencyCode_Ungültiger_Währungscode____muss_aus_drei_Zeichen_bestehen_);
            _currencyCode = value.Trim().ToUpperInvariant();
        }
    }

    /// <summary>The receiver's IBAN, without blanks.</summary>
    public string ReceiverIban
    {
        get => _receiverIban;
        set
        {
            var iban = value?.Replace(" ", string.Empty);
            if (iban == null || iban.Length < 15)
                throw new ArgumentException(Resources.TransactionIBANandQRR_ReceiverIban_IBAN_ist_zu_kurz);
            _receiverIban = iban;
        }
    }

    public string ReceiverBIC { get; set; }

    public string UnstructuredRemittanceInformation { get; set; }

    public string[] AdditionalRemittanceInformation { get; set; }
}

/// <summary>A transfer to an IBAN or QR-IBAN, optionally with a QR reference.</summary>
public class TransactionIBANandQRR : TransactionBase
{
    public string QRReferenceNumber { get; set; }
}

/// <summary>A transfer to an IBAN, optionally with a structured creditor reference (ISO 11649).</summary>
public class TransactionIBANandSCOR : TransactionBase
{
    public string StructuredCustomerReference { get; set; }
}
