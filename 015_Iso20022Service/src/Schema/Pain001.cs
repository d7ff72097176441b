/*
 * The XML serialization classes of the pain.001.001.09 message (customer credit transfer initiation):
 * the elements Pain001Generator fills, in the order of the schema's sequences. A choice holds its
 * value in Item; where the choice is between elements of the same type, ItemElementName names the one
 * written.
 */
namespace ch.obbenix.iso20022.pain001._2024;

using System;
using System.Xml.Serialization;

internal static class Ns
{
    public const string Pain001 = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.09";
}

[XmlRoot("Document", Namespace = Ns.Pain001, IsNullable = false)]
[XmlType(Namespace = Ns.Pain001)]
public class Document
{
    public CustomerCreditTransferInitiationV09 CstmrCdtTrfInitn { get; set; }
}

[XmlType(Namespace = Ns.Pain001)]
public class CustomerCreditTransferInitiationV09
{
    public GroupHeader85 GrpHdr { get; set; }

    /// <summary>
    /// XmlElement on an array writes each item as its own PmtInf element directly under the parent;
    /// without it the serializer would wrap the items in one extra container element.
    /// </summary>
    [XmlElement("PmtInf")]
    public PaymentInstruction30[] PmtInf { get; set; }
}

[XmlType(Namespace = Ns.Pain001)]
public class GroupHeader85
{
    public string MsgId { get; set; }

    /// <summary>Creation time, written without fractions of a second and without time zone.</summary>
    [XmlIgnore]
    public DateTime CreDtTmAsDate { get; set; }

    /// <summary>
    /// The serializer writes this string property rather than the DateTime, so the format below
    /// decides the text: a time with milliseconds is written without them, and no offset or Z is
    /// added.
    /// </summary>
    [XmlElement("CreDtTm")]
    public string CreDtTm
    {
        get => CreDtTmAsDate.ToString("yyyy-MM-ddTHH:mm:ss");
        // Reading a file back parses the text into CreDtTmAsDate, so both properties always
        // reflect the same value.
        set => CreDtTmAsDate = DateTime.Parse(value);
    }

    public string NbOfTxs { get; set; }

    /// <summary>
    /// CtrlSum and CtrlSumSpecified are what callers set; both are ignored by the serializer, which
    /// works through the text property and its Specified twin below.
    /// </summary>
    [XmlIgnore]
    public decimal CtrlSum { get; set; }

    [XmlIgnore]
    public bool CtrlSumSpecified { get; set; }

    /// <summary>The control sum as written: two decimals.</summary>
    [XmlElement("CtrlSum")]
    public string CtrlSumText
    {
        // A value of 1234.5 is written as "1234.50" and 12.3456 as "12.35"; the invariant culture
        // keeps the point as the decimal separator whatever the machine's culture is.
        get => CtrlSum.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set => CtrlSum = decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// XmlSerializer writes CtrlSum only when this XxxSpecified property of the serialized member
    /// is true; it forwards to CtrlSumSpecified, so leaving that false omits the element entirely.
    /// </summary>
    [XmlIgnore]
    public bool CtrlSumTextSpecified
    {
        get => CtrlSumSpecified;
        set => CtrlSumSpecified = value;
    }

    public PartyIdentification135 InitgPty { get; set; }
}

[XmlType(Namespace = Ns.Pain001)]
public class PartyIdentification135
{
    /// <summary>
    /// This type is used for the initiating party, the debtor and the creditor; a null
    /// reference-type property is left out of the XML, so unset address or contact parts produce no
    /// empty elements.
    /// </summary>
    public string Nm { get; set; }
    public PostalAddress24 PstlAdr { get; set; }
    public Contact4 CtctDtls { get; set; }
}

[XmlType(Namespace = Ns.Pain001)]
public class Contact4
{
    [XmlElement("Othr")]
    public OtherContact1[] Othr { get; set; }
}

[XmlType(Namespace = Ns.Pain001)]
public class OtherContact1
{
    public string ChanlTp { get; set; }
    public string Id { get; set; }
}

[XmlType(Namespace = Ns.Pain001)]
public class PostalAddress24
{
    public string StrtNm { get; set; }
    public string BldgNb { get; set; }
    public string PstCd { get; set; }
    public string TwnNm { get; set; }
    public string Ctry { get; set; }
}

/// <summary>
/// XmlSerializer writes the properties in the order they are declared, so moving a property here
/// changes the element order the schema checks.
/// </summary>
[XmlType(Namespace = Ns.Pain001)]
public class PaymentInstruction30
{
    public string PmtInfId { get; set; }

    /// <summary>
    /// PmtMtd has no Specified partner, so it is always written; if it is never set it carries the
    /// first enum member, CHK.
    /// </summary>
    public PaymentMethod3Code PmtMtd { get; set; }

    /// <summary>
    /// A bool is a value type and would always be written; BtchBookgSpecified defaults to false, so
    /// BtchBookg appears only once that flag is set to true.
    /// </summary>
    public bool BtchBookg { get; set; }

    [XmlIgnore]
    public bool BtchBookgSpecified { get; set; }

    public PaymentTypeInformation26 PmtTpInf { get; set; }

    public DateAndDateTime2Choice ReqdExctnDt { get; set; }

    public PartyIdentification135 Dbtr { get; set; }

    public CashAccount38 DbtrAcct { get; set; }

    public BranchAndFinancialInstitutionIdentification6 DbtrAgt { get; set; }

    /// <summary>
    /// Unless ChrgBrSpecified is true the element is omitted; if the flag is set without assigning
    /// a value, the enum's first member DEBT is written.
    /// </summary>
    public ChargeBearerType1Code ChrgBr { get; set; }

    [XmlIgnore]
    public bool ChrgBrSpecified { get; set; }

    [XmlElement("CdtTrfTxInf")]
    public CreditTransferTransaction34[] CdtTrfTxInf { get; set; }
}

[XmlType(Namespace = Ns.Pain001)]
public class PaymentTypeInformation26
{
    [XmlElement("SvcLvl")]
    public ServiceLevel8Choice[] SvcLvl { get; set; }

    public CategoryPurpose1Choice CtgyPurp { get; set; }
}

[XmlType(Namespace = Ns.Pain001)]
public class ServiceLevel8Choice
{
    /// <summary>
    /// Both element names map to string, so the type alone cannot pick one; XmlChoiceIdentifier
    /// makes the serializer read ItemElementName, e.g. Item "X" with Prtry gives
    /// &lt;Prtry&gt;X&lt;/Prtry&gt;, and an unset ItemElementName means Cd.
    /// </summary>
    [XmlElement("Cd", typeof(string))]
    [XmlElement("Prtry", typeof(string))]
    [XmlChoiceIdentifier("ItemElementName")]
    public string Item { get; set; }

    [XmlIgnore]
    public ItemChoiceType4 ItemElementName { get; set; }
}

[XmlType(Namespace = Ns.Pain001)]
public class CategoryPurpose1Choice
{
    [XmlElement("Cd", typeof(string))]
    [XmlElement("Prtry", typeof(string))]
    [XmlChoiceIdentifier("ItemElementName")]
    public string Item { get; set; }

    [XmlIgnore]
    public ItemChoiceType6 ItemElementName { get; set; }
}

[XmlType(Namespace = Ns.Pain001)]
public class DateAndDateTime2Choice
{
    [XmlIgnore]
    public DateTime ItemAsDate { get; set; }

    /// <summary>
    /// As with the other choices, ItemElementName picks the element, but here it also picks the
    /// format: Dt gives year-month-day only, DtTm adds the time to the second, and an unset
    /// ItemElementName (Dt) drops the time.
    /// </summary>
    [XmlElement("Dt", typeof(string))]
    [XmlElement("DtTm", typeof(string))]
    [XmlChoiceIdentifier("ItemElementName")]
    public string Item
    {
        get => ItemElementName == ItemChoiceType7.Dt ? ItemAsDate.ToString("yyyy-MM-dd") : ItemAsDate.ToString("yyyy-MM-ddTHH:mm:ss");
        // Parsing accepts either form, so a Dt or DtTm element read back fills ItemAsDate.
        set => ItemAsDate = DateTime.Parse(value);
    }

    [XmlIgnore]
    public ItemChoiceType7 ItemElementName { get; set; }
}

[XmlType(Namespace = Ns.Pain001)]
public class CashAccount38
{
    public AccountIdentification4Choice Id { get; set; }

    public CashAccountType2Choice Tp { get; set; }
}

/// <summary>
/// Only the IBAN branch of the choice is modelled, so Item is always written as an IBAN element and
/// needs no choice identifier.
/// </summary>
[XmlType(Namespace = Ns.Pain001)]
public class AccountIdentification4Choice
{
    /// <summary>The IBAN of the account.</summary>
    [XmlElement("IBAN")]
    public string Item { get; set; }
}

[XmlType(Namespace = Ns.Pain001)]
public class CashAccountType2Choice
{
    [XmlElement("Cd", typeof(string))]
    [XmlElement("Prtry", typeof(string))]
    [XmlChoiceIdentifier("ItemElementName")]
    public string Item { get; set; }

    [XmlIgnore]
    public ItemChoiceType9 ItemElementName { get; set; }
}

[XmlType(Namespace = Ns.Pain001)]
public class BranchAndFinancialInstitutionIdentification6
{
    public FinancialInstitutionIdentification18 FinInstnId { get; set; }
}

[XmlType(Namespace = Ns.Pain001)]
public class FinancialInstitutionIdentification18
{
    public string BICFI { get; set; }
}

[XmlType(Namespace = Ns.Pain001)]
public class CreditTransferTransaction34
{
    public PaymentIdentification6 PmtId { get; set; }
    public AmountType4Choice Amt { get; set; }
    public BranchAndFinancialInstitutionIdentification6 CdtrAgt { get; set; }
    public PartyIdentification135 Cdtr { get; set; }
    public CashAccount38 CdtrAcct { get; set; }
    public Purpose2Choice Purp { get; set; }
    public RemittanceInformation16 RmtInf { get; set; }
}

[XmlType(Namespace = Ns.Pain001)]
public class PaymentIdentification6
{
    public string InstrId { get; set; }
    public string EndToEndId { get; set; }
}

[XmlType(Namespace = Ns.Pain001)]
public class AmountType4Choice
{
    /// <summary>
    /// The element is chosen by the runtime type of Item: an ActiveOrHistoricCurrencyAndAmount is
    /// written as InstdAmt, and any other type makes serialization fail.
    /// </summary>
    [XmlElement("InstdAmt", typeof(ActiveOrHistoricCurrencyAndAmount))]
    public object Item { get; set; }
}

[XmlType(Namespace = Ns.Pain001)]
public class ActiveOrHistoricCurrencyAndAmount
{
    /// <summary>
    /// Ccy becomes an attribute of the amount element, not a child element.
    /// </summary>
    [XmlAttribute]
    public string Ccy { get; set; }

    /// <summary>The amount, written with two decimals.</summary>
    [XmlIgnore]
    public decimal ValueAsDecimal { get; set; }

    /// <summary>
    /// XmlText makes this the element's content: Ccy "CHF" with ValueAsDecimal 1500 gives
    /// &lt;InstdAmt Ccy="CHF"&gt;1500.00&lt;/InstdAmt&gt;.
    /// </summary>
    [XmlText]
    public string Value
    {
        get => ValueAsDecimal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set => ValueAsDecimal = decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
    }
}

[XmlType(Namespace = Ns.Pain001)]
public class Purpose2Choice
{
    [XmlElement("Cd", typeof(string))]
    [XmlElement("Prtry", typeof(string))]
    [XmlChoiceIdentifier("ItemElementName")]
    public string Item { get; set; }

    [XmlIgnore]
    public ItemChoiceType11 ItemElementName { get; set; }
}

[XmlType(Namespace = Ns.Pain001)]
public class RemittanceInformation16
{
    /// <summary>
    /// Both arrays are written as repeated elements without a wrapper; either one may stay null and
    /// is then omitted.
    /// </summary>
    [XmlElement("Ustrd")]
    public string[] Ustrd { get; set; }

    [XmlElement("Strd")]
    public StructuredRemittanceInformation16[] Strd { get; set; }
}

[XmlType(Namespace = Ns.Pain001)]
public class StructuredRemittanceInformation16
{
    public CreditorReferenceInformation2 CdtrRefInf { get; set; }

    [XmlElement("AddtlRmtInf")]
    public string[] AddtlRmtInf { get; set; }
}

[XmlType(Namespace = Ns.Pain001)]
public class CreditorReferenceInformation2
{
    public CreditorReferenceType2 Tp { get; set; }
    public string Ref { get; set; }
}

[XmlType(Namespace = Ns.Pain001)]
public class CreditorReferenceType2
{
    public CreditorReferenceType1Choice CdOrPrtry { get; set; }
}

[XmlType(Namespace = Ns.Pain001)]
public class CreditorReferenceType1Choice
{
    /// <summary>A <see cref="DocumentType3Code"/> (element Cd) or a proprietary code as text (element Prtry).</summary>
    [XmlElement("Cd", typeof(DocumentType3Code))]
    [XmlElement("Prtry", typeof(string))]
    public object Item { get; set; }
}

/// <summary>
/// The enum member names are written verbatim as element text, so renaming a member changes the
/// XML.
/// </summary>
[XmlType(Namespace = Ns.Pain001)]
public enum PaymentMethod3Code { CHK, TRF, TRA }

[XmlType(Namespace = Ns.Pain001)]
public enum ChargeBearerType1Code { DEBT, CRED, SHAR, SLEV }

[XmlType(Namespace = Ns.Pain001)]
public enum DocumentType3Code { RADM, RPIN, FXDR, DISP, PUOR, SCOR }

/// <summary>
/// These enums only steer the XmlChoiceIdentifier properties and are left out of the schema; their
/// member names must match the XmlElement names of the choice they serve.
/// </summary>
[XmlType(Namespace = Ns.Pain001, IncludeInSchema = false)]
public enum ItemChoiceType4 { Cd, Prtry }

[XmlType(Namespace = Ns.Pain001, IncludeInSchema = false)]
public enum ItemChoiceType6 { Cd, Prtry }

[XmlType(Namespace = Ns.Pain001, IncludeInSchema = false)]
public enum ItemChoiceType7 { Dt, DtTm }

[XmlType(Namespace = Ns.Pain001, IncludeInSchema = false)]
public enum ItemChoiceType9 { Cd, Prtry }

[XmlType(Namespace = Ns.Pain001, IncludeInSchema = false)]
public enum ItemChoiceType11 { Cd, Prtry }
