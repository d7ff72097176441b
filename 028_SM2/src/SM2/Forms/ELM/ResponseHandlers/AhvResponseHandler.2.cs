/*
 * Builds the old-age insurance domain identification for a salary declaration response. The
 * constructor keeps the compensation office customer identification for
 * GetDomainIdentificationType, which copies its branch, customer and sub numbers into a
 * consumer-side identity. The remaining arguments go to ResponseHandlerBase, with null in the
 * fourth position.
 */
using SM2.BIZ.Model;
using Payroll.Brirelio.Model;
using Payroll.Brirelio.Transmitter;

namespace SM2.Forms.ELM.ResponseHandlers
{
    public class AhvResponseHandler : ResponseHandlerBase
    {
        private readonly AHVAVSCustomerIdentificationType _ahv;

        internal AhvResponseHandler(BrirelioTransmitter20200220 transmitter, DeclareSalaryRequest declareSalaryRequest,
            AHVAVSCustomerIdentificationType ahv, SuccessResponseType srt, ElmResultModel result) : 
            base(transmitter, declareSalaryRequest, srt, null, result)
        {
            _ahv = ahv;
        }

        /// <summary>
        /// srt and tsst are not read. ItemElementName must stay AHVAVSIdentification to match the
        /// AHVAVSIdentificationType set in Item.
        /// </summary>
        protected override DomainIdentificationType GetDomainIdentificationType(SuccessResponseType srt, TaxStateSuccessType tsst)
        {
            return new DomainIdentificationType
            {
                Item = new AHVAVSIdentificationType
                {
                    Institution = new AHVAVSCustomerIdentificationConsumerType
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
