/*
 * Builds institution reference strings for addressee references. Each IdRefType maps to a fixed
 * prefix, and GetInstitutionIdRef adds a suffix chosen by type: an id, canton or branch taken from
 * the addressee, or the reference's own AdresseeId. The result is written back onto the
 * reference's InstitutionIdRef and also returned. The family-allowance types ask the injected data
 * provider whether an association form applies and, through Utils, whether a canton short name is
 * appended.
 */
using System;
using Payroll.Model.API;
using Payroll.Brirelio.ModelBuilder.API;

namespace Payroll.Brirelio.ModelBuilder
{
    public class InstitutionIDProvider
    {
        public enum IdRefType
        {
            AHV,
            UVG,
            BVG,
            KTG,
            UVGZ,
            FAKVERB,
            FAK,
            QST,
            XB,
            WP,
            CWTL,
            CWTH,
            CWTWAL,
            STAT,
            UNDEF,
        }

        private readonly IBrirelioDataProvider _dataProvider;

        internal InstitutionIDProvider(IBrirelioDataProvider dataProvider)
        {
            _dataProvider = dataProvider;
        }
        
        /// <summary>
        /// Maps each declared enum member to its fixed prefix, for example CWTWAL to "#WT-WAL" and
        /// UNDEF to "#ID-NOT-FOUND". Any other value, such as an integer cast to IdRefType, throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static string GetPrefix(IdRefType type)
        {
            switch (type)
            {
                case IdRefType.STAT:
                    return "#BFS";
                case IdRefType.AHV:
                    return "#AHV-AVS";
                case IdRefType.UVG:
                    return "#UVG-LAA";
                case IdRefType.BVG:
                    return "#BVG-LPP";
                case IdRefType.KTG:
                    return "#KTG-AMC";
                case IdRefType.UVGZ:
                    return "#UVGZ-LAAC";
                case IdRefType.FAKVERB:
                    return "#FAKVERB";
                case IdRefType.FAK:
                    return "#FAK";
                case IdRefType.QST:
                    return "#QST";
                case IdRefType.XB:
                    return "#XB";
                case IdRefType.WP:
                    return "#WP";
                case IdRefType.CWTL:
                    return "#CWT-L";
                case IdRefType.CWTH:
                    return "#CWT-H";
                case IdRefType.CWTWAL:
                    return "#WT-WAL";
                case IdRefType.UNDEF:
                    return "#ID-NOT-FOUND";
                default:
                    throw new ArgumentOutOfRangeException(nameof(type), type, null);
            }
        }
        
        /// <summary>
        /// The addressee is cast to IInsurance for AHV, FAK, FAKVERB, QST and XB, and to IBur for
        /// WP, CWTL, CWTH and CWTWAL. An addressee that does not implement the matching interface
        /// throws InvalidCastException. STAT returns the bare prefix with no suffix.
        /// </summary>
        public string GetInstitutionIdRef(IAdresseeReference reference)
        {
            var institutionIdRef = string.Empty;
            switch (reference.Type)
            {
                case IdRefType.STAT:
                    institutionIdRef = GetPrefix(reference.Type);
                    break;
                case IdRefType.AHV:
                    var insuranceAHV = (IInsurance)reference.Adressee;
                    // AHV prefers the insurance's HistoricalValueId over AdresseeId. For example,
                    // HistoricalValueId 42 yields "#AHV-AVS-42".
                    if(insuranceAHV.HistoricalValueId != null)
                        institutionIdRef = $"{GetPrefix(reference.Type)}-{insuranceAHV.HistoricalValueId.Value}";
                    else
                        institutionIdRef = $"{GetPrefix(reference.Type)}-{reference.AdresseeId}";
                    break;
                case IdRefType.UVG:
                case IdRefType.BVG:
                case IdRefType.KTG:
                case IdRefType.UVGZ:
                    institutionIdRef = $"{GetPrefix(reference.Type)}-{reference.AdresseeId}";
                    break;
                case IdRefType.FAKVERB:
                    institutionIdRef = RenderFakVerband(reference);
                    break;
                case IdRefType.FAK:
                    var insuranceFAK = (IInsurance)reference.Adressee;
                    // When the data provider reports a FAK association, a FAK reference is
                    // rendered in FAKVERB form and starts with "#FAKVERB". Otherwise it becomes
                    // "#FAK-{insurance canton}-{insurance Id}".
                    institutionIdRef = _dataProvider.HasFakVerband() ? 
                        RenderFakVerband(reference) : $"{GetPrefix(reference.Type)}-{insuranceFAK.Canton}-{insuranceFAK.Id}";
                    break;
                case IdRefType.QST:
                    var insuranceQST = (IInsurance)reference.Adressee;
                    // QST and XB use the reference's BranchId after the insurance canton, not the
                    // insurance Id.
                    institutionIdRef = $"{GetPrefix(reference.Type)}-{insuranceQST.Canton}-{reference.BranchId}";
                    break;
                case IdRefType.XB:
                    var insuranceXB = (IInsurance)reference.Adressee;
                    institutionIdRef = $"{GetPrefix(reference.Type)}-{insuranceXB.Canton}-{reference.BranchId}";
                    break;
                case IdRefType.WP:
                case IdRefType.CWTL:
                case IdRefType.CWTH:
                case IdRefType.CWTWAL:
                    var adressee = (IBur) reference.Adressee;
                    institutionIdRef = $"{GetPrefix(reference.Type)}-{adressee.Id}";
                    break;
                case IdRefType.UNDEF:
                    institutionIdRef = $"{GetPrefix(reference.Type)}-{reference.AdresseeId}";
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(reference.Type), reference.Type, null);
            }
            // This side effect stores the computed id on the caller's reference before it is
            // returned.
            reference.InstitutionIdRef = institutionIdRef;
            return institutionIdRef;
        }
        
        /// <summary>
        /// Always uses the FAKVERB prefix and the insurance Id. The canton short name is appended
        /// only when Utils.IsCantonalFamAssociationDefined is true for the provider's association
        /// details. That canton comes from the reference's Canton, not the insurance's.
        /// </summary>
        private string RenderFakVerband(IAdresseeReference reference)
        {
            var familyAllowanceAssociationDetails = _dataProvider.GetFamilyAllowanceAssociationDetailsList();
            var insurance = (IInsurance)reference.Adressee;
            return !Utils.IsCantonalFamAssociationDefined(familyAllowanceAssociationDetails) ?
                $"{GetPrefix(IdRefType.FAKVERB)}-{insurance.Id}" : $"{GetPrefix(IdRefType.FAKVERB)}-{insurance.Id}-{GetCantonShortName(reference.Canton)}";
        }

        private string GetCantonShortName(Commons.Canton? canton)
        {
            // A null canton produces the literal "NO_CANTON" without calling the data provider.
            if (canton is null)
                return "NO_CANTON";
            // A non-null canton is converted to its integer value, which the data provider
            // resolves to a short name.
            return _dataProvider.GetCantonShortName(Convert.ToInt32(canton));
        }
    }
}
