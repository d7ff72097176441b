namespace SM2.Forms.Versicherungen.Details
{
    /// <summary>The details of an accident insurance (UVG): the same fields as those of a supplementary accident insurance.</summary>
    internal class UvgDetailsControl : UvgzDetailsControl
    {
    }
}
