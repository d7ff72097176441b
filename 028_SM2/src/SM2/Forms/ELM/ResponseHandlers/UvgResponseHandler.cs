/*
 * Builds the UVGLAA domain identification for a salary declaration response. The constructor keeps
 * the insurer identification and passes the transmitter, the request, the success response and the
 * result model to ResponseHandlerBase. GetDomainIdentificationType later copies the stored fields
 * into the consumer type.
 */
using Payroll.Brirelio.Model;
using Payroll.Brirelio.Transmitter;
using SM2.BIZ.Model;

namespace SM2.Forms.ELM.ResponseHandlers
{
    public class UvgResponseHandler : ResponseHandlerBase
    {
        /// <summary>
        /// Set once in the constructor and read on every GetDomainIdentificationType call.
        /// </summary>
        private readonly BaseCustomerIdentificationMultiType _uvg;

        /// <summary>
        /// Passes null as the base constructor's fourth argument, so no value is supplied there.
        /// </summary>
        internal UvgResponseHandler(
            BrirelioTransmitter20200220 transmitter,
            DeclareSalaryRequest declareSalaryRequest,
            BaseCustomerIdentificationMultiType uvg,
            SuccessResponseType srt,
            ElmResultModel result)
            : base(transmitter, declareSalaryRequest, srt, null, result)
        {
            _uvg = uvg;
        }

        /// <summary>
        /// Ignores srt and tsst: the result depends only on _uvg. ItemElementName must name the
        /// same choice as the type assigned to Item.
        /// </summary>
        protected override DomainIdentificationType GetDomainIdentificationType(SuccessResponseType srt, TaxStateSuccessType tsst)
        {
            return new DomainIdentificationType()
            {
                Item = new UVGLAAIdentificationType()
                {
                    Institution = new BaseCustomerIdentificationMultiConsumerType()
                    {
                        CustomerIdentity = _uvg.CustomerIdentity,
                        ContractIdentity = _uvg.ContractIdentity,
                        InsuranceCompanyName = _uvg.InsuranceCompanyName,
                        InsuranceID = _uvg.InsuranceID
                    }
                },
                ItemElementName = ItemChoiceType11.UVGLAAIdentification
            };
        }
    }
}
