/*
 * Formula editor built on a FastColoredTextBox that colours function names, keywords, operators,
 * numbers, strings and comments and offers an autocomplete popup. The constructor collects the
 * function names from Formulas and PayrollFormulas first, because both BuildAutocompleteMenu and
 * the highlighting regexes read _functionnames. Each TextChanged event from the box runs
 * CustomSyntaxHighlight on just the changed range. Two private AutocompleteItem subclasses add
 * suggestions that aren't drawn from the lists: one splits run-together tokens with spaces, the
 * other moves the text after a '}' onto a new line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Windows.Forms;
using Commons;
using CommonsUI.UserControls;
using FastColoredTextBoxNS;
using SM2.BIZ.Parser;
using DevExpress.XtraReports.Extensions;
using DescriptionAttribute = System.ComponentModel.DescriptionAttribute;
using Range = FastColoredTextBoxNS.Range;
using SelectedEventArgs = FastColoredTextBoxNS.SelectedEventArgs;

namespace SM2.UserControls
{
    public partial class XtraUserControlSyntaxHighlight : UserControlBase
    {
        private readonly Formulas _formulas = new Formulas();
        private readonly PayrollFormulas _payrollFormulas = new PayrollFormulas();

        private readonly TextStyle BlueStyle = new TextStyle(Brushes.Blue, null, FontStyle.Regular);
        private readonly TextStyle BoldStyle = new TextStyle(Brushes.Black, null, FontStyle.Bold);
        private readonly TextStyle GrayStyle = new TextStyle(Brushes.Gray, null, FontStyle.Regular);
        private readonly TextStyle MagentaStyle = new TextStyle(Brushes.Magenta, null, FontStyle.Regular);
        private readonly TextStyle GreenStyle = new TextStyle(Brushes.Green, null, FontStyle.Italic);
        private readonly TextStyle BrownStyle = new TextStyle(Brushes.Brown, null, FontStyle.Bold | FontStyle.Italic);
        /// <summary>
        /// Background marker painted in gray at alpha 40 of 255, so text stays readable beneath it.
        /// </summary>
        private readonly MarkerStyle _sameWordsStyle = new MarkerStyle(new SolidBrush(Color.FromArgb(40, Color.Gray)));

        private readonly AutocompleteMenu _popupMenu;

        private readonly List<string> _functionnames;
        /// <summary>
        /// Joined into the operator-highlighting regex and also offered in the autocomplete popup.
        /// </summary>
        private readonly List<string> _operatoren = new List<string>
        {
            "&&", "||", "!", "NULL"
        };

        /// <summary>
        /// Keywords feed both the autocomplete list and the bold highlighting; in the highlighting
        /// regex the unescaped "()" is an empty group, so it matches the bare name, such as BR_M.
        /// </summary>
        private readonly List<string> _keywords = new List<string>
        {
            "BR_F", "BR_F()", "BR_M()", "KOORDBVG()", "D_P()", "D_S()", "RESD_P()", "RESD_S()", "QSPFLICHT()", "QSM()", "N_F()", "N_M()", "KOORDBVG2()",
            "BVGBASIS()", "BVGBASIS2()", "F_ZUS()", "RESN()", "RESH()", "SJL()", "ALV2ABZUG()", "VONMONAT()", "BISMONAT()", "LOHANSA()", "SUVABZUG()",
            "ALVABZUG()", "ALVABZUG2()", "F_SUVAMAXJAHR()", "F_SUVA()", "F_AHVFREI()", "F_AHV()", "F_ALVMAXJAHR()", "F_ALVMAXJAHR2()", "F_ALV()", "F_ALV2()",
            "GRATI()", "MANN()", "DJ_P()", "DJ_S()", "STELLENPENSUM()", "HAUPTSTELLE()", "ALTER()", "ALTER1()", "STDANSATZ()", "SOLLSTD()", "SPESEN()", "TEILZEIT()",
            "AKONTO()", "FAMZUL()", "PKNACHZLG()", "FUNKZUL()", "PK()", "KK()", "QUELL()", "BVG()", "NEBENERWERB()", "EINHEIT()", "MEINHEIT()", "ANSATZ()", "MANSATZ()",
            "BETRAG()", "MBETRAG()", "E()", "A()", "B()", "ANZMT_P()", "ANZMT_S()", "ANZBERMT_P()", "ANZBERMT_S()", "PKLOHN_MONAT()", "PKLOHN_JAHR()", "DYNPK_AG()",
            "DYNPK_AN()", "UVGZABZUG2()", "KTGABZUG2()", "DIENSTJAHRE()", "UEBSTD()", "FERIENGU()", "QSTKORREKTUR()", "ANZBERAUZU()", "ANZBERKIZU()"
        };

        /// <summary>
        /// In a SnippetAutocompleteItem the '^' marks where the caret lands after insertion, so
        /// choosing "MAX(^,)" inserts MAX(,) with the caret just before the comma.
        /// </summary>
        private readonly String[] _snippets =
        {
            "ABS(^)",               "MAX(^,)",                      "MIN(^,)",          "TAGMONAT(^,)",  "TM(^,,)",     "TAG(^)",            "MONAT(^)",  "JAHR(^)",
            "IF(^,,)",              "IFT(^,,)",                     "TAGEINMONAT(^,)",

            "REST_P(^)",            "REST_S(^)",                    "T_P(^)",           "T_S(^)",        "BR_P(^)",     "BR_S(^)",           "PNETTO(^)", 
            "DMT_P(^)",             "DMT_S(^)",                     "ALTER(^)",         "LC_P(^)",       "LC_S(^)",     "DATUM(^)",          "ANZTG_P(^,)",  
            "ANZTG_S(^,)",          "F_P(^)",     "F_S(^)",         "ITAB(^,,,)",      "ITABNUM(^,)", "ITABVON(^,)", "ITABBIS(^,)",
            "ITABVAL(^,)",          "BVGTAB(^,,)",                  "MB_SV(^,)",        "MB_ZUS(^)",     "A_P(^)",      "A_S(^)",
            "E_P(^)",               "E_S(^)",                       "B_P(^,)",          "B_S(^)",        "E_PV(^)",     "A_PV(^)",           "B_PV(^)", 
            "ANZKINDER(^,)",        "BETKINDER(^,,)",               "ANZAUSBILD(^,)",   "BETAUSBILD(^,,)", "QS(^,)",    "QSKANTON(^)",       "JLOHN_P(^,)",  
            "JLOHN_S(^,)",          "JL_P(^,,,)",                   "JL_S(^,,,)",       "JL_SE(^,,)",    "VJL_P(^,,)",  "VJL_S(^,,)",        "XJL_P(^,,)", 
            "XJL_S(^,,)",           "VJLOHN_P(^)", "VJLOHN_S(^)", "XJLOHN_P(^)", "XJLOHN_S(^)", "RESN_P(^)",      "RESN_S(^)",        "RESH_P(^)",  
            "RESH_S(^)",            "SALAER(^)",                    "N_P(^)", "BVGPROZ(^)", "RESLCODE(^,)",         "AUFRUNDEN(^,)", "ABRUNDEN(^,)",
            "KFMRUNDEN(^,)",        "RUNDEN(^,)",                   "ANZKINDERVON(^,)", "VONMONAT(^,)", "DURCHSSCHN_LOHN(^)", "SA(^)", "SE(^)", 
            "SB(^)",                "UVGZABZUG1(^,)",               "KTGABZUG1(^,)",    "DYNTAB(^,,)",   "FAKBEITRAG(^)"
        };

        private int _SelectText;

        public XtraUserControlSyntaxHighlight()
        {
            InitializeComponent();
            _functionnames = _formulas.Functions().Keys.ToList();
            _functionnames.AddRange(_payrollFormulas.Functions().Keys.ToList());

            // SearchPattern decides which characters count as part of the fragment being
            // completed, so a>=b or x.y stays one fragment; AllowTabKey lets Tab accept the
            // highlighted entry.
            _popupMenu = new AutocompleteMenu(fastColoredTextBox1)
            {
                SearchPattern = @"[\w\.:=!<>]",
                AllowTabKey = true
            };

            InitStylesPriority();
            BuildAutocompleteMenu();
            fastColoredTextBox1.TextChanged += OnModified;
        }

        /// <summary>
        /// Declared public here; InitializeComponent creates and configures it, so it is null until
        /// that call has run.
        /// </summary>
        public FastColoredTextBox fastColoredTextBox1;
        public void Readonly(bool readOnly)
        {
            fastColoredTextBox1.ReadOnly = readOnly;
        }
        /// <summary> 
        /// The text assign. 
        /// </summary>>
        [Description("Text Assign")]
        public override string Text
        {
            get
            {
                return fastColoredTextBox1.Text;
            }
            set
            {
                fastColoredTextBox1.Text = value;
            }
        }

        public int SelectText
        {
            get
            {
                return _SelectText;
            }
            set
            {
                _SelectText = value;
                // Focuses the editor and selects five characters from the given offset; SelectText
                // = 12 selects offsets 12 through 16.
                fastColoredTextBox1.Focus();
                fastColoredTextBox1.SelectionStart = _SelectText;
                fastColoredTextBox1.SelectionLength = 5;
            }
        }

        private void BuildAutocompleteMenu()
        {
            // Items are added in a fixed order (snippets, function names, keywords, operators,
            // then the three helper items) and no list is deduplicated, so a name in several
            // lists, such as ALTER, appears once per list.
            List<AutocompleteItem> items = new List<AutocompleteItem>();

            foreach (AutocompleteItem item in _snippets.Select(item => new SnippetAutocompleteItem(item)))
                items.Add(item);

            foreach (string item in _functionnames)
                items.Add(new AutocompleteItem(item));

            foreach (string item in _keywords)
                items.Add(new AutocompleteItem(item));

            foreach (string item in _operatoren)
                items.Add(new AutocompleteItem(item));


            items.Add(new InsertSpaceSnippet());
            // Second space inserter handles comparisons: a>=b matches as a, >= and b and is
            // offered as a >= b.
            items.Add(new InsertSpaceSnippet(@"^(\w+)([=<>!:]+)(\w+)$"));
            items.Add(new InsertEnterSnippet());

            //set as autocomplete source
            _popupMenu.Items.SetAutocompleteItems(items);
        }

        private void InitStylesPriority()
        {
            // Emptying the style buffer first makes _sameWordsStyle the first registered style;
            // the TextStyles are added later when SetStyle first uses them.
            fastColoredTextBox1.ClearStylesBuffer();

            // Priority of styles
            fastColoredTextBox1.AddStyle(_sameWordsStyle);
        }

        private void fastColoredTextBox1_TextChanged(object sender, TextChangedEventArgs e)
        {
            CustomSyntaxHighlight(e);
        }

        private void CustomSyntaxHighlight(TextChangedEventArgs e)
        {
            // Bracket settings are reset on every change: only ( and ) are matched, and '\0'
            // switches the second bracket pair off.
            fastColoredTextBox1.LeftBracket = '(';
            fastColoredTextBox1.RightBracket = ')';
            fastColoredTextBox1.LeftBracket2 = '\0';
            fastColoredTextBox1.RightBracket2 = '\0';

            //clear style of changed range
            e.ChangedRange.ClearStyle(BlueStyle, BoldStyle, GrayStyle, MagentaStyle, GreenStyle, BrownStyle);

            //string highlighting
            e.ChangedRange.SetStyle(GreenStyle, "\"\"|@\"\"|''|@\".*?\"|[^@](?<range>\".*?[^\\\\]\")|'.*?[^\\\\]'");
            //comment highlighting
            e.ChangedRange.SetStyle(GreenStyle, @"//.*$", RegexOptions.Multiline);
            e.ChangedRange.SetStyle(GreenStyle, @"(/\*.*?\*/)|(/\*.*)", RegexOptions.Singleline);
            e.ChangedRange.SetStyle(GreenStyle, @"(/\*.*?\*/)|(.*\*/)", RegexOptions.Singleline | RegexOptions.RightToLeft);
            //number highlighting
            e.ChangedRange.SetStyle(MagentaStyle, @"\b\d+[\.]?\d*([eE]\-?\d+)?[lLdDfF]?\b|\b0x[a-fA-F\d]+\b");
            //function highlighting
            e.ChangedRange.SetStyle(BlueStyle, @"\b(" + string.Join("|", _functionnames) + @")\b");
            //keyword highlighting
            e.ChangedRange.SetStyle(BoldStyle, @"\b(" + string.Join("|", _keywords) + @")\b");
            //operator highlighting
            e.ChangedRange.SetStyle(BrownStyle, @"\b(" + string.Join("|", _operatoren) + @")\b");

            //clear folding markers
            e.ChangedRange.ClearFoldingMarkers();

            //set folding markers

            e.ChangedRange.SetFoldingMarkers("{", "}"); //allow to collapse brackets block
            e.ChangedRange.SetFoldingMarkers(@"#region\b", @"#endregion\b"); //allow to collapse #region blocks
            e.ChangedRange.SetFoldingMarkers(@"/\*", @"\*/"); //allow to collapse comment block
        }

        /// <summary>
        /// Suggestion whose text is computed per fragment: it is shown only when the fragment
        /// matches the pattern and inserting spaces actually changes it, with the spaced version
        /// becoming the item's Text.
        /// </summary>
        private class InsertSpaceSnippet : AutocompleteItem
        {
            private string pattern;

            public InsertSpaceSnippet(string pattern)
                : base("")
            {
                this.pattern = pattern;
            }

            /// <summary>
            /// Default pattern splits digits, letters, digits: 12abc3 gives groups 12, abc and 3,
            /// so the proposal is 12 abc 3 before SecureTrim.
            /// </summary>
            public InsertSpaceSnippet()
                : this(@"^(\d+)([a-zA-Z_]+)(\d*)$")
            { }

            public override CompareResult Compare(string fragmentText)
            {
                if (Regex.IsMatch(fragmentText, pattern))
                {
                    Text = InsertSpaces(fragmentText);
                    if (Text != fragmentText)
                        return CompareResult.Visible;
                }
                return CompareResult.Hidden;
            }

            public string InsertSpaces(string fragment)
            {
                Match m = Regex.Match(fragment, pattern);
                // Covers calls on text the pattern doesn't match, where every group is empty and
                // the fragment comes back unchanged.
                if (m.Groups[1].Value == "" && m.Groups[3].Value == "")
                    return fragment;
                return (m.Groups[1].Value + " " + m.Groups[2].Value + " " + m.Groups[3].Value).SecureTrim();
            }

            public override string ToolTipTitle
            {
                get
                {
                    return Text;
                }
            }
        }

        /// <summary>
        /// Offered only when a '}' appears earlier on the fragment's line; choosing it puts a line
        /// break right after that '}'.
        /// </summary>
        private class InsertEnterSnippet : AutocompleteItem
        {
            /// <summary>
            /// Written by Compare and read by GetTextForReplace, so it only holds a usable place
            /// after Compare has returned Visible.
            /// </summary>
            Place enterPlace = Place.Empty;

            public InsertEnterSnippet()
                : base("[Line break]")
            {

            }

            public override CompareResult Compare(string fragmentText)
            {
                Range r = Parent.Fragment.Clone();
                // Walking stops at the start of the line (iChar 0), and GoLeftThroughFolded moves
                // left while jumping over collapsed text.
                while (r.Start.iChar > 0)
                {
                    if (r.CharBeforeStart == '}')
                    {
                        enterPlace = r.Start;
                        return CompareResult.Visible;
                    }

                    r.GoLeftThroughFolded();
                }

                return CompareResult.Hidden;
            }

            public override string GetTextForReplace()
            {
                // Parent.Fragment itself, not a copy, is widened back to enterPlace, so the
                // replaced span runs from just after the '}' to the caret and is re-inserted after
                // a newline; for "a}b" with the caret after b, the line becomes "a}" and b moves
                // to a new line.
                Range r = Parent.Fragment;
                r.Start = enterPlace;
                r.End = r.End;
                return Environment.NewLine + r.Text;
            }

            public override void OnSelected(AutocompleteMenu popupMenu, SelectedEventArgs e)
            {
                base.OnSelected(popupMenu, e);
                // After the text is inserted, the box re-indents only when its AutoIndent is on.
                if (Parent.Fragment.tb.AutoIndent)
                    Parent.Fragment.tb.DoAutoIndent();
            }

            public override string ToolTipTitle
            {
                get
                {
                    return "Insert line break after '}'";
                }
            }
        }
    }
}
