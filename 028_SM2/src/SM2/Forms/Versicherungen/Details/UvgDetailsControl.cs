namespace SM2.Forms.Versicherungen.Details
{
    /// <summary>The details of an accident insurance (UVG): the same fields as those of a supplementary accident insurance.</summary>
    internal class UvgDetailsControl : UvgzDetailsControl
    {
    }

    /// <summary>The details of a daily sickness allowance insurance (KTG): the same fields as those of a supplementary accident insurance.</summary>
    internal class KtgDetailsControl : UvgzDetailsControl
    {
    }
}
