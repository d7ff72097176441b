/*
 * Stand-in for the FastColoredTextBox editor control (namespace FastColoredTextBoxNS), with the members
 * the formula editor (028 XtraUserControlSyntaxHighlight) uses: a RichTextBox whose TextChanged hands the
 * changed range to the caller, which colours it by regular expressions (TextStyle: colour and font
 * style, MarkerStyle: background); typed letters can be turned into capitals; Ctrl+Space opens the
 * autocomplete list (AutocompleteMenu) with the items whose Compare accepts the word before the caret.
 * Folding markers are accepted and ignored (a plain box folds nothing).
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace FastColoredTextBoxNS
{
    public abstract class Style
    {
    }

    public class TextStyle : Style
    {
        public TextStyle(Brush foreBrush, Brush backgroundBrush, FontStyle fontStyle)
        {
            ForeBrush = foreBrush;
            BackgroundBrush = backgroundBrush;
            FontStyle = fontStyle;
        }

        public Brush ForeBrush { get; }
        public Brush BackgroundBrush { get; }
        public FontStyle FontStyle { get; }
    }

    public class MarkerStyle : Style
    {
        public MarkerStyle(Brush backgroundBrush)
        {
            BackgroundBrush = backgroundBrush;
        }

        public Brush BackgroundBrush { get; }
    }

    /// <summary>A position in the text: character in the line and line.</summary>
    public struct Place
    {
        public int iChar;
        public int iLine;

        public Place(int iChar, int iLine)
        {
            this.iChar = iChar;
            this.iLine = iLine;
        }

        public static Place Empty => new Place(0, 0);
    }

    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(Range changedRange)
        {
            ChangedRange = changedRange;
        }

        public Range ChangedRange { get; }
    }

    /// <summary>A part of the box's text between two places.</summary>
    public class Range
    {
        public readonly FastColoredTextBox tb;

        public Range(FastColoredTextBox tb, Place start, Place end)
        {
            this.tb = tb;
            Start = start;
            End = end;
        }

        public Place Start { get; set; }
        public Place End { get; set; }

        private int From => tb.IndexOf(Start);
        private int To => tb.IndexOf(End);

        public string Text => To > From ? tb.Text.Substring(From, To - From) : string.Empty;

        public char CharBeforeStart => From > 0 ? tb.Text[From - 1] : '\n';

        public Range Clone() => new Range(tb, Start, End);

        /// <summary>Moves the start one character to the left (to the end of the previous line at a line start).</summary>
        public void GoLeftThroughFolded()
        {
            if (From > 0)
                Start = tb.PlaceOf(From - 1);
        }

        /// <summary>Gives the range the box's plain colours again.</summary>
        public void ClearStyle(params Style[] styles) => tb.Paint(From, To - From, null);

        public void SetStyle(Style style, string regexPattern) => SetStyle(style, regexPattern, RegexOptions.None);

        /// <summary>Colours each match in the range (or its group "range" when the pattern has one).</summary>
        public void SetStyle(Style style, string regexPattern, RegexOptions options)
        {
            var text = Text;
            foreach (Match m in new Regex(regexPattern, options).Matches(text))
            {
                var g = m.Groups["range"].Success ? m.Groups["range"] : (Group)m;
                if (g.Length > 0)
                    tb.Paint(From + g.Index, g.Length, style);
            }
        }

        public void ClearFoldingMarkers()
        {
        }

        public void SetFoldingMarkers(string startFoldingPattern, string finishFoldingPattern)
        {
        }
    }

    public class FastColoredTextBox : RichTextBox
    {
        private readonly List<Style> _styles = new List<Style>();
        private bool _painting;

        public FastColoredTextBox()
        {
            DetectUrls = false;
            AcceptsTab = false;
            base.TextChanged += (s, e) =>
            {
                if (!_painting)
                    TextChanged?.Invoke(this, new TextChangedEventArgs(new Range(this, Place.Empty, PlaceOf(Text.Length))));
            };
        }

        public char LeftBracket { get; set; }
        public char RightBracket { get; set; }
        public char LeftBracket2 { get; set; }
        public char RightBracket2 { get; set; }
        public bool ShowLineNumbers { get; set; }
        public bool AutoIndent { get; set; } = true;

        /// <summary>Typed letters become capitals.</summary>
        public bool ToUppercase { get; set; }

        /// <summary>After a change of the text: the changed range, to colour it.</summary>
        public new event EventHandler<TextChangedEventArgs> TextChanged;

        public IReadOnlyList<Style> Styles => _styles;

        public void ClearStylesBuffer() => _styles.Clear();

        public int AddStyle(Style style)
        {
            _styles.Add(style);
            return _styles.Count - 1;
        }

        /// <summary>Indents the caret's line like the line above it.</summary>
        public void DoAutoIndent()
        {
            var line = GetLineFromCharIndex(SelectionStart);
            if (line == 0 || line >= Lines.Length)
                return;
            var indent = new string(Lines[line - 1].TakeWhile(char.IsWhiteSpace).ToArray());
            if (indent.Length > 0 && !Lines[line].StartsWith(indent))
            {
                SelectionStart = GetFirstCharIndexFromLine(line);
                SelectionLength = 0;
                SelectedText = indent;
            }
        }

        internal int IndexOf(Place place)
        {
            var lines = Text.Split('\n');
            var index = 0;
            for (var i = 0; i < place.iLine && i < lines.Length; i++)
                index += lines[i].Length + 1;
            return Math.Min(Text.Length, index + place.iChar);
        }

        internal Place PlaceOf(int index)
        {
            var before = Text.Substring(0, Math.Min(index, Text.Length));
            var line = before.Count(c => c == '\n');
            return new Place(before.Length - (before.LastIndexOf('\n') + 1), line);
        }

        /// <summary>Colours a part of the text; null gives it the box's colours.</summary>
        internal void Paint(int start, int length, Style style)
        {
            if (length <= 0 || start < 0 || start + length > TextLength)
                return;
            var selStart = SelectionStart;
            var selLength = SelectionLength;
            _painting = true;
            try
            {
                Select(start, length);
                switch (style)
                {
                    case TextStyle t:
                        SelectionColor = (t.ForeBrush as SolidBrush)?.Color ?? ForeColor;
                        SelectionBackColor = (t.BackgroundBrush as SolidBrush)?.Color ?? BackColor;
                        SelectionFont = new Font(Font, t.FontStyle);
                        break;
                    case MarkerStyle m:
                        SelectionBackColor = (m.BackgroundBrush as SolidBrush)?.Color ?? BackColor;
                        break;
                    default:
                        SelectionColor = ForeColor;
                        SelectionBackColor = BackColor;
                        SelectionFont = Font;
                        break;
                }
            }
            finally
            {
                Select(selStart, selLength);
                _painting = false;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (ToUppercase && char.IsLetter(e.KeyChar))
                e.KeyChar = char.ToUpperInvariant(e.KeyChar);
            base.OnKeyPress(e);
        }
    }

    public class SelectedEventArgs : EventArgs
    {
        public AutocompleteItem Item { get; set; }
        public bool Handled { get; set; }
    }

    /// <summary>The items of an autocomplete list.</summary>
    public class AutocompleteItems
    {
        internal List<AutocompleteItem> Items { get; } = new List<AutocompleteItem>();

        public void SetAutocompleteItems(IEnumerable<AutocompleteItem> items)
        {
            Items.Clear();
            Items.AddRange(items);
        }
    }

    /// <summary>
    /// The autocomplete list of a box: Ctrl+Space shows the items that accept the word before the caret
    /// (characters of <see cref="SearchPattern"/>); choosing one replaces the word with the item's text.
    /// </summary>
    public class AutocompleteMenu
    {
        private readonly FastColoredTextBox _tb;
        private readonly ContextMenuStrip _menu = new ContextMenuStrip();

        public AutocompleteMenu(FastColoredTextBox tb)
        {
            _tb = tb;
            tb.KeyDown += (s, e) =>
            {
                if (e.Control && e.KeyCode == Keys.Space)
                {
                    e.SuppressKeyPress = true;
                    Show();
                }
            };
        }

        public string SearchPattern { get; set; } = @"[\w\.]";
        public bool AllowTabKey { get; set; }
        public AutocompleteItems Items { get; } = new AutocompleteItems();

        /// <summary>The word before the caret that a chosen item replaces.</summary>
        public Range Fragment { get; private set; }

        /// <summary>Shows the items that accept the word before the caret; returns how many.</summary>
        public int Show()
        {
            var end = _tb.SelectionStart;
            var start = end;
            var rx = new Regex(SearchPattern);
            while (start > 0 && rx.IsMatch(_tb.Text[start - 1].ToString()))
                start--;
            Fragment = new Range(_tb, _tb.PlaceOf(start), _tb.PlaceOf(end));
            var word = Fragment.Text;
            _menu.Items.Clear();
            foreach (var item in Items.Items)
            {
                item.Parent = this;
                if (item.Compare(word) == CompareResult.Hidden)
                    continue;
                var entry = new ToolStripMenuItem(item.ToString()) { ToolTipText = item.ToolTipTitle };
                entry.Click += (s, e) => Select(item);
                _menu.Items.Add(entry);
            }
            if (_menu.Items.Count > 0)
                _menu.Show(_tb, _tb.GetPositionFromCharIndex(end));
            return _menu.Items.Count;
        }

        internal void Select(AutocompleteItem item)
        {
            var from = _tb.IndexOf(Fragment.Start);
            var text = item.GetTextForReplace();
            _tb.Select(from, _tb.IndexOf(Fragment.End) - from);
            _tb.SelectedText = text;
            _tb.SelectionStart = from + text.Length;
            Fragment = new Range(_tb, Fragment.Start, _tb.PlaceOf(from + text.Length));
            item.OnSelected(this, new SelectedEventArgs { Item = item });
        }
    }

    /// <summary>An entry of the autocomplete list.</summary>
    public class AutocompleteItem
    {
        public AutocompleteItem()
        {
        }

        public AutocompleteItem(string text)
        {
            Text = text;
        }

        public string Text { get; set; }

        public AutocompleteMenu Parent { get; internal set; }

        public virtual string ToolTipTitle => null;

        /// <summary>Visible when the item begins with the word (not case-sensitive) and is longer.</summary>
        public virtual CompareResult Compare(string fragmentText)
        {
            if (string.IsNullOrEmpty(Text) || !Text.StartsWith(fragmentText ?? string.Empty, StringComparison.OrdinalIgnoreCase))
                return CompareResult.Hidden;
            return Text.Length > (fragmentText?.Length ?? 0) ? CompareResult.Visible : CompareResult.Hidden;
        }

        public virtual string GetTextForReplace() => Text;

        public virtual void OnSelected(AutocompleteMenu popupMenu, SelectedEventArgs e)
        {
        }

        public override string ToString() => Text;
    }

    /// <summary>A snippet: its text with the caret placed where the '^' stands.</summary>
    public class SnippetAutocompleteItem : AutocompleteItem
    {
        public SnippetAutocompleteItem(string snippet) : base(snippet.Replace("\r", string.Empty))
        {
        }

        public override string ToString() => Text.Replace("^", string.Empty);

        public override string GetTextForReplace() => Text.Replace("^", string.Empty);

        public override CompareResult Compare(string fragmentText)
        {
            return !string.IsNullOrEmpty(fragmentText) && Text.StartsWith(fragmentText, StringComparison.OrdinalIgnoreCase)
                ? CompareResult.Visible : CompareResult.Hidden;
        }

        public override void OnSelected(AutocompleteMenu popupMenu, SelectedEventArgs e)
        {
            var caret = Text.IndexOf('^');
            if (caret < 0)
                return;
            var tb = popupMenu.Fragment.tb;
            tb.SelectionStart = tb.IndexOf(popupMenu.Fragment.Start) + caret;
            tb.SelectionLength = 0;
        }
    }
}
