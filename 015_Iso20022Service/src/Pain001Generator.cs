/*
 * Assembles a pain.001 customer credit transfer document in memory and serializes it to XML. The
 * constructor builds the group header once. AddPaymentInfo then creates payment instructions that
 * share the sender's debtor data and keeps them in a list, and AddTransaction appends salary
 * credit transfers to a chosen instruction. Nothing is linked into the document until
 * GetSerializedXml, which copies the list in, recomputes the transaction count and optionally the
 * control sum, and then writes indented XML. An instruction passed to AddTransaction must come
 * from AddPaymentInfo, both to be serialized and to have a non-null transactions array.
 */
namespace Iso20022Service;

using ch.obbenix.iso20022.pain001._2024;
using Model;
using Model.Transactions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

public class Pain001Generator
{
    private readonly Configuration _config;
    private readonly Sender _sender;
    /// <summary>
    /// The document tree: its header is set in the constructor, and its instruction array is
    /// replaced on every serialization.
    /// </summary>
    private readonly Document _doc;
    /// <summary>
    /// Instructions in creation order. They are the source of PmtInf, NbOfTxs and the computed
    /// control sum, and their count numbers each new PmtInfId.
    /// </summary>
    private readonly List<PaymentInstruction30> _pmtInfList;
        
    public Pain001Generator(Configuration config, Sender sender)
    {
        _config = config;
        _sender = sender;
                
        _doc = new Document();
        _pmtInfList = new List<PaymentInstruction30>();

        // The header is built once, so its creation time and message id are fixed at construction,
        // not at serialization.
        var grpHdr = CreateGrpHdr(config,sender);
        
        _doc.CstmrCdtTrfInitn = new CustomerCreditTransferInitiationV09 { GrpHdr = grpHdr };
    }

    private string GenerateXml(bool formatted)
    {
        // This must run first, because until it does the header holds the placeholder transaction
        // count and the document has no instructions.
        UpdateLevelA();
        return SerializeDocumentToXml(formatted);
    }
    
    public string GetSerializedXml()
    {
        return GenerateXml(true);
    }

    private string SerializeDocumentToXml(bool formatted)
    {
        using var ms = new MemoryStream();
        var encoding = new UTF8Encoding();
        // The UTF8Encoding from the default constructor writes no byte-order mark, so the returned
        // string begins directly with the XML declaration.
        var xs = new XmlSerializer(typeof(Document));
        var writerOptions = new XmlTextWriter(ms, encoding)
        {
            Formatting = formatted ? Formatting.Indented : Formatting.None
        };
        
        xs.Serialize(writerOptions, _doc);
        ms.Flush();
        
        var bytes = ms.ToArray();
        // The writer puts the encoding name in lower case in the declaration, and this rewrites it
        // as upper case.
        var xmlString = encoding.GetString(bytes).Replace("encoding=\"utf-8\"", "encoding=\"UTF-8\"");
        return xmlString;
    }

    public PaymentInstruction30 AddPaymentInfo(DateTime? requiredExecutionDate, string paymentMethod = "TRF",
        bool batchBookingSpecified = false, bool IsSepa = false, bool IsSalary = false)
    {
        if (requiredExecutionDate != null)
        {
            // Only dates are compared, so today passes at any hour; the check reads DateTime.Now
            // directly.
            if (requiredExecutionDate.Value.Date < DateTime.Now.Date )
            {
                throw new ArgumentException(Properties.Resources.Pain001Generator_AddPaymentInfo_Ausführungsdatum_darf_nicht_in_der_Vergangenheit_liegen);
            }
        }
        
        // Parsing ignores case, so "trf" gives the same code as "TRF". A name that is not in
        // PaymentMethod3Code throws before anything is added.
        if (!Enum.TryParse(paymentMethod, true, out PaymentMethod3Code pmtMtd))
        {
            throw new InvalidCastException(string.Format(Properties.Resources.Pain001Generator_AddPaymentInfo_Ungültiges_payment_method___0__, paymentMethod));
        }

        var paymentInfo = CreatePmtInf(requiredExecutionDate, batchBookingSpecified, IsSepa,IsSalary, pmtMtd);
        // The instruction is added only after both checks pass, so a rejected call leaves the list
        // unchanged.
        _pmtInfList.Add(paymentInfo);

        return paymentInfo;
    }

    public void AddTransaction(PaymentInstruction30 pmtInf,Receiver receiver,TransactionBase transaction)
    {
        // InstrId takes the instruction's current transaction count, so the first transaction gets
        // INSTRID-1-0 and the second INSTRID-1-1. Every transaction gets purpose code SALA. The
        // creditor, creditor agent and remittance getters may return null, and those elements are
        // then left out of the XML.
        var cdtTrfTxInf = new CreditTransferTransaction34
        {
            PmtId = new PaymentIdentification6
            {
                InstrId = "INSTRID-1-" + pmtInf.CdtTrfTxInf.Length,
                EndToEndId = transaction.ReferenceIdentification
            },
            Amt = new AmountType4Choice
            {
                Item = new ActiveOrHistoricCurrencyAndAmount
                {
                    Ccy = transaction.CurrencyCode,
                    ValueAsDecimal = transaction.Amount
                }
            },
            Cdtr = GetCreditor(receiver),
            CdtrAcct = GetCdtrAcct(transaction),
            CdtrAgt = GetCdtrAgt(transaction),
            RmtInf = GetRmtInf(transaction),
            Purp= new Purpose2Choice
            {
                ItemElementName = ItemChoiceType11.Cd,
                Item = "SALA"
            }            
        };

        // The transaction is appended only after every part is built, so an exception thrown by a
        // getter adds nothing.
        AddNewCreditTransferTransactionInformation(pmtInf, cdtTrfTxInf);
    }

    private void UpdateLevelA()
    {
        // The whole array is replaced each time, so a later serialization includes instructions
        // added in between.
        _doc.CstmrCdtTrfInitn.PmtInf = _pmtInfList.ToArray();

        // Counts transactions across all instructions. For example, instructions with 2 and 3
        // transactions give NbOfTxs "5".
        var total = _pmtInfList.Sum(p => p.CdtTrfTxInf.Length);
            
        // Without the flag, CtrlSum keeps the configured value that was set when the header was
        // built.
        if (_config.AutoCalculateControlSum)
        {
            decimal sum = default;
            _pmtInfList.ForEach(p =>
            {
                // The cast holds because AddTransaction always puts an
                // ActiveOrHistoricCurrencyAndAmount in Amt. Amounts are added whatever their
                // currency, so 1500.00 and 2250.50 give 3750.50.
                sum += p.CdtTrfTxInf.Sum(amt => ((ActiveOrHistoricCurrencyAndAmount)amt.Amt.Item).ValueAsDecimal);
            });

            _doc.CstmrCdtTrfInitn.GrpHdr.CtrlSum = sum;
            _doc.CstmrCdtTrfInitn.GrpHdr.CtrlSumSpecified = true;
        }

        _doc.CstmrCdtTrfInitn.GrpHdr.NbOfTxs = total.ToString();
    }
        
    /// <summary>
    /// NbOfTxs starts as "0" and is overwritten by UpdateLevelA. CtrlSum is emitted only when the
    /// configured value is above zero, unless auto-calculation sets it later. The creation time
    /// comes from TimeProvider.Current, so it can be replaced there. Three contact entries carry
    /// the configured product, company and version.
    /// </summary>
    private GroupHeader85 CreateGrpHdr(Configuration config, Sender sender) =>
        new GroupHeader85
        {
            MsgId = config.UniqueDocumentId,
            CreDtTmAsDate = Providers.TimeProvider.Current.Now,
                
            NbOfTxs = "0",
            CtrlSum = config.ControlSum,
            CtrlSumSpecified = config.ControlSum > 0,

            InitgPty = new PartyIdentification135
            {
                Nm = sender.SenderPartyName,
                
                CtctDtls = new Contact4
                {
                    Othr = new OtherContact1[] 
                    { 
                        new OtherContact1() { ChanlTp = "NAME" , Id = config.Product }, 
                        new OtherContact1() { ChanlTp = "PRVD" , Id = config.Company }, 
                        new OtherContact1() { ChanlTp = "VRSN" , Id = config.Version }
                    }
                }
            }
        };
        
    private PaymentInstruction30 CreatePmtInf(DateTime? requiredExecutionDate, bool batchBookingSpecified, bool isSepa, bool isSalary, PaymentMethod3Code pmtMtd, ChargeBearerType1Code sepaContract = ChargeBearerType1Code.SLEV)
    {
        // Each id uses the list size before adding, so the first instruction is PmtInfId-1.
        // BtchBookg is always true but is written only when batchBookingSpecified is set, and
        // ChrgBr is written only for SEPA. The transaction array starts empty, not null, because
        // AddTransaction reads its length.
        var pmtInf = new PaymentInstruction30
        {
            PmtInfId = $"PmtInfId-{_pmtInfList.Count + 1}",
            
            PmtMtd = pmtMtd,
            
            BtchBookgSpecified = batchBookingSpecified,
            ChrgBr = sepaContract,
            ChrgBrSpecified = isSepa,
            BtchBookg = true,
            
            Dbtr = new PartyIdentification135
            {
                Nm = _sender.SenderPartyName
            },
            DbtrAcct = new CashAccount38
            {
                Id = new AccountIdentification4Choice
                {
                    Item = _sender.SenderIban
                },
                Tp = new CashAccountType2Choice
                {
                    ItemElementName = ItemChoiceType9.Prtry,
                    Item = "CND"
                }
            },
            DbtrAgt = new BranchAndFinancialInstitutionIdentification6
            {
                FinInstnId = new FinancialInstitutionIdentification18
                {
                    BICFI = _sender.SenderBic
                }
            },
            CdtTrfTxInf = Array.Empty<CreditTransferTransaction34>()
        };

        if (requiredExecutionDate != null)
        {
            pmtInf.ReqdExctnDt = new DateAndDateTime2Choice
            {
                ItemElementName = ItemChoiceType7.Dt,
                ItemAsDate = requiredExecutionDate.Value
            };
        }

        // An instruction that is neither SEPA nor salary gets no PmtTpInf at all.
        if (!isSepa && !isSalary)
        {
            return pmtInf;
        }

        pmtInf.PmtTpInf = new PaymentTypeInformation26();

        if (isSepa)
        {
            pmtInf.PmtTpInf.SvcLvl = new ServiceLevel8Choice[]
            {
                new()
                {
                    ItemElementName = ItemChoiceType4.Cd,
                    Item = "SEPA"
                }
            };
        }
        
        // SALA is set only without SEPA, so an instruction flagged as both SEPA and salary carries
        // only the SEPA service level.
        if (isSalary && !isSepa)
        {
            pmtInf.PmtTpInf.CtgyPurp = new CategoryPurpose1Choice
            {
                ItemElementName = ItemChoiceType6.Cd,
                Item = "SALA"
            };
        }

        return pmtInf;
    }

    private void AddNewCreditTransferTransactionInformation(PaymentInstruction30 pmtInf, CreditTransferTransaction34 cdtTrfTxInf)
    {
        // Arrays are fixed in size, so this copies the array, grows it by one and puts the new
        // transaction in the last slot. For example, length 2 becomes 3, with the new entry at
        // index 2.
        var newArray = pmtInf.CdtTrfTxInf.ToArray();
        Array.Resize(ref newArray, newArray.Length + 1);
        newArray[newArray.Length - 1] = cdtTrfTxInf;
        pmtInf.CdtTrfTxInf = newArray.ToArray();
    }

    private CashAccount38 GetCdtrAcct( TransactionBase transaction)
    {
        return new CashAccount38 {
            Id = new AccountIdentification4Choice
            {
                Item = transaction.ReceiverIban
            }
        };
    }
    
    private BranchAndFinancialInstitutionIdentification6 GetCdtrAgt(TransactionBase transaction)
    {
        BranchAndFinancialInstitutionIdentification6 cdtrAgt = null;
                    
        // A null or blank BIC leaves the creditor agent null, so no CdtrAgt element is written.
        if (!string.IsNullOrWhiteSpace(transaction.ReceiverBIC))
        {
            cdtrAgt = new BranchAndFinancialInstitutionIdentification6
            {
                FinInstnId = new FinancialInstitutionIdentification18
                {
                    BICFI = transaction.ReceiverBIC
                }
            };
        }

        return cdtrAgt;
    }

    private RemittanceInformation16 GetRmtInf(TransactionBase transaction)
    {
        // Matches exact runtime types, so a subclass of either type, or any other transaction
        // type, gets no remittance information.
        if (transaction.GetType() == typeof(TransactionIBANandQRR))
        {
            return GetRmtInfIBANandQRR((TransactionIBANandQRR)transaction);
        }
        
        if (transaction.GetType() == typeof(TransactionIBANandSCOR))
        {
            return GetRmtInfIBANandSCOR((TransactionIBANandSCOR)transaction);
        }

        return null;
    }

    private RemittanceInformation16 GetRmtInfIBANandQRR(TransactionIBANandQRR transaction)
    {
        // A QR reference takes priority. Unstructured text is used only when the reference is
        // blank, and null is returned when both are blank.
        if (!string.IsNullOrWhiteSpace(transaction.QRReferenceNumber))
        {
            return new RemittanceInformation16
            {
                Strd = new StructuredRemittanceInformation16[]
                {
                    new()
                    {
                        // Additional information is kept only when the array has at least one
                        // entry; a null or empty array becomes null.
                        CdtrRefInf = new CreditorReferenceInformation2
                        {
                            Tp = new CreditorReferenceType2
                            {
                                CdOrPrtry = new CreditorReferenceType1Choice
                                {
                                    Item = "QRR"
                                }
                            },
                            Ref = transaction.QRReferenceNumber
                        },
                        AddtlRmtInf = transaction.AdditionalRemittanceInformation?.Length > 0 ? transaction.AdditionalRemittanceInformation : null
                    }
                }
            };
        }
        
        if (!string.IsNullOrWhiteSpace(transaction.UnstructuredRemittanceInformation))
        {
            return new RemittanceInformation16
            {
                Ustrd = new[] { transaction.UnstructuredRemittanceInformation }
            };
        }

        return null;
    }
    
    private RemittanceInformation16 GetRmtInfIBANandSCOR(TransactionIBANandSCOR transaction)
    {
        // Uses the same order as the QR case: the structured SCOR reference first, then
        // unstructured text, otherwise null.
        if (!string.IsNullOrWhiteSpace(transaction.StructuredCustomerReference))
        {
            return new RemittanceInformation16
            {
                Strd = new StructuredRemittanceInformation16[]
                {
                    new()
                    {
                        CdtrRefInf = new CreditorReferenceInformation2
                        {
                            Tp = new CreditorReferenceType2
                            {
                                CdOrPrtry = new CreditorReferenceType1Choice
                                {
                                    Item = DocumentType3Code.SCOR
                                }
                            },
                            Ref = transaction.StructuredCustomerReference
                        },
                        AddtlRmtInf = transaction.AdditionalRemittanceInformation?.Length > 0 ? transaction.AdditionalRemittanceInformation : null
                    }
                }
            };
        }
        
        if (!string.IsNullOrWhiteSpace(transaction.UnstructuredRemittanceInformation))
        {
            return new RemittanceInformation16
            {
                Ustrd = new[] { transaction.UnstructuredRemittanceInformation }
            };
        }

        return null;
    }

    private PartyIdentification135 GetCreditor(Receiver receiver)
    {
        // Without a name no creditor is written, and the address is dropped with it.
        if (string.IsNullOrWhiteSpace(receiver.Name))
        {
            return null;
        }
        return new PartyIdentification135
        {
            Nm = receiver.Name,
            PstlAdr = GetAddress(receiver)
        };
    }

    private PostalAddress24 GetAddress(Receiver receiver)
    {
        // The city decides whether any address is written. For example, a street and zip without a
        // city give null.
        if (string.IsNullOrWhiteSpace(receiver.City))
        {
            return null;
        }
        var adr = new PostalAddress24();

        // Each remaining part is set only when it is not blank, so blank parts stay null and are
        // omitted.
        if (!string.IsNullOrWhiteSpace(receiver.StreetName))
        {
            adr.StrtNm = receiver.StreetName;
        }

        if (!string.IsNullOrWhiteSpace(receiver.StreetNumber))
        {
            adr.BldgNb = receiver.StreetNumber;
        }

        if (!string.IsNullOrWhiteSpace(receiver.Zip))
        {
            adr.PstCd = receiver.Zip; 
        }

        if (!string.IsNullOrWhiteSpace(receiver.City))
        {
            adr.TwnNm = receiver.City;
        }

        if (!string.IsNullOrWhiteSpace(receiver.CountryCode))
        {
            adr.Ctry = receiver.CountryCode;
        }

        return adr;
    }
}
