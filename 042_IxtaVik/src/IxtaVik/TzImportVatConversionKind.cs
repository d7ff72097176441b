/*
 * Lists three VAT conversion choices; None is 0, so an unset value reads as None.
 */
namespace IxtaVik
{
    public enum TzImportVatConversionKind
    {
        None = 0,
        Default = 1,
        File = 2,
    }
}
