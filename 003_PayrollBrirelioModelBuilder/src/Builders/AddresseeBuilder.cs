/*
 * Builds the addressee section of a Brirelio message, naming the insurers and authorities that
 * should receive the data. Build loads all addressee references from the data provider once. It
 * then registers one action per section (AHV, FAK, KTG, tax at source, UVG, BVG, UVGZ, statistics,
 * tax, cross-border) on an InputTypeProcessor that also holds the data provider. Each action fills
 * its property of a fresh AddresseeType. Each reference-based section keeps only the references
 * whose Type matches it, and Convert turns those into entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using NLog;
using Payroll.Brirelio.ModelBuilder.API;
using Payroll.Brirelio.Model;

namespace Payroll.Brirelio.ModelBuilder.Builders;

/// <summary>
/// Builder für die Empfängersektion einer Brirelio-Meldung.
/// </summary>
internal class AddresseeBuilder : BrirelioBuilderBase<IBrirelioDataProvider, AddresseeType>
{
    internal AddresseeBuilder(IBrirelioDataProvider dataProvider): base(dataProvider)
    {
    }

    public override AddresseeType Build()
    {
        Logger.Debug("Building Addressees Section..");
        // Loaded once and filtered per section inside the lambdas below, so each section sees only
        // the references of its own type(s).
        var versList = DataProvider.GetAdresseeReferences();
        return new InputTypeProcessor<AddresseeType>(DataProvider)
            .AHVAction(t => t.AHVAVS = Convert(versList.Where(x => x.Type == InstitutionIDProvider.IdRefType.AHV).ToList()))
            .FAKAction(t => t.FAKCAF = Convert(versList.Where(x => x.Type is InstitutionIDProvider.IdRefType.FAK or InstitutionIDProvider.IdRefType.FAKVERB).ToList()))
            .KTGAction(t => t.KTGAMC = Convert(versList.Where(x => x.Type is InstitutionIDProvider.IdRefType.KTG).ToList()))
            .QSTAction(t => t.TaxAtSource = Convert(versList.Where(x => x.Type is InstitutionIDProvider.IdRefType.QST).ToList()))
            .UVGAction(t => t.UVGLAA = Convert(versList.Where(x => x.Type is InstitutionIDProvider.IdRefType.UVG).ToList()))
            .BVGAction(t => t.BVGLPP = Convert(versList.Where(x => x.Type is InstitutionIDProvider.IdRefType.BVG).ToList()))
            .UVGZAction(t => t.UVGZLAAC = Convert(versList.Where(x => x.Type is InstitutionIDProvider.IdRefType.UVGZ).ToList()))
            .StatisticSalaryAction(t => t.Statistic = new ControlsMultiType {institutionIDRef = InstitutionIDProvider.GetPrefix(InstitutionIDProvider.IdRefType.STAT), ProcessByDistributor = true})
            .TaxSalaryAction(t => t.Tax = new ControlsType {ProcessByDistributor = true})
            .CrossBorderAction(t => t.TaxCrossborder = Convert(versList.Where(x => x.Type is InstitutionIDProvider.IdRefType.XB).ToList()))
            .Process(new AddresseeType());
    }


    private ControlsMultiType[] Convert(List<IAdresseeReference> references)
    {
        // A null or empty list yields an empty array rather than null, so a section whose action
        // runs is set even when no reference matches.
        if (references.IsNullOrEmpty())
        {
            return Array.Empty<ControlsMultiType>();
        }
        // Each reference becomes exactly one entry, resolved to its institution ID by the data
        // provider and always marked ProcessByDistributor.
        return references.Select(vers => new ControlsMultiType
        {
            institutionIDRef = DataProvider.GetInstitutionIDRef(vers), ProcessByDistributor = true
        }).ToArray();
    }

    private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
}
