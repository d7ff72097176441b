using Commons;

namespace Payroll.Brirelio.ModelBuilder
{
    /// <summary>Wage types (sal_lohnarten.Key_Lohnart) the model builder selects by key.</summary>
    public enum LohnartId
    {
        /// <summary>The withholding-tax correction (QstLohnarten.Korrektur): a run that books only it still reports the employee.</summary>
        QuellensteuerAnpassungKorrektur = QstLohnarten.Korrektur
    }

    /// <summary>Wage types of the withholding-tax calculation that mark how a salary was taxed.</summary>
    public enum VswLohnart
    {
        /// <summary>The special-treatment wage of the yearly model (QstLohnarten.SB_Lohn_Jahresmodell): its presence marks a yearly-model salary.</summary>
        JAHRESBERECHNUNG = QstLohnarten.SB_Lohn_Jahresmodell
    }

    /// <summary>The withholding-tax deduction of an employee (sal_mitarbQstCodeHist.FK_qst, the wage code of group 5010); 0 = none.</summary>
    public enum TaxAtSourceType
    {
        KeineQuellensteuer = 0,
        /// <summary>Liable to withholding tax on the gross wage (the first deduction code).</summary>
        QuellensteuerPflichtigBrutto = 1
    }
}
