/*
 * Builds a KTGAMC domain identification for a success response from a stored multi-field customer
 * identification. The base receives the success response and null for the tax-state response. Only
 * the stored value feeds GetDomainIdentificationType.
 */
using Payroll.Brirelio.Model;
using Payroll.Brirelio.Transmitter;
using SM2.BIZ.Model;

namespace SM2.Forms.ELM.ResponseHandlers
{
    public class KtgResponseHandler : ResponseHandlerBase
    {
        /// <summary>
        /// Kept from the constructor. Its customer identity, contract identity, insurer name and
        /// insurance ID are copied field by field.
        /// </summary>
        private readonly BaseCustomerIdentificationMultiType _ktg;

        internal KtgResponseHandler(BrirelioTransmitter20200220 transmitter,  
            DeclareSalaryRequest declareSalaryRequest, 
            BaseCustomerIdentificationMultiType ktg, 
            SuccessResponseType srt,
            ElmResultModel result) : base(transmitter, declareSalaryRequest, srt, null, result
        )
        {
            this._ktg = ktg;
        }

        protected override DomainIdentificationType GetDomainIdentificationType(SuccessResponseType srt, TaxStateSuccessType tsst)
        {
            // Copies the same four fields as UvgzResponseHandler does. Only the Item type and
            // ItemElementName differ.
            return new DomainIdentificationType
            {
                Item = new KTGAMCIdentificationType
                {
                    Institution = new BaseCustomerIdentificationMultiConsumerType
                    {
                        CustomerIdentity = _ktg.CustomerIdentity,
                        ContractIdentity = _ktg.ContractIdentity,
                        InsuranceCompanyName = _ktg.InsuranceCompanyName,
                        InsuranceID = _ktg.InsuranceID
                    }
                },
                ItemElementName = ItemChoiceType11.KTGAMCIdentification
            };
        }
    }
}
