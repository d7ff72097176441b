/*
 * Builds DevExpress SuperToolTip objects with 4-pixel padding and a width cap that defaults to
 * 200. The title overload adds a title item and an optional body item. The list overload adds one
 * item per string. The plain-string and model overloads both produce a single-item tooltip; the
 * model overload first turns the model into text through the caller's function.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Commons;
using DevExpress.Utils;
using Padding = System.Windows.Forms.Padding;

namespace CommonsUI.Tooltip
{
    public class TooltipBuilder
    {
        public static SuperToolTip GetSuperToolTip(string title, string text, int maxWidth = 200)
        {
            var result = new SuperToolTip { Padding = new Padding(4), MaxWidth = maxWidth };
            result.Items.Add(new ToolTipTitleItem { Text = title });
            // When the text fails the IsNotNullOrEmpty check, the tooltip holds only the title
            // item.
            if (text.IsNotNullOrEmpty())
            {
                result.Items.Add(new ToolTipItem { Text = text});
            }
            return result;
        }

        public static SuperToolTip GetSuperToolTip(List<string> text, int maxWidth = 200)
        {
            return Create(text, maxWidth);
        }
        
        public static SuperToolTip GetSuperToolTip(string text, int maxWidth = 200)
        {
            return Create(text, maxWidth);
        }
        
        public static SuperToolTip GetSuperToolTip<T>(T model, System.Func<T, string> renderer, int maxWidth = 200)
        {
            // The renderer runs immediately, so the text is fixed when the tooltip is built.
            return Create(renderer(model), maxWidth);
        }

        private static SuperToolTip Create(List<string> text, int maxWidth)
        {
            var result = new SuperToolTip { Padding = new Padding(4), MaxWidth = maxWidth };
            foreach (var line in text)
            {
                // Each line gets its own item with the same width cap, so an empty list yields a
                // tooltip with no items.
                result.Items.Add(new ToolTipItem { Text = line, MaxWidth = maxWidth });
            }

            return result;
        }
        
        private static SuperToolTip Create(string text, int maxWidth)
        {
            var result = new SuperToolTip { Padding = new Padding(4), MaxWidth = maxWidth };
            result.Items.Add(new ToolTipItem { Text = text, MaxWidth = maxWidth});
            return result;
        }
    }
}
