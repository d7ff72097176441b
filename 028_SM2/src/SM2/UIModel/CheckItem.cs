/*
 * Abstract base for check items: settable display text, a fixed Optional flag, and a Check each
 * subclass implements.
 */
using Commons.API.Common;

namespace SM2.UIModel
{
    public abstract class CheckItem : ICheckItem
    {
        protected CheckItem(string text, bool optional)
        {
            Text = text;
            Optional = optional;
        }

        public string Text { get; set; }

        public bool Optional { get; }

        public abstract Commons.API.Common.CheckStatus Check();
    }
}
