/*
 * Details of one staff ownership right: share and plan data, moves, vesting dates, counts,
 * currency and values, the CH and abroad income parts, and who confirms them. Most members are
 * strings written whenever they are non-null, so an empty string yields an empty element. Only the
 * three nullable enums and Email are conditional, and the int members are always written.
 * Declaration order sets the element order.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Obbenix.Payroll.Brirelio.Xml
{
    public class OwnershipRightDetail
    {
        /// <summary>
        /// TypeOfOwnership is a non-nullable enum, so it is always written, even if it was never
        /// assigned.
        /// </summary>
        public TypeOfOwnership TypeOfOwnership { get; set; }
        public string ShareName { get; set; }
        public string SharePlanDescription { get; set; }
        public Grant Ruling { get; set; }
        public string MoveToCH { get; set; }
        public string MoveFromCH { get; set; }
        public string EntryConcern { get; set; }
        public string WithdrawalConcern { get; set; }
        public string EntrySubcompany { get; set; }
        public string WithdrawalSubcompany { get; set; }
        public string CountryOfDestinationWorkplace { get; set; }
        public string CountryOfDestinationResidence { get; set; }
        public string AppropriationBuyEmission { get; set; }
        public string Expiry { get; set; }
        public string Duration { get; set; }
        public string ExpiryVestingPeriod { get; set; }
        public string ReductionIncomePercentage { get; set; }
        public string ReductionAssetPercentage { get; set; }
        public string ExpiryBeforeReleaseVestingPeriod { get; set; }
        public string DurationVestingPeriod { get; set; }
        public string DurationObligationToReturn { get; set; }
        public string Return { get; set; }
        public string Realization { get; set; }
        public string StartVestingPeriod { get; set; }
        public string EndVestingPeriod { get; set; }
        public string RemarkVestingPeriod { get; set; }
        /// <summary>
        /// These ints have no ShouldSerialize method, so 0 is written as 0 rather than omitted.
        /// </summary>
        public int NumberToCalculateIncome { get; set; }
        public int NumberOfOwnerships { get; set; }
        public string Currency { get; set; }
        public string CurrencyRate { get; set; }
        public string MarketValue { get; set; }
        public string MarketValueFormula { get; set; }
        public string Formula { get; set; }
        public string ReducedMarketValue { get; set; }
        public string Price { get; set; }
        public string MonetaryValuesServicesPerShare { get; set; }
        public string MonetaryValuesServicesTotal { get; set; }
        public string ReductionCosts { get; set; }
        public string Workplace { get; set; }

        /// <summary>
        /// The element names contain hyphens, which C# identifiers cannot hold, so they are given
        /// explicitly.
        /// </summary>
        [XmlElement(ElementName = "WorkingDaysInCH-Emission-Vesting")]
        public int WorkingDaysInCH_Emission_Vesting { get; set; }

        [XmlElement(ElementName = "DaysEmission-Vesting")]
        public int DaysEmission_Vesting { get; set; }
        public string PartInCH_Percentage { get; set; }
        public string PartIncomeAbroad { get; set; }
        public string PartIncomeCH { get; set; }
        /// <summary>
        /// A null on these nullable enums would otherwise be written as an xsi:nil element; the
        /// ShouldSerialize methods drop the element instead.
        /// </summary>
        public Location3? WorkplaceTimeOfRealisation { get; set; }

        public bool ShouldSerializeWorkplaceTimeOfRealisation() { return WorkplaceTimeOfRealisation != null; }

        public Location2? ResidenceTimeOfRealisation { get; set; }

        public bool ShouldSerializeResidenceTimeOfRealisation() { return ResidenceTimeOfRealisation != null; }

        public string DiverseDeduction { get; set; }

        public OperationOwnershipRight? Operation { get; set; }

        public bool ShouldSerializeOperation() { return Operation != null; }

        public string Confirmation { get; set; }
        public string Company { get; set; }
        public string ConfirmationCompany { get; set; }
        public string ConfirmationConcern { get; set; }
        public string Contact { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }

        /// <summary>
        /// Email alone among the contact fields is dropped when empty; Phone or Contact set to an
        /// empty string still write empty elements.
        /// </summary>
        public bool ShouldSerializeEmail() { return !string.IsNullOrEmpty(Email); }

        /// <summary>
        /// Written as a Comment wrapper holding one Notification element per item; a null list
        /// omits the wrapper.
        /// </summary>
        [XmlArray(ElementName = "Comment")]
        [XmlArrayItem(ElementName = "Notification")]
        public List<Notification> Comment { get; set; }
    }
}
