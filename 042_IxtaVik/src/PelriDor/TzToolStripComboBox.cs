/*
 * Tool strip combo boxes whose visibility follows an access area and whose SelectedItemChanged
 * event fires only when the chosen index really changes, plus an owner-drawn variant with a font
 * per item and the item wrappers both use. While the drop-down is open, index changes are only
 * recorded, and the event is decided once when it closes by comparing against the index saved at
 * opening. RefreshItems rebuilds the list under an event lock so the rebuild raises no selection
 * events, then widens the control to fit the item texts. Access changes from TzAccessManager are
 * applied through UpdateAccess, which SetVisibleCore lets through, while any other visibility
 * request must agree with Accessed.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using IxtaVik;
using System.Windows.Forms.Design;

namespace PelriDor
{
    /// <summary>
    /// Implements a ToolStripComboBox control.
    /// </summary>
    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip)]
    public class TzToolStripComboBox : ToolStripComboBox, ITzAccessItem
    {
        #region private methods
        private TzAccessArea accessArea = TzAccessArea.NONE;
        /// <summary>
        /// While locked, OnSelectedIndexChanged returns before the base event, SelectedItemChanged
        /// and the index tracking; RefreshItems holds the lock around its rebuild.
        /// </summary>
        private TzEventLocker lockItems = new TzEventLocker(true);

        /// <summary>
        /// Set only inside UpdateAccess, so SetVisibleCore applies the access-driven value without
        /// checking it.
        /// </summary>
        private bool isGenerated;

        /// <summary>
        /// Last recorded selected index; OnSelectedIndexChanged compares against it before
        /// overwriting it.
        /// </summary>
        private int ddSelectedIndex;
        /// <summary>
        /// Index at the moment the drop-down opened; the close check compares ddSelectedIndex
        /// against it.
        /// </summary>
        private int ddSavedIndex;
        /// <summary>
        /// True between OnDropDown and OnDropDownClosed; while set, index changes are only recorded
        /// and raise no SelectedItemChanged.
        /// </summary>
        private bool ddProcessed;
        /// <summary>
        /// Once Done sets this, SetVisibleCore ignores every request.
        /// </summary>
        private bool isDisposed;

        #endregion
        #region public methods
        #region events
        /// <summary>
        /// Occurs when the SelectedItem property changes.
        /// </summary>
        public event System.EventHandler SelectedItemChanged;
        #endregion
        #endregion

        #region construction and destruction
        /// <summary>
        /// Initializes a new instance of the TzToolStripComboBox class.
        /// </summary>
        public TzToolStripComboBox()
        {
            Init();
        }
        /// <summary>
        /// Initializes a new instance of the TzToolStripComboBox class.
        /// </summary>
        public TzToolStripComboBox(TzAccessArea area)
        {
            this.accessArea = area;
            Init();
        }
        private void Init()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;

            UpdateAccess();

            // The subscription is skipped when no manager instance exists, and Done checks the
            // same way before unsubscribing.
            if (TzAccessManager.Instance != null)
                TzAccessManager.Instance.AccessUpdated += new NullEventHandler(Instance_AccessUpdated);
        }
        private void Done()
        {
            isDisposed = true;
            this.Events.Dispose();
            if (TzAccessManager.Instance != null)
                TzAccessManager.Instance.AccessUpdated -= new NullEventHandler(Instance_AccessUpdated);
        }
        private void DDInit()
        {
            // Resets both tracked indices to the current one, so the next comparison starts from
            // the present selection.
            ddSavedIndex = ddSelectedIndex = SelectedIndex;
        }

        public int AddItem(object tag)
        {
            return Items.Add(new TzToolStripComboItem(tag));
        }

        public void RefreshItems()
        {
            if (ComboBox != null)
            {
                lockItems.Lock();

                // The selection is saved first because Items.Clear drops it, and it is restored
                // while still locked, so the round trip raises no change event.
                int si = SelectedIndex;
                ArrayList list = new ArrayList(Items.Count);
                // Copying into a list first lets the same objects be added back after the clear,
                // which rebuilds every entry from its item.
                foreach (object o in Items)
                    list.Add(o);
                Items.Clear();
                foreach (object o in list)
                    Items.Add(o);
                SelectedIndex = si;

                lockItems.Unlock();

                ResizeCombobox();
            }
        }
        private void UpdateAccess()
        {
            if (accessArea == TzAccessArea.NONE)
                return;

            isGenerated = true;
            this.Visible = Accessed;
            isGenerated = false;
        }

        public void ResizeCombobox()
        {
            // The width only grows, because each item's search starts at the width reached so far.
            // Example: the first item fits at 40, so the loop stops there; the second needs 60, so
            // the loop steps from 40 to 60; a short third item that fits at 60 leaves it at 60.
            int width = 32;

            try
            {
                foreach (object o in Items)
                {
                    string text = o.ToString();
                    if (!String.IsNullOrEmpty(text))
                    {
                        int minW = width;
                        // Tries widths one pixel at a time up to half the working area width; if
                        // no width fits, the loop exits one past that limit.
                        for (int maxW = SystemInformation.WorkingArea.Width / 2; width >= minW && width <= maxW; ++width)
                        {
                            int charsFitted;
                            int linesFilled;
                            // The measured area is the candidate width minus 18, one item high,
                            // and a new Graphics is created from the control handle at every step.
                            SizeF sz = new SizeF(width - 18, ComboBox.ItemHeight);
                            using (Graphics g = Graphics.FromHwnd(ComboBox.Handle))
                            {
                                g.MeasureString(text, this.Font, sz, StringFormat.GenericDefault, out charsFitted, out linesFilled);
                                // Once all characters fit, the break keeps this width unchanged.
                                if (charsFitted == text.Length)
                                    break;
                            }
                        }
                    }
                }
            }
            finally
            {
                // Runs in finally, so whatever width was reached is applied even if measuring
                // throws, and the drop-down gets the same width as the box.
                this.Width = width;
                DropDownWidth = width;
            }

        }
        private void Instance_AccessUpdated()
        {
            // When the access update arrives on a thread other than the one that owns the parent,
            // it is run through the parent's Invoke.
            if (this.Parent != null && this.Parent.InvokeRequired)
            {
                Parent.Invoke(new NullEventHandler(UpdateAccess));
                return;
            }
            UpdateAccess();
        }
        #endregion

        #region overrides
        protected override void OnOwnerChanged(EventArgs e)
        {
            base.OnOwnerChanged(e);
            DDInit();
        }

        protected virtual void OnSelectedItemChanged(EventArgs e)
        {
            // During or at the end of a drop-down, the index reached is compared with the one
            // saved at opening; otherwise the last recorded index is compared with the current
            // one.
            if (ddProcessed)
            {
                if (ddSelectedIndex != ddSavedIndex && SelectedItemChanged != null)
                    SelectedItemChanged(this, e);
            }
            else
            {
                if (ddSelectedIndex != SelectedIndex && SelectedItemChanged != null)
                    SelectedItemChanged(this, e);
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (lockItems.Locked)
                return;

            base.OnSelectedIndexChanged(e);
            // Outside a drop-down the check runs before ddSelectedIndex is updated, so it compares
            // the old index with the new one.
            if (!ddProcessed)
                OnSelectedItemChanged(e);
            
            ddSelectedIndex = SelectedIndex;
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            DDInit();
            ddProcessed = true;
        }

        protected override void OnDropDownClosed(EventArgs e)
        {
            base.OnDropDownClosed(e);
            // Checked while ddProcessed is still true, so the comparison uses the opening index.
            // Example: opened at 2, browsed to 4 then 3, then closed: the event fires once because
            // 3 differs from 2; browsing back to 2 fires nothing.
            OnSelectedItemChanged(e);
            ddProcessed = false;
        }

        protected override void SetVisibleCore(bool visible)
        {
            if (isDisposed)
                return;

            if (isGenerated)
            {
                base.SetVisibleCore(visible);
                return;
            }

            // Any other request is applied only when it agrees with Accessed: showing only while
            // accessed, hiding only while not accessed. A request to hide an item whose Accessed
            // is true is dropped.
            if ((Accessed && visible) || (!Accessed && !visible))
                base.SetVisibleCore(visible);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Done();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region ITzAccessItem Members

        public System.Enum[] ItemEnums
        {
            get
            {
                return new Enum[] { accessArea };
            }
        }

        public bool Accessed
        {
            get
            {
                // Items without an area count as accessible without asking the manager.
                if (accessArea == TzAccessArea.NONE)
                    return true;
                return TzAccessManager.Accessed(this);
            }
        }
        #endregion

    }

    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip)]
    public class TzToolStripCustomCombobox : TzToolStripComboBox
    {
        /// <summary>
        /// Initializes a new instance of the TzToolStripCustomCombobox class.
        /// </summary>
        public TzToolStripCustomCombobox()
        {

            // With owner drawing, every entry goes through ComboBox_DrawItem, which picks each
            // item's own font.
            this.ComboBox.DrawItem += new DrawItemEventHandler(ComboBox_DrawItem);
            ComboBox.DrawMode = DrawMode.OwnerDrawFixed;
            // The default item font is the control font at construction; later changes to Font
            // leave it as it is.
            m_defItemFont = base.Font;
        }

        /// <summary>
        /// Gets/Sets the item font.
        /// </summary>
        public Font DefaultItemFont
        {
            get { return m_defItemFont; }
            set { m_defItemFont = value; }
        }

        #region private methods
        private Font m_defItemFont;
        private void ComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox combo = sender as ComboBox;

            if ((e.State & DrawItemState.Selected) != 0)
            {
                e.Graphics.FillRectangle(SystemBrushes.Highlight, e.Bounds);
            }
            else
            {
                e.Graphics.FillRectangle(Brushes.White, e.Bounds);
            }

            TzToolStripCustomComboItem item = null;
            if (e.Index >= 0)
                item = combo.Items[e.Index] as TzToolStripCustomComboItem;

            // With index -1 an empty string is drawn; custom items show their Tag text, and other
            // items show their ToString.
            string itemTag = string.Empty;
            if (e.Index >= 0)
            {
                if (item == null)
                    itemTag = combo.Items[e.Index].ToString();
                else
                    itemTag = item.Tag.ToString();
            }
            Font itemFont = m_defItemFont;
            if (item != null)
                itemFont = item.Font;
            
            e.Graphics.DrawString(itemTag, itemFont, new SolidBrush(e.ForeColor), e.Bounds);
        }
        #endregion

        #region public methods

        public int AddItem(object tag, System.Drawing.FontStyle fontStyle)
        {
            // Builds a font from DefaultItemFont's family and size with the given style, for
            // example a bold variant of the default.
            return Items.Add(new TzToolStripCustomComboItem(tag, 
                new Font(DefaultItemFont.FontFamily, DefaultItemFont.Size, fontStyle)));
        }
        /// <summary>
        /// Hides the base AddItem rather than overriding it: through a TzToolStripComboBox
        /// reference the base version runs and adds a plain item, which is drawn with
        /// DefaultItemFont.
        /// </summary>
        public int AddItem(object tag)
        {
            return Items.Add(new TzToolStripCustomComboItem(tag, DefaultItemFont));
        }
        #endregion

        #region overrides

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            // The base method may return early while its lock is held, but the font update below
            // still runs afterwards.
            base.OnSelectedIndexChanged(e);
            if (SelectedItem != null && SelectedItem is TzToolStripCustomComboItem)
            {
                // The closed box shows the selected item's font; with no selection, or with a
                // plain item selected, it goes back to the default font.
                this.Font = (SelectedItem as TzToolStripCustomComboItem).Font;
            }
            else
            {
                this.Font = this.m_defItemFont;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Unhooked on every call, whether or not disposing is true.
            ComboBox.DrawItem -= new DrawItemEventHandler(ComboBox_DrawItem);
            base.Dispose(disposing);
        }
        #endregion
    }

    public class TzToolStripComboItem
    {
        private object m_tag;

        /// <summary>
        /// Initializes a new instance of the TzToolStripComboItem class.
        /// </summary>
        public TzToolStripComboItem(object tag)
        {
            m_tag = tag;
        }

        public object Tag
        {
            get { return m_tag; }
            set { m_tag = value; }
        }
        public override string ToString()
        {
            // A null tag shows as an empty string.
            return (m_tag == null) ? string.Empty : m_tag.ToString();
        }
    }

    public class TzToolStripCustomComboItem : TzToolStripComboItem
    {
        /// <summary>
        /// Initializes a new instance of the TzToolStripCustomComboItem class.
        /// </summary>
        public TzToolStripCustomComboItem(object tag, Font font)
            : base(tag)
        {
            m_font = font;
        }
        public Font Font
        {
            get { return m_font; }
            set { m_font = value; }
        }
        private Font m_font;
    }
}
