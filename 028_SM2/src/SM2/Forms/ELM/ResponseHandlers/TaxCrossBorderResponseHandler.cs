/*
 * Produces the cross-border variant of the tax-at-source domain identification. It passes every
 * constructor argument unchanged to TaxAtSourceResponseHandler, which stores the identification
 * and wires up the base. It overrides only the identification builder.
 */
using Payroll.Brirelio.Model;
using Payroll.Brirelio.Transmitter;
using SM2.BIZ.Model;

namespace SM2.Forms.ELM.ResponseHandlers
{
	public class TaxCrossBorderResponseHandler : TaxAtSourceResponseHandler
	{
        internal TaxCrossBorderResponseHandler(BrirelioTransmitter20200220 transmitter,  
            DeclareSalaryRequest declareSalaryRequest, 
            TaxAtSourceCustomerIdentificationType taxAtSource, 
            SuccessResponseType srt,
            ElmResultModel result) : base(transmitter, declareSalaryRequest, taxAtSource, srt, result
        )
        {
		}

        /// <summary>
        /// Builds the same institution as the parent and still uses a TaxAtSourceIdentificationType
        /// item, but tags it TaxCrossBorderIdentification. Calling the base method instead would
        /// produce TaxAtSourceIdentification as the element name.
        /// </summary>
        protected override DomainIdentificationType GetDomainIdentificationType(SuccessResponseType srt, TaxStateSuccessType tsst)
        {
            return new DomainIdentificationType
            {
                Item = new TaxAtSourceIdentificationType
                {
                    Institution = new TaxAtSourceCustomerIdentificationConsumerType
                    {
                        CustomerIdentity = TaxAtSource.CustomerIdentity,
                        Comment = TaxAtSource.Comment,
                        CantonID = TaxAtSource.CantonID,
                        PayrollUnit = TaxAtSource.PayrollUnit
                    }
                },
                ItemElementName = ItemChoiceType11.TaxCrossBorderIdentification
            };
        }
    }
}
