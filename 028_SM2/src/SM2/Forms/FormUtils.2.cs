/*
 * Static helpers for the client UI: a cached lookup of the main window, a map from skin names to
 * palettes, and a recursive walk that makes a control tree editable or read-only.
 * EnableDisableControls applies each type-specific check to a control and then repeats on all its
 * children. One call therefore covers every nested editor, rich-text box, grid and button.
 */
using System.Windows.Forms;

using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraRichEdit;

using SM2.Forms.Main;
using CommonsUI;
using CommonsUI.UserControls;

namespace SM2.Forms
{
    internal class FormUtils
    {
        internal const string _MainFormFluent = "MainForm";
        private static MainForm _mainFormFluent;
        internal static MainForm MainForm
        {
            get
            {
                // The lookup by the name MainForm runs on first access, and its result is cached.
                // A null result is not cached, so the lookup is tried again on the next access.
                return _mainFormFluent ?? (_mainFormFluent = UIHelper.FindFormInstance<MainForm>(_MainFormFluent));
            }
        }

        /// <summary>
        /// Names must match exactly, case included. Freshness maps to the default WXI Compact
        /// palette, and any other name, null included, returns null.
        /// </summary>
        internal static SkinSvgPalette GetSkinType(string skin)
        {
            if (skin == "Calmness")
                return SkinSvgPalette.WXICompact.Calmness;
            if (skin == "Clearness")
                return SkinSvgPalette.WXICompact.Clearness;
            if (skin == "Darkness")
                return SkinSvgPalette.WXICompact.Darkness;
            if (skin == "Sharpness")
                return SkinSvgPalette.WXICompact.Sharpness;
            if (skin == "Freshness")
                return SkinSvgPalette.WXICompact.Default;
            return null;
        }

        public static void EnableDisableControls(Control c, bool editable)
        {
             // The checks do not exclude one another: each tests only for its own type, and
             // CheckOther always recurses into the children last.
             CheckEditors(c, editable);
             CheckRichEditControl(c, editable);
             CheckGridControl(c, editable);
             CheckButton(c, editable);
             CheckOther(c, editable);
        }

        private static void CheckButton(Control c, bool editable)
        {
            SimpleButton b = c as SimpleButton;
            if (b != null)
            {
                // A SimpleButton is disabled through Enabled rather than given a read-only
                // setting.
                b.Enabled = editable;
            }
        }

        private static void CheckOther(Control c, bool editable)
        {
            foreach (Control c2 in c.Controls)
            {
                EnableDisableControls(c2, editable);
            }
        }
        private static void CheckEditors(Control c, bool editable)
        {
            var multiLanguageInput = c as MultiLanguageInputControl;
            if (multiLanguageInput != null)
            {
                multiLanguageInput.Readonly = !editable;
                // Returning here skips the BaseEdit branch for this control, but CheckOther still
                // visits its children.
                return;
            }

            BaseEdit b = c as BaseEdit;
            if (b != null)
            {
                b.Properties.ReadOnly = !editable;
            }
            
        }

        private static void CheckRichEditControl(Control c, bool editable)
        {
            RichEditControl r = c as RichEditControl;
            if (r != null)
            {
                r.ReadOnly = !editable;
            }
        }

        private static void CheckGridControl(Control c, bool editable)
        { 
            GridControl g = c as GridControl;
            if (g != null)
            {
                // Every view in the grid's collection is set, not only the main view. Views of any
                // type other than the four tested here are left unchanged.
                for (int i = 0; i < g.ViewCollection.Count; i++)
                {
                    GridView gv = g.ViewCollection[i] as GridView;
                    if (gv != null)
                        gv.OptionsBehavior.Editable = editable;
                    else
                    {
                        LayoutView lv = g.ViewCollection[i] as LayoutView;
                        if (lv != null)
                            lv.OptionsBehavior.Editable = editable;
                        else
                        {
                            CardView card = g.ViewCollection[i] as CardView;
                            if (card != null)
                                card.OptionsBehavior.Editable = editable;
                            else
                            {
                                BandedGridView bandedGridView = g.ViewCollection[i] as BandedGridView;
                                if (bandedGridView != null)
                                    bandedGridView.OptionsBehavior.Editable = editable;
                            }
                        }
                    }
                }
            }
        }
    }
}
