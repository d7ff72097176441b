using Commons.Properties;

namespace Commons
{
    public enum AnteilAussenDienstTyp
    {
        [LocalizedDescription("AnteilAussenDienstTyp_Effektiv",typeof(Resources))]
        Effektiv = 1,

        [LocalizedDescription("AnteilAussenDienstTyp_PauschalNachFkBerufsGruppe",typeof(Resources))]
        PauschalNachFkBerufsGruppe = 2,

        [LocalizedDescription("AnteilAussenDienstTyp_Pauschal_VorabbescheidKt",typeof(Resources))]
        Pauschal_VorabbescheidKt = 3,

        // Other names callers use for the same values.
        Effective = Effektiv, LumpSumFromJobTitle = PauschalNachFkBerufsGruppe, LumpSumWithApprovalFromCantonalTaxOffice = Pauschal_VorabbescheidKt,

        // Other names the payout and QST screens of the personnel pages use for the same values.
        GenehmigtDurchKanton = Pauschal_VorabbescheidKt
    }
}
