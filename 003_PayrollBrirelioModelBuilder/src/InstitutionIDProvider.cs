/*
 * Builds the reference strings that tie a salary declaration to each receiving institution. A
 * static table gives a fixed prefix for each reference type. GetInstitutionIdRef appends whatever
 * that type needs: an insurance or adressee ID, a branch ID, a canton, or a historical value ID.
 * The data provider is consulted only for the FAK and FAKVERB cases, to check whether an
 * association exists, to check whether a cantonal one is defined, and to turn a canton into its
 * short name. The built string is both stored on the reference and returned.
 */
using Commons;
using Payroll.Model.API;
using Payroll.Brirelio.ModelBuilder.API;
using System;

namespace Payroll.Brirelio.ModelBuilder
{
    public class InstitutionIDProvider
    {
        private readonly IBrirelioDataProvider _dataProvider;

        internal InstitutionIDProvider(IBrirelioDataProvider dataProvider)
        {
            _dataProvider = dataProvider;
        }

        /// <summary>
        /// This is a pure mapping with no instance state, so callers can use it without a provider
        /// instance. Any value outside the enum throws.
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
                    throw new ArgumentOutOfRangeException("type", type, null);
            }
        }

        /// <summary>
        /// The result is written into reference.InstitutionIdRef as well as returned, so a second
        /// call overwrites the earlier value. Each case casts Adressee to the interface it expects,
        /// and that cast throws an InvalidCastException when the adressee is of another type.
        /// </summary>
        public string GetInstitutionIdRef(IAdresseeReference reference)
        {
            string institutionIdRef = string.Empty;
            switch (reference.Type)
            {
                case IdRefType.STAT:
                    institutionIdRef = GetPrefix(reference.Type);
                    break;

                case IdRefType.AHV:
                    var ahv = (IInsurance)reference.Adressee;
                    // A historical value ID takes priority over the adressee ID. With
                    // HistoricalValueId 12 the result is "#AHV-AVS-12"; without it and with
                    // AdresseeId 7 it is "#AHV-AVS-7".
                    if (ahv.HistoricalValueId.HasValue)
                    {
                        institutionIdRef = string.Format("{0}-{1}", GetPrefix(reference.Type), ahv.HistoricalValueId.Value);
                    }
                    else
                    {
                        institutionIdRef = string.Format("{0}-{1}", GetPrefix(reference.Type), reference.AdresseeId);
                    }
                    break;

                case IdRefType.UVG:
                case IdRefType.BVG:
                case IdRefType.KTG:
                case IdRefType.UVGZ:
                    institutionIdRef = string.Format("{0}-{1}", GetPrefix(reference.Type), reference.AdresseeId);
                    break;

                case IdRefType.FAKVERB:
                    institutionIdRef = RenderFakVerband(reference);
                    break;

                case IdRefType.FAK:
                    var fak = (IInsurance)reference.Adressee;
                    // When the provider reports an association, a FAK reference is rendered in the
                    // FAKVERB form instead of its own. Otherwise it is "#FAK-", the insurance's
                    // Canton, "-" and the insurance Id.
                    institutionIdRef = _dataProvider.HasFakVerband()
                        ? RenderFakVerband(reference)
                        : string.Format("{0}-{1}-{2}", GetPrefix(reference.Type), fak.Canton, fak.Id);
                    break;

                case IdRefType.QST:
                    var quest = (IInsurance)reference.Adressee;
                    // QST and XB combine the insurance's canton with the reference's branch ID, so
                    // one insurance yields a separate reference per branch.
                    institutionIdRef = string.Format("{0}-{1}-{2}", GetPrefix(reference.Type), quest.Canton, reference.BranchId);
                    break;

                case IdRefType.XB:
                    var xb = (IInsurance)reference.Adressee;
                    institutionIdRef = string.Format("{0}-{1}-{2}", GetPrefix(reference.Type), xb.Canton, reference.BranchId);
                    break;

                case IdRefType.WP:
                case IdRefType.CWTL:
                case IdRefType.CWTH:
                case IdRefType.CWTWAL:
                    // These four types address an IBur rather than an insurance, and they use that
                    // object's Id instead of AdresseeId.
                    var bur = (IBur)reference.Adressee;
                    institutionIdRef = string.Format("{0}-{1}", GetPrefix(reference.Type), bur.Id);
                    break;

                case IdRefType.UNDEF:
                    institutionIdRef = string.Format("{0}-{1}", GetPrefix(reference.Type), reference.AdresseeId);
                    break;

                default: throw new ArgumentOutOfRangeException("Type", reference.Type, null);
            }
            reference.InstitutionIdRef = institutionIdRef;
            return institutionIdRef;
        }

        /// <summary>
        /// When a cantonal association is defined, the canton of the reference is appended, not the
        /// canton of the insurance. For insurance Id 5 this gives "#FAKVERB-5-" plus the short
        /// name; otherwise it gives "#FAKVERB-5".
        /// </summary>
        private string RenderFakVerband(IAdresseeReference reference)
        {
            var list = _dataProvider.GetFamilyAllowanceAssociationDetailsList();
            var fak = (IInsurance)reference.Adressee;
            return Utils.IsCantonalFamAssociationDefined(list)
                ? string.Format("{0}-{1}-{2}", GetPrefix(IdRefType.FAKVERB), fak.Id, GetCantonShortName(reference.Canton))
                : string.Format("{0}-{1}", GetPrefix(IdRefType.FAKVERB), fak.Id);
        }

        private string GetCantonShortName(Canton? canton)
        {
            // A missing canton yields the literal "NO_CANTON". Otherwise the enum is passed to the
            // provider as its integer value.
            return canton.HasValue ? _dataProvider.GetCantonShortName(Convert.ToInt32(canton.Value)) : "NO_CANTON";
        }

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
            UNDEF
        }
    }
}
