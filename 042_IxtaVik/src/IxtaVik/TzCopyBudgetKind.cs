namespace IxtaVik
{
    /// <summary>
    /// Defines how to handle copy of Budget in Transfer Entity Wizard.
    /// </summary>
    public enum TzCopyBudgetKind
    {
        NotCopy = -1,
        Zero,
        CurrentBalance,
        CurrentBudget
    }
}
