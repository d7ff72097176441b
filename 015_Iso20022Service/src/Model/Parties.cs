/*
 * The parties of a payment file: the sender (debtor: name, IBAN and BIC of the paying account) and a
 * receiver (creditor: name and postal address). The setters refuse values the pain.001 schema does not
 * take.
 */
namespace Iso20022Service.Model;

using System;
using Properties;

public class Sender
{
    private string _senderPartyName;
    private string _senderIban;
    private string _senderBic;

    public string SenderPartyName
    {
        get => _senderPartyName;
        set
        {
            if (value?.Length > 70)
                throw new ArgumentException(Resources.Sender_SenderPartyName_Absendername_ist_zu_lang__max_70_zeichen_);
            _senderPartyName = value;
        }
    }

    /// <summary>The IBAN of the paying account, without blanks.</summary>
    public string SenderIban
    {
        get => _senderIban;
        set
        {
            var iban = value?.Replace(" ", string.Empty);
            if (string.IsNullOrEmpty(iban))
                throw new ArgumentException(Resources.Sender_SenderIban_Sender_IBAN_nicht_angegeben);
            if (iban.Length < 15)
                throw new ArgumentException(Resources.Sender_SenderIban_Sender_IBAN_ist_zu_klein);
            _senderIban = iban;
        }
    }

    /// <summary>The BIC of the paying bank; null or blank leaves it out.</summary>
    public string SenderBic
    {
        get => _senderBic;
        set
        {
            var bic = string.IsNullOrWhiteSpace(value) ? null : value.Trim();
            if (bic?.Length > 11)
                throw new ArgumentException(Resources.Sender_SenderBic_Sender_BIC_ist_zu_lang);
            _senderBic = bic;
        }
    }
}

public class Receiver
{
    private string _countryCode;

    public string Name { get; set; }
    public string StreetName { get; set; }
    public string StreetNumber { get; set; }
    public string Zip { get; set; }
    public string City { get; set; }

    /// <summary>ISO 3166 alpha-2 code of the country; null or blank leaves it out.</summary>
    public string CountryCode
    {
        get => _countryCode;
        set
        {
            var code = string.IsNullOrWhiteSpace(value) ? null : value.Trim().ToUpperInvariant();
            if (code != null && code.Length != 2)
                throw new ArgumentException(Resources.Receiver_CountryCode_Ungültiges_Land_ISO_Code___muss_2_Zeichen_sein);
            _countryCode = code;
        }
    }
}
