/*
 * Supplies the domain identification for a statistic success response, which carries no customer
 * data. The constructor stores nothing of its own, and the override returns an empty
 * RequestIdentificationBaseType tagged StatisticIdentification.
 */
using Payroll.Brirelio.Model;
using Payroll.Brirelio.Transmitter;
using SM2.BIZ.Model;

namespace SM2.Forms.ELM.ResponseHandlers
{
    public class StatisticResponseHandler : ResponseHandlerBase
    {
        internal StatisticResponseHandler(BrirelioTransmitter20200220 transmitter, 
            DeclareSalaryRequest declareSalaryRequest, 
            SuccessResponseType srt,
            ElmResultModel result ) : base(transmitter, declareSalaryRequest, srt, null, result)
        {
        }

        /// <summary>
        /// Ignores srt and tsst, so every call returns an equivalent empty identification.
        /// </summary>
        protected override DomainIdentificationType GetDomainIdentificationType(SuccessResponseType srt, TaxStateSuccessType tsst)
        {
            return new DomainIdentificationType
            {
                Item = new RequestIdentificationBaseType(),
                ItemElementName = ItemChoiceType11.StatisticIdentification
            };
        }
    }
}
