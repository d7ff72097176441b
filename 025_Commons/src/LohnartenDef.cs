namespace Commons
{
    public enum LohnartenDef
    {
        BruttolohnNettoLohn = 1
    }
}
