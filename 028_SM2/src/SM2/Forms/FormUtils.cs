/*
 * Static helpers: a cached lookup of the main form, a map from skin names to SVG palettes, and the
 * recursive locking of editors used by the model control bases. EnableDisableControls runs every
 * type check on one control and then recurses into its children through CheckOther, so one call
 * toggles a whole subtree. Editors, rich edit controls and grid views are made read-only or
 * non-editable, while only SimpleButtons have Enabled switched.
 */
using CommonsUI;
using CommonsUI.UserControls;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraRichEdit;
using SM2.Forms.Main;
using System.Windows.Forms;

namespace SM2.Forms
{
    internal class FormUtils
    {
        /// <summary>
        /// Name passed to UIHelper.FindFormInstance when looking up the main form.
        /// </summary>
        internal const string _MainFormFluent = "MainForm";

        private static MainForm _mainFormFluent = null;

        internal static MainForm MainForm
        {
            get
            {
                // Cached after the first non-null result; while the lookup returns null, every
                // access tries again, because ?? sees null again.
                return _mainFormFluent ?? (_mainFormFluent = UIHelper.FindFormInstance<MainForm>(_MainFormFluent));
            }
        }

        /// <summary>
        /// Case-sensitive matching: "Freshness" maps to the Default palette, and any other string,
        /// including null, returns null.
        /// </summary>
        internal static SkinSvgPalette GetSkinType(string skin)
        {
            if (skin == "Calmness")
                return SkinSvgPalette.WXICompact.Calmness;
            else if (skin == "Clearness")
                return SkinSvgPalette.WXICompact.Clearness;
            else if (skin == "Darkness")
                return SkinSvgPalette.WXICompact.Darkness;
            else if (skin == "Sharpness")
                return SkinSvgPalette.WXICompact.Sharpness;
            else if (skin == "Freshness")
                return SkinSvgPalette.WXICompact.Default;

            return null;
        }

        #region Enable/Disable Controlls

        /// <summary>
        /// A control that matches none of the types is only recursed into, and one that matches is
        /// still recursed into afterwards.
        /// </summary>
        public static void EnableDisableControls(Control c, bool editable)
        {
            CheckEditors(c, editable);
            CheckRichEditControl(c, editable);
            CheckGridControl(c, editable);
            CheckButton(c, editable);
            CheckOther(c, editable);
        }

        private static void CheckButton(Control c, bool editable)
        {
            var button = c as SimpleButton;
            if (button != null)
            {
                button.Enabled = editable;
            }
        }

        private static void CheckOther(Control c, bool editable)
        {
            foreach (Control control in c.Controls)
            {
                EnableDisableControls(control, editable);
            }
        }

        private static void CheckEditors(Control c, bool editable)
        {
            // The return leaves only CheckEditors, so CheckOther still walks the children of a
            // MultiLanguageInputControl.
            var multiLang = c as MultiLanguageInputControl;
            if (multiLang != null)
            {
                multiLang.Readonly = !editable;
                return;
            }

            var baseEdit = c as BaseEdit;
            if (baseEdit !=null)
            {
                // Sets Properties.ReadOnly and leaves Enabled unchanged.
                baseEdit.Properties.ReadOnly = !editable;
            }
        }

        private static void CheckRichEditControl(Control c, bool editable)
        {
            RichEditControl rich = c as RichEditControl;
            if (rich != null)
            {
                rich.ReadOnly = !editable;
            }
        }

        private static void CheckGridControl(Control c, bool editable)
        {
            GridControl gridControl = c as GridControl;

            if (gridControl == null)
                return;

            // Visits every view in ViewCollection; views of other types are left as they are.
            for (int i = 0; i < gridControl.ViewCollection.Count; i++)
            {
                GridView gridView = gridControl.ViewCollection[i] as GridView;
                if (gridView != null)
                {
                    gridView.OptionsBehavior.Editable = editable;
                }
                else
                {
                    LayoutView layoutView = gridControl.ViewCollection[i] as LayoutView;
                    if (layoutView != null)
                    {
                        layoutView.OptionsBehavior.Editable = editable;
                    }
                    else
                    {
                        CardView cardView = gridControl.ViewCollection[i] as CardView;
                        if (cardView != null)
                        {
                            cardView.OptionsBehavior.Editable = editable;
                        }
                        else
                        {
                            BandedGridView bView = gridControl.ViewCollection[i] as BandedGridView;
                            if (bView != null)
                            {
                                bView.OptionsBehavior.Editable = editable;
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
}
