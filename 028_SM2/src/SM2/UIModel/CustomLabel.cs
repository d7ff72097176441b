/*
 * Holds one indexed label with its tooltip text.
 */
namespace SM2.UIModel
{
    public class CustomLabel
    {
        public int Index { get; set; }
        public string Label { get; set; }
        public string Tooltip { get; set; }
    }
}
