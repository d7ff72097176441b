/*
 * Static helpers that build DevExpress SuperToolTip instances with a padding of 4 and a width cap
 * that defaults to 200. The overloads differ only in content: a title with an optional body, a
 * list of lines, a single line, or a line produced from a model by a caller-supplied function.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Commons;
using Commons.API.Tooltip;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace CommonsUI.Tooltip
{
    public class TooltipBuilder
    {
        /// <summary>
        /// The title item is always added and the body item only when text is not empty, so a
        /// title-only tooltip is possible.
        /// </summary>
        public static SuperToolTip GetSuperToolTip(string title, string text, int maxWidth = 200)  {
            var superToolTip = new SuperToolTip
            {
                Padding = new Padding(4),
                MaxWidth = maxWidth
            };
            var superTip = superToolTip;
            superTip.Items.Add(new ToolTipTitleItem { Text = title });
            if (text.IsNotNullOrEmpty()) {
                superTip.Items.Add(new ToolTipItem { Text = text });
            }

            return superTip;
        }

        public static SuperToolTip GetSuperToolTip(List<string> text, int maxWidth = 200)
        {
            return Create(text, maxWidth);
        }

        public static SuperToolTip GetSuperToolTip(string text, int maxWidth = 200)
        {
            return Create(text, maxWidth);
        }

        /// <summary>
        /// The renderer runs once, when the tooltip is built, so later changes to the model do not
        /// update its text.
        /// </summary>
        public static SuperToolTip GetSuperToolTip<T>(T model, Func<T, string> renderer, int maxWidth = 200)
        {
            var tt = renderer.Invoke(model);
            return Create(tt, maxWidth);
        }

        /// <summary>
        /// One item per string, each also capped at maxWidth; an empty list yields a tooltip with
        /// no items.
        /// </summary>
        private static SuperToolTip Create(List<string> text, int maxWidth)
        {
            var superToolTip = new SuperToolTip
            {
                Padding = new Padding(4),
                MaxWidth = maxWidth
            };
            var superTip = superToolTip;
            foreach (var item in text)
                superTip.Items.Add(new ToolTipItem {Text = item, MaxWidth = maxWidth});

            return superTip;
        }
        private static SuperToolTip Create(string text, int maxWidth)
        {
            var superToolTip = new SuperToolTip
            {
                Padding = new Padding(4),
                MaxWidth = maxWidth
            };
            var superTip = superToolTip;
            superTip.Items.Add(new ToolTipItem { Text = text, MaxWidth = maxWidth });

            return superTip;
        }
    }
}
