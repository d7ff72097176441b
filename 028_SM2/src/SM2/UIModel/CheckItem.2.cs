/*
 * Abstract base for check items that fixes a display text and an optional flag at construction and
 * leaves Check to subclasses.
 */
using Commons.API.Common;

namespace SM2.UIModel
{
    public abstract class CheckItem : ICheckItem
    {
        public abstract CheckStatus Check();

        protected CheckItem(string text, bool optional)
        {
            Text = text;
            Optional = optional;
        }


        public string Text { get; set; }

        /// <summary>
        /// Optional has no setter, so only the constructor can set it.
        /// </summary>
        public bool Optional { get; }
    }
}
