/*
 * Builds the BVG domain identification for a salary declaration response, on top of the shared
 * handling in ResponseHandlerBase. The constructor keeps the BVG customer identification, and the
 * overridden method copies it into a new identification object whenever the base class asks for
 * one.
 */
using Payroll.Model;
using Payroll.Brirelio.Model;
using Payroll.Brirelio.Transmitter;
using SM2.BIZ.Model;

namespace SM2.Forms.ELM.ResponseHandlers
{
    public class BvgResponseHandler : ResponseHandlerBase
    {
        /// <summary>
        /// Must be non-null when GetDomainIdentificationType runs, since its fields are read
        /// directly.
        /// </summary>
        private readonly BVGLPPCustomerIdentificationMultiType _bvg;

        internal BvgResponseHandler(BrirelioTransmitter20200220 transmitter, DeclareSalaryRequest declareSalaryRequest, BVGLPPCustomerIdentificationMultiType bvg, SuccessResponseType srt, ElmResultModel result) : base(transmitter, declareSalaryRequest, srt, null, result)
        {
            _bvg = bvg;
        }

        /// <summary>
        /// Ignores both parameters, so the result depends only on _bvg.
        /// </summary>
        protected override DomainIdentificationType GetDomainIdentificationType(SuccessResponseType srt, TaxStateSuccessType tsst)
        {
            // ItemElementName is set to BVG to match the type placed in Item, and six fields are
            // copied one by one into the consumer type.
            return new DomainIdentificationType()
            {
                Item = new BVGLPPIdentificationType
                {
                    Institution = new BVGLPPCustomerIdentificationMultiConsumerType
                    {
                        InsuranceCompanyName = _bvg.InsuranceCompanyName,
                        CustomerIdentity = _bvg.CustomerIdentity,
                        ContractIdentity = _bvg.ContractIdentity,
                        InsuranceID = _bvg.InsuranceID,
                        GeneralValidAsOf = _bvg.GeneralValidAsOf,
                        PayrollUnit = _bvg.PayrollUnit
                    }
                },
                ItemElementName = ItemChoiceType11.BVG
            };
        }
    }
}
