/*
 * Provides small builder classes that turn nested objects into HTML text: a table holds rows, a
 * row holds cells, a body holds divs, and a div holds child divs plus one block of text. Each
 * container collects its parts in a list through Add methods that return the container itself, so
 * calls can be chained. Render then walks those lists in insertion order and writes one tag per
 * line with StringBuilder.AppendLine. Where no class name is given, a fixed default is used,
 * except on images, where the attribute is then left out.
 */
using System.Collections.Generic;
using System.Text;
using Commons;

namespace SM2.Forms.ELM.Summary
{
    internal abstract class HtmlUtils
    {
        /// <summary>
        /// Rows are read only when Render runs, so rows added after the table is built still
        /// appear, in the order they were added.
        /// </summary>
        internal class HtmlTable
        {
            private const string _tableCssClass = "tableClass";
            private List<HtmlRow> Rows { get; } = new List<HtmlRow> ();
            private string CssClass { get; } = _tableCssClass;
            /// <summary>
            /// Keeps the default table class unless cssClass passes IsNotNullOrEmpty; the
            /// getter-only property can still be assigned here because this is the constructor.
            /// </summary>
            public HtmlTable(string cssClass = null)
            {
                if (cssClass.IsNotNullOrEmpty())
                    CssClass = cssClass;
            }

            public HtmlTable AddRow(HtmlRow row)
            {
                Rows.Add(row);
                return this;
            }

            public string Render()
            {
                var result = new StringBuilder();

                result.AppendLine($"<table class='{CssClass}'>");
                foreach (HtmlRow r in Rows)
                {
                    result.AppendLine($"<tr class='{r.CssClass}'>");
                    foreach (HtmlCell c in r.Cells)
                    {
                        result.AppendLine($"<td class='{c.CssClass}'>");
                        // Content is written as it stands, so a cell may hold markup such as
                        // another rendered table.
                        result.AppendLine(c.Content);
                        result.AppendLine("</td>");
                    }
                    result.AppendLine("</tr>");
                }
                result.AppendLine("</table>");
                return result.ToString();
            }
        }

        internal class HtmlCell
        {
            private const string _tdCssClass = "tdClass";

            public HtmlCell(string content, string cssClass = null)
            {
                Content = content;
                if (cssClass.IsNotNullOrEmpty())
                    CssClass = cssClass;
            }

            public string Content { get; }

            /// <summary>
            /// Unlike the row and table classes, the cell class has a public setter and can be
            /// changed after construction, up until Render reads it.
            /// </summary>
            public string CssClass { get; set; } = _tdCssClass;
        }

        internal class HtmlRow
        {
            private const string _trCssClass = "trClass";
            /// <summary>
            /// The list reference is fixed, but being a public field it lets cells be added
            /// directly as well as through AddCell.
            /// </summary>
            public readonly List<HtmlCell> Cells = new List<HtmlCell>();

            public HtmlRow(string cssClass= null)
            {
                if(cssClass.IsNotNullOrEmpty())
                    CssClass = cssClass;
            }

            public HtmlRow AddCell(HtmlCell cell)
            {
                Cells.Add(cell);
                return this;
            }

            public string CssClass { get; } = _trCssClass;
        }

        /// <summary>
        /// Wraps the rendered divs in a body element only; no html or head tags are written here.
        /// </summary>
        internal class HtmlBody
        {
            private List<HtmlDiv> DivList { get; set; } = new List<HtmlDiv>();

            public HtmlBody()
            {
            }

            public HtmlBody AddDiv(HtmlDiv div)
            {
                DivList.Add(div);
                return this;
            }

            public string Render()
            {
                var b = new StringBuilder();
                b.AppendLine("<body>");

                foreach (HtmlDiv div in DivList)
                {
                    b.AppendLine(div.Render());
                }
                b.AppendLine("</body>");
                return b.ToString();
            }
        }

        internal class HtmlDiv : HtmlId
        {
            private const string _divCssClass = "divClass";
            private string CssClass { get; } = _divCssClass;
            private string Content { get; set; } = string.Empty;
            private List<HtmlDiv> Children { get; set; } = new List<HtmlDiv>();

            public HtmlDiv(string cssClass = null, string id = null) : base(id)
            {
                if (cssClass.IsNotNullOrEmpty())
                    CssClass = cssClass;
            }

            private bool HasDiv() => Children.IsNotNullOrEmpty();

            public HtmlDiv AddDiv(HtmlDiv child)
            {
                Children.Add(child);
                return this;
            }

            /// <summary>
            /// Adds the child only when allowAdd is true, so a chained build can skip a div
            /// conditionally without breaking the chain.
            /// </summary>
            public HtmlDiv AddDiv(HtmlDiv child, bool allowAdd)
            {
                if (allowAdd)
                {
                    Children.Add(child);
                }

                return this;
            }

            private bool HasContent() => Content.IsNotNullOrEmpty();

            /// <summary>
            /// Replaces any earlier content instead of appending to it, so only the text from the
            /// last call is rendered.
            /// </summary>
            public HtmlDiv AddContent(string content)
            {
                Content = content;
                return this;
            }

            /// <summary>
            /// Child divs are rendered recursively before this div's own content, so in the output
            /// nested divs always come before the text block.
            /// </summary>
            public string Render()
            {
                var result = new StringBuilder();
                // The id attribute is written only when an id was passed to the HtmlId base.
                result.AppendLine(Id.IsNotNullOrEmpty() ? $"<div id='{Id}' class='{CssClass}'>" : $"<div class='{CssClass}'>");
                if (HasDiv())
                {
                    foreach (HtmlDiv div in Children)
                    {
                        result.AppendLine(div.Render());
                    }
                }

                if (HasContent())
                {
                    result.AppendLine(Content);
                }

                result.AppendLine("</div>");
                return result.ToString();
            }
        }

        /// <summary>
        /// Base class that only carries an optional id, set once in the constructor.
        /// </summary>
        internal class HtmlId
        {
            public HtmlId(string id)
            {
                Id = id;
            }

            public string Id { get; }
        }

        internal class HtmlImage
        {
            public HtmlImage(string name, string id = null, string cssClass = null)
            {
                Name = name;
                Id = id;
                CssClass = cssClass;
            }

            private string Name { get; }
            private string Id { get; }
            private string CssClass { get; }

            /// <summary>
            /// Chooses among four tag forms so that id and class attributes appear only when they
            /// are set; with neither, only src is written, with Name inserted unchanged.
            /// </summary>
            public string Render()
            {
                if (Id.IsNotNullOrEmpty() && CssClass.IsNotNullOrEmpty())
                {
                    return "<img src='" + Name + "' id='" + Id + "' class='" + CssClass + "'/>";
                }

                if (Id.IsNotNullOrEmpty())
                {
                    return "<img src='" + Name + "' id='" + Id + "'/>";
                }

                if (CssClass.IsNotNullOrEmpty())
                {
                    return "<img src='" + Name + "' class='" + CssClass + "'/>";
                }

                return "<img src='" + Name + "'/>";
            }
        }
    }
}
