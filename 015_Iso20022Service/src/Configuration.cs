/*
 * Holds the settings Pain001Generator reads when it builds the group header: the product, company
 * and version sent as contact details, the message id, and either a fixed control sum or a flag to
 * compute it from the transactions. Two setters reject over-long text by throwing an
 * ArgumentException.
 */
namespace Iso20022Service;

using System;

public class Configuration
{
    public string Product { get; set; } = "Obbenix Payroll";

    public string Company { get; set; } = "Obbenix Solutions AG";

    public string Version { get; set; } = "4.3.0";

    public bool AutoCalculateControlSum { get; set; }

    public decimal ControlSum { get; set; }
        
    private string _uniqueDocumentId;
    public string UniqueDocumentId
    {
        get => _uniqueDocumentId;
        set
        {
            // An id longer than 35 characters throws before it is stored, while an id of exactly
            // 35 characters is accepted.
            if (value.Length > 35)
            {
                throw new ArgumentException(string.Format(Properties.Resources.Configuration_UniqueDocumentId_Id_ist_zu_lang__max_35__current__0__, value.Length));
            }
            _uniqueDocumentId = value;
        }
    }

    private string _contactDetailsName;

    public string ContactDetailsName
    {
        get => _contactDetailsName;
        set
        {
            if (value.Length > 70)
            {
                throw new ArgumentException(Properties.Resources.Sender_SenderPartyName_Absendername_ist_zu_lang__max_70_zeichen_);
            }
            _contactDetailsName = value;
        }
    }
}
