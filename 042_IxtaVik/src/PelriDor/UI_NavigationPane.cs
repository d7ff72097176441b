/*
 * Lays out a vertical stack of pane items inside a border and fills the background with the schema
 * colour. Each visible item shows as a header row, except an opened one, which takes the height
 * left over. Layout, brush creation and repaint all go through UpdateControl. That method does
 * nothing while BeginUpdate/EndUpdate holds the update locker, or once the items collection has
 * been released. Selection is kept as an index. Changing it first raises a cancellable event, then
 * moves the Selected flag to the new item, reports the item to the owning UI object and raises
 * SelectedIndexChanged.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing.Imaging;
using IxtaVik;

namespace PelriDor
{
	public class UIPane  : Control 
	{
    /// <summary>
    /// -1 means nothing is selected; SelectedItem maps any out-of-range value to null.
    /// </summary>
    private int m_selectedIndex = -1;
    private UIPaneItems m_items;
    private int m_borderWidth = 5;
    private UI m_Parent;
    internal int m_headerHeight = 20;
    private LinearGradientBrush m_brush;
    /// <summary>
    /// Paint area, recomputed in ResizeContainer and used both by CreateBrush and
    /// OnPaintBackground.
    /// </summary>
    private Rectangle m_rect;
    private System.Windows.Forms.ToolTip tooltip;

    // Признак того, что нажатие клавиши Tab было непосредственно на этой панели.
    // Сделано специально, т.к. курсор живет между разными панелями и
    // без этого признака панели не смогут взаимодействовать между собой.
    internal bool isKeySender; 
  
		public event CancelEventHandler BeforeSelectedIndexChanged;
    public event EventHandler SelectedIndexChanged;

    /// <summary>
    /// Gates UpdateControl and background painting, so a batch of changes between BeginUpdate and
    /// EndUpdate leads to one layout pass.
    /// </summary>
    private TzEventLocker m_UpdateLocker = new TzEventLocker(true);

    public int BorderWidth
    {
      get { return m_borderWidth; }
      set { m_borderWidth = value; }
    }

    public int HeaderHeight
    {
      get { return m_headerHeight; }
      set { m_headerHeight = value; }
    }

    public int SelectedIndex
    {
      get { return m_selectedIndex; }
      set 
      {
        if (m_selectedIndex != value)
        {
          // Handlers see the proposed index in e.Index and can veto the change by setting Cancel;
          // then no state changes and no event is raised.
          CancelEventArgs e = new CancelEventArgs();
          e.Index = value;
          OnBeforeSelectedIndexChanged(e);
          if ( e.Cancel )
          {
            return;
          }
          // The old item is deselected before the index moves, because SelectedItem reads the
          // current index.
          if (SelectedItem != null)
          {
            SelectedItem.Selected = false;
          }
          m_selectedIndex = value;
          // The parent is told after the index is updated, so it receives the new item, or null if
          // the index is out of range.
          m_Parent.SelectedLink = SelectedItem;
          if(SelectedItem != null)
          {
            SelectedItem.Selected = true;
          }
          Refresh();
          OnSelectedIndexChanged();
        }
      }
    }

    public UIPaneItem SelectedItem
    {
      get 
      {
        return (SelectedIndex < 0 || SelectedIndex >= Items.Count) ? 
          null : Items[SelectedIndex]; 
      }
      set
      {
        // The new index goes through the SelectedIndex setter, so the cancel check and events
        // apply here too.
        SelectedIndex = Items.IndexOf(value);
      }
    }


    public UIPaneItems Items
    {
			get { return m_items; }
    }

    /// <summary>
    /// Builds a fresh list on each call, in Items order.
    /// </summary>
    public List<UIPaneItem> VisibleItems
    {
      get
      {
        List<UIPaneItem> result = new List<UIPaneItem>();
        foreach (UIPaneItem item in Items)
          if (item.Visible)
            result.Add(item);
        return result;
      }
    }

    protected UIPane()
        : base()
    {
      // FOR DESIGN TIME PURPOSES ONLY
      // ONLY MS DESIGNER PASSES THE PARENT TO THE CONTROL
      // USER CODE SHOULD NOT USE THIS CONSTRUCTOR
      this.InitControl();
    }

		public UIPane(UI parent) : base()
		{
			m_Parent = parent;
      this.InitControl();
		}

    private void InitControl()
    {
      InitializeComponent();
      TabStop = false;
			m_items = new UIPaneItems();
			m_items.XPPane = this;
      // Items_ItemResize is empty, so item resize notifications do not trigger a relayout.
      m_items.ItemResize +=new EventHandler(Items_ItemResize);
      
      tooltip = new ToolTip();

      UISchema.SchemaChanged += new UISchema.SchemaChangedEventHandler(UISchema_SchemaChanged);
      // Border width and header height are taken from the schema here, which overrides the field
      // defaults.
      ApplySchema();
    }

    private void DoneControl()
    {
      if (m_brush != null)
      {
        m_brush.Dispose();
        m_brush = null;
      }
      if (m_items != null)
      {
        m_items.XPPane = null;
        m_items.ItemResize -= new EventHandler(Items_ItemResize);
        m_items = null;
      }
      UISchema.SchemaChanged -= new UISchema.SchemaChangedEventHandler(UISchema_SchemaChanged);
      BeforeSelectedIndexChanged = null;
      SelectedIndexChanged = null;
    }

    private void ApplySchema()
    {
      m_borderWidth = UISchema.Current.NavigationPaneBorderWidth;
      m_headerHeight = UISchema.Current.NavigationPaneItemHeaderHeight;  
      UpdateControl();
    }

    /// <summary>
    /// Places the visible items top to bottom, each separated by the border width. Example: Height
    /// 300, three visible items, header 20, border 5, the middle one opened. The opened item gets
    /// 300 - 2*25 - 2*5 = 240. The offsets are 5, 30 and 275, and the last header ends at 295,
    /// leaving a 5-pixel bottom border.
    /// </summary>
    private void ResizeContainer()
    {
      int offset = m_borderWidth;
      int height = 0;
      int visibleItems = GetVisibleItemsCount();
      if (visibleItems > 0)
      {
        // The child collection is rebuilt from the visible items only, in Items order, so hidden
        // items are removed from Controls. With no visible items, Controls is left as it was.
        Controls.Clear();
        List<Control> controls = new List<Control>();
        foreach (UIPaneItem item in Items)
        {
          if (item.Visible)
          {
            controls.Add(item);
            if (item.Opened)
            {
              height = this.Height - (visibleItems - 1) * (m_headerHeight + m_borderWidth) - 2 * m_borderWidth;
            }
            else
            {
              height = m_headerHeight;
            }
            item.Location = new Point(m_borderWidth, offset);
            item.Size = new Size(this.Width - 2 * m_borderWidth, height);
            // MUST be called just after setting the size!
            item.UpdateControl();
            offset += height + m_borderWidth;
          }
        }
        Controls.AddRange(controls.ToArray());
      }
      // The rectangle is set even when nothing is laid out, because CreateBrush and painting rely
      // on it.
      m_rect = new Rectangle(0, 0, Width, Height);      
    }

    /// <summary>
    /// Must run after ResizeContainer, since the brush is sized to m_rect. The old brush is
    /// disposed first, and no brush is made for an empty area.
    /// </summary>
    private void CreateBrush()
    {
      if (m_brush != null)
      {
        m_brush.Dispose();
        m_brush = null;
      }
      if (m_rect.Width > 0 && m_rect.Height > 0)
      {
        // Both gradient ends use the same colour, so the fill is solid.
        m_brush = new LinearGradientBrush(m_rect,
          UISchema.Current.BackgroundColor,
          UISchema.Current.BackgroundColor, 
          LinearGradientMode.Horizontal);
      }
    }

    private int GetVisibleItemsCount()
    {
      int result = 0;
      foreach (object item in Items)
      {
        if (((UIPaneItem)item).Visible)
        {
          result++;
        }
      }
      return result;
    }

    #region Internal methods

    /// <summary>
    /// Add, remove and clear only touch Controls and then relayout; ResizeContainer rebuilds
    /// Controls from Items anyway.
    /// </summary>
    internal void ClearItems()
    {
      Controls.Clear();
      UpdateControl();
    }

    internal void AddItem(UIPaneItem item)
    {
      Controls.Add(item);
      UpdateControl();
    }

    internal void RemoveItem(UIPaneItem item)
    {
      Controls.Remove(item);
      UpdateControl();
    }

    /// <summary>
    /// Items is null after disposal, so late calls from the schema or the items collection do
    /// nothing.
    /// </summary>
    internal void UpdateControl()
    {
      if ( m_UpdateLocker.Unlocked && Items != null )
      {
        ResizeContainer();
        CreateBrush();
        Invalidate();
      }
    }

    #endregion

    /// <summary>
    /// Layout is suspended only when the locker was unlocked before this call.
    /// </summary>
    public void BeginUpdate() 
    {
      if ( m_UpdateLocker.Unlocked )
      {
        this.SuspendLayout();
      }
      m_UpdateLocker.Lock();
    }

    /// <summary>
    /// Layout is resumed and the pane relaid out only when Unlock leaves the locker unlocked.
    /// </summary>
    public void EndUpdate() 
    {
      m_UpdateLocker.Unlock();
      if ( m_UpdateLocker.Unlocked )
      {
        this.ResumeLayout(true);
        UpdateControl();
      }
    }

    public void SetTooltip(string text)
    {
      tooltip.SetToolTip(this, text);
    }

    public void DelTooltip()
    {
      tooltip.RemoveAll();
    }

    /// <summary>
    /// Steps over all items, hidden or not, and wraps from the last to the first. With nothing
    /// selected, IndexOf gives -1, so item 0 is chosen.
    /// </summary>
    public void SelectNextItem()
    {
      int itemsCount = Items.Count;
      if (itemsCount > 0)
      {
        int index = Items.IndexOf(SelectedItem);
        if (index < itemsCount - 1)
        {
          index++;
        }
        else
        {
          index = 0;
        }
        SelectedItem = Items[index];
      }
    }

    // Select the next visible item after selected
    public void SelectNextVisibleItem()
    {
      if (Items.Count > 0)
      {
        // Get index of current selected item
        int index     = Items.IndexOf( SelectedItem );
        // Result index may be -1
        int resIndex  = -1;

        // The first visible item is kept as the wrap-around fallback; the first visible item after
        // the selected one replaces it. Example: three visible items with index 2 selected: no i
        // is greater than 2, so resIndex stays 0 and selection wraps to the first.
        for (int i = 0; i < Items.Count; i++)
        {
          // If we did not find any good item yet
          if (resIndex == -1)
          {
            // If current item is the good one
            if (Items[i].Visible)
              // Save its index
              resIndex  = i;
          }
          // If we already found the good one
          else if (i > index)
            // If this item is visible
            if (Items[i].Visible)
            {
              // Save its index 
              resIndex  = i;
              break;
            }
        }

        // If we found the good one
        if (resIndex >= 0)
          // Select it
          SelectedItem = Items[resIndex]; 
      }
    }

    // Select the previous visible item before selected
    public void SelectPrevVisibleItem()
    {
      if (Items.Count > 0)
      {
        // Get index of current selected item
        int index = Items.IndexOf(SelectedItem);
        // Result index may be -1
        int resIndex = -1;

        // The mirror of SelectNextVisibleItem: the last visible item is the fallback, replaced by
        // the nearest visible item before the selected one.
        for (int i = Items.Count - 1; i >= 0; i--)
        {
          // If we did not find any good item yet
          if (resIndex == -1)
          {
            // If current item is the good one
            if (Items[i].Visible)
              // Save its index
              resIndex = i;
          }
          // If we already found the good one
          else if (i < index)
          // If this item is visible
          if (Items[i].Visible)
          {
            // Save its index 
            resIndex = i;
            break;
          }
        }

        // If we found the good one
        if (resIndex >= 0)
          // Select it
          SelectedItem = Items[resIndex];
      }
    }

    /// <summary>
    /// Wraps from the first item, or from no selection, to the last item.
    /// </summary>
    public void SelectPrevItem()
    {
      int itemsCount = Items.Count;
      if (itemsCount > 0)
      {
        int index = Items.IndexOf(SelectedItem);
        if (index > 0)
        {
          index--;
        }
        else
        {
          index = itemsCount - 1;
        }
        SelectedItem = Items[index];
      }
    }

    protected virtual void OnBeforeSelectedIndexChanged(CancelEventArgs args)
    {
      if (BeforeSelectedIndexChanged != null)
      {
        BeforeSelectedIndexChanged(this, args);
      }
    }

    protected virtual void OnSelectedIndexChanged()
    {
      if (SelectedIndexChanged != null)
      {
        this.SelectedIndexChanged(this, EventArgs.Empty);
      }
    }

    #region Event handling section

    /// <summary>
    /// The flag is set for every command key routed through this pane, not only the two handled
    /// here.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      isKeySender = true;
      switch (keyData)
      {
        // To Next
        case Keys.LButton | Keys.Back | Keys.Control:
          // LButton|Back has the value of Tab (1|8=9), so this case is Ctrl+Tab and the next one
          // is Ctrl+Shift+Tab; returning true consumes the key.
          SelectNextVisibleItem();
          return true;
        // To Prev
        case Keys.LButton | Keys.Back | Keys.Shift| Keys.Control:
          SelectPrevVisibleItem();
          return true;

      }
      return base.ProcessCmdKey (ref msg, keyData);
    }

    protected override void OnResize(EventArgs e)
    {
      base.OnResize (e);
      UpdateControl ();
    }

    protected override void OnPaintBackground(PaintEventArgs pevent)
    {
      // The locker check means no custom background is painted while an update batch is open.
      if (m_rect.Width > 0 && m_rect.Height > 0 && m_UpdateLocker.Unlocked)
      {
        pevent.Graphics.FillRectangle(m_brush, m_rect);
      }
      else
      {
        base.OnPaintBackground(pevent);
      }
      
    }

    /// <summary>
    /// DoneControl runs only on explicit disposal; it releases the brush and the static schema
    /// subscription, and clears both selection events.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        DoneControl();
      }
      base.Dispose(disposing);
    }

    #endregion

    #region Global event handlers

    void UISchema_SchemaChanged()
    {
      ApplySchema();
    }
    #endregion

    #region Event handlers

    void Items_ItemResize(object sender, EventArgs e)
    {
    }

    private void InitializeComponent()
    {
      this.Name = "UIPane";
    }
    #endregion

    /// <summary>
    /// Nested event data: Index carries the proposed selection and Cancel lets a handler reject it.
    /// </summary>
    public class CancelEventArgs : EventArgs 
    {
      public CancelEventArgs()
      {
      }
      public bool Cancel;
      public int Index = -1;
    }

    public delegate void CancelEventHandler(object sender, CancelEventArgs args);
  }
}
