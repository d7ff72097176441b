/*
 * Builds a UVGZLAAC domain identification for a success response from a stored multi-field
 * customer identification. It mirrors KtgResponseHandler except for the Item type and the element
 * name. The base receives the success response and null for the tax-state response.
 */
using Payroll.Brirelio.Model;
using Payroll.Brirelio.Transmitter;
using SM2.BIZ.Model;

namespace SM2.Forms.ELM.ResponseHandlers
{
    public class UvgzResponseHandler : ResponseHandlerBase
    {
        /// <summary>
        /// Set only in the constructor and read each time an identification is built.
        /// </summary>
        private readonly BaseCustomerIdentificationMultiType _uvgz;

        internal UvgzResponseHandler(BrirelioTransmitter20200220 transmitter,  
            DeclareSalaryRequest declareSalaryRequest, 
            BaseCustomerIdentificationMultiType uvgz, 
            SuccessResponseType srt,
            ElmResultModel result) : base(transmitter, declareSalaryRequest, srt, null, result
        )
        {
            this._uvgz = uvgz;
        }

        /// <summary>
        /// Ignores srt and tsst. Copies customer identity, contract identity, insurer name and
        /// insurance ID into a new consumer record.
        /// </summary>
        protected override DomainIdentificationType GetDomainIdentificationType(SuccessResponseType srt, TaxStateSuccessType tsst)
        {
            return new DomainIdentificationType
            {
                Item = new UVGZLAACIdentificationType
                {
                    Institution = new BaseCustomerIdentificationMultiConsumerType
                    {
                        CustomerIdentity = _uvgz.CustomerIdentity,
                        ContractIdentity = _uvgz.ContractIdentity,
                        InsuranceCompanyName = _uvgz.InsuranceCompanyName,
                        InsuranceID = _uvgz.InsuranceID
                    }
                },
                ItemElementName = ItemChoiceType11.UVGZLAACIdentification
            };
        }
    }
}
