/*
 * Turns a stored FAKCAF customer identification into the domain identification for a success
 * response. The constructor forwards the transmitter, request, success response and result to
 * ResponseHandlerBase, with null in the TaxStateSuccessType slot. It keeps the identification for
 * GetDomainIdentificationType to read.
 */
using Payroll.Brirelio.Model;
using Payroll.Brirelio.Transmitter;
using SM2.BIZ.Model;

namespace SM2.Forms.ELM.ResponseHandlers
{
    public class FakResponseHandler : ResponseHandlerBase
    {
        /// <summary>
        /// Set only in the constructor. Its four fields are copied into every identification this
        /// handler builds.
        /// </summary>
        private readonly FAKCAFCustomerIdentificationType _fak;

        internal FakResponseHandler(BrirelioTransmitter20200220 transmitter,  
            DeclareSalaryRequest declareSalaryRequest, 
            FAKCAFCustomerIdentificationType fak, 
            SuccessResponseType srt,
            ElmResultModel result) : base(transmitter, declareSalaryRequest, srt, null, result
        )
        {
            this._fak = fak;
        }

        /// <summary>
        /// Ignores both srt and tsst. Each call builds new objects from the values _fak holds at
        /// call time.
        /// </summary>
        protected override DomainIdentificationType GetDomainIdentificationType(SuccessResponseType srt, TaxStateSuccessType tsst)
        {
            return new DomainIdentificationType
            {
                Item = new FAKCAFIdentificationType
                {
                    Institution = new FAKCAFCustomerIdentificationConsumerType
                    {
                        Comment = _fak.Comment,
                        FAKCAFBranchNumber = _fak.FAKCAFBranchNumber,
                        FAKCAFCustomerNumber = _fak.FAKCAFCustomerNumber,
                        FAKCAFSubNumber = _fak.FAKCAFSubNumber
                    }
                },
                ItemElementName = ItemChoiceType11.FAKCAFIdentification
            };
        }
    }
}
