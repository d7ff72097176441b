/*
 * Builds a tax domain identification that holds only a canton. Unlike its sibling handlers here,
 * its constructor takes a TaxStateSuccessType and passes it in the slot they leave null, putting
 * null in the success-response slot.
 */
using Payroll.Brirelio.Model;
using Payroll.Brirelio.Transmitter;
using SM2.BIZ.Model;

namespace SM2.Forms.ELM.ResponseHandlers
{
    public class TaxResponseHandler : ResponseHandlerBase
    {
        /// <summary>
        /// Copied as-is into CantonID of each identification built.
        /// </summary>
        private readonly CantonAddressType _canton;

        internal TaxResponseHandler(BrirelioTransmitter20200220 transmitter, 
            DeclareSalaryRequest declareSalaryRequest, 
            CantonAddressType canton, 
            TaxStateSuccessType srt,
            ElmResultModel result ) : base(transmitter, declareSalaryRequest, null, srt, result)
        {
            this._canton = canton;
        }

        /// <summary>
        /// Ignores both srt and tsst and reads only _canton.
        /// </summary>
        protected override DomainIdentificationType GetDomainIdentificationType(SuccessResponseType srt, TaxStateSuccessType tsst)
        {
            return new DomainIdentificationType
            {
                Item = new TaxIdentificationType
                {
                    Institution = new TaxCustomerIdentificationConsumerType
                    {
                        CantonID = _canton
                    }
                },
                ItemElementName = ItemChoiceType11.TaxIdentification
            };
        }
    }
}
