namespace Commons
{
    public enum LohnartenDef
    {
        BruttolohnNettoLohn = 1,

        // Other names callers use for the same definition (gross, net and payout wage type of the wage-type plan).
        Standard = BruttolohnNettoLohn, Nettolohn = BruttolohnNettoLohn, Elemente = BruttolohnNettoLohn, Brirelio = BruttolohnNettoLohn,
        Netto = BruttolohnNettoLohn, NettoAuszahlung = BruttolohnNettoLohn
    }
}
