/*
 * Builds the accident-insurance domain identification for a salary declaration response. The
 * constructor keeps the insurer's customer identification and passes the remaining arguments to
 * ResponseHandlerBase, with null in the fourth position. GetDomainIdentificationType overrides the
 * base and copies that stored identification into a consumer-side UVG identity.
 */
using SM2.BIZ.Model;
using Payroll.Brirelio.Model;
using Payroll.Brirelio.Transmitter;

namespace SM2.Forms.ELM.ResponseHandlers
{
    public class UvgResponseHandler : ResponseHandlerBase
    {
        private readonly BaseCustomerIdentificationMultiType _uvg;

        internal UvgResponseHandler(BrirelioTransmitter20200220 transmitter, DeclareSalaryRequest declareSalaryRequest,
            BaseCustomerIdentificationMultiType uvg, SuccessResponseType srt, ElmResultModel result) : base(transmitter,
            declareSalaryRequest, srt, null, result)
        {
            _uvg = uvg;
        }

        /// <summary>
        /// srt and tsst are not read, so the result depends only on _uvg. ItemElementName must name
        /// the same choice as the type placed in Item.
        /// </summary>
        protected override DomainIdentificationType GetDomainIdentificationType(SuccessResponseType srt, TaxStateSuccessType tsst)
        {
            return new DomainIdentificationType {
                Item = new UVGLAAIdentificationType
                {
                    Institution = new BaseCustomerIdentificationMultiConsumerType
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
