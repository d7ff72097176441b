using DevExpress.Data.Filtering;
using SM2.BIZ;
using SM2.BIZ.Model;

namespace SM2.UserControls.MandBasisTabelle
{
    /// <summary>A grid of the rows of an insurance table (codes, rates) of one time line, inside a calculation-coordinates page.</summary>
    internal interface IBerKoordCodeTabelle
    {
        void SetVersHistory(sal_versicherungenHist versHist, string code = null);
        void LoadData();
        void ApplyArchivedFilter(BinaryOperator archiveFilterCriteria);
        void Save(sal_versicherungenHist versHist);
        bool Validate();
    }

    /// <summary>A calculation-coordinates page of an insurance type (BerKoordinatenUISwitcher shows one per type).</summary>
    internal interface IBerKoordTab
    {
        void LoadKoordinaten(VersicherungModel versicherung, sal_versicherungenHist hist);
        void Save();
    }
}
