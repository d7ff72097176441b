/*
 * Builds the AHVAVS domain identification for a salary declaration response. The constructor keeps
 * the compensation-office identification and hands the transmitter, the request, the success
 * response and the result model to ResponseHandlerBase. GetDomainIdentificationType later copies
 * the branch, customer and sub numbers into the consumer type.
 */
using Payroll.Brirelio.Model;
using Payroll.Brirelio.Transmitter;
using SM2.BIZ.Model;

namespace SM2.Forms.ELM.ResponseHandlers
{
    public class AhvResponseHandler : ResponseHandlerBase
    {
        /// <summary>
        /// Stored at construction and read on each GetDomainIdentificationType call.
        /// </summary>
        private readonly AHVAVSCustomerIdentificationType _ahv;

        /// <summary>
        /// Passes null as the base constructor's fourth argument.
        /// </summary>
        internal AhvResponseHandler(
            BrirelioTransmitter20200220 transmitter,
            DeclareSalaryRequest declareSalaryRequest,
            AHVAVSCustomerIdentificationType ahv,
            SuccessResponseType srt,
            ElmResultModel result)
            : base(transmitter, declareSalaryRequest, srt, null, result)
        {
            _ahv = ahv;
        }

        /// <summary>
        /// Ignores both parameters. ItemElementName has to agree with the AHVAVSIdentificationType
        /// placed in Item.
        /// </summary>
        protected override DomainIdentificationType GetDomainIdentificationType(SuccessResponseType srt, TaxStateSuccessType tsst)
        {
            return new DomainIdentificationType()
            {
                Item = new AHVAVSIdentificationType()
                {
                    Institution = new AHVAVSCustomerIdentificationConsumerType()
                    {
                        AKCCBranchNumber = _ahv.AKCCBranchNumber,
                        AKCCCustomerNumber = _ahv.AKCCCustomerNumber,
                        AKCCSubNumber = _ahv.AKCCSubNumber
                    }
                },
                ItemElementName = ItemChoiceType11.AHVAVSIdentification
            };
        }
    }
}
