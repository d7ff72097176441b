/*
 * Builds a WinForms user control that lays out a navigation pane, a vertical splitter and a data
 * pane inside the content panel of a tool strip container, with a menu strip at the top and a
 * status strip at the bottom. ReCalculateControl computes the layout from the navigation width
 * percentage and a fixed border, and it runs again on load, on content panel resize, on splitter
 * drags and on schema changes. Button and item selection is passed on to the navigation pane, and
 * Ctrl and Ctrl+Alt digit shortcuts map onto those selections. BeginUpdate and EndUpdate nest
 * through a lock counter, so layout and pane updates stay suspended until the outermost EndUpdate.
 * Disposal tears down the child controls and unsubscribes from the static schema event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using IxtaVik;

namespace PelriDor {
  /// <summary>
  /// Hosts the three panes and also acts as the root ISpeedLink, whose links are the navigation bar
  /// buttons.
  /// </summary>
  [TzCustomConfigClass()]
  public class UI : UserControl, ISpeedLink {
    private System.ComponentModel.Container   components = null;

    protected System.Windows.Forms.ToolStripContainer toolStripContainer;
    protected TzStatusStrip                           statusStrip;
    protected TzMenuStrip                             menuStrip;
    protected UINavigationPane                        m_NavigationPane = null;
    protected UIPaneData                              m_DataPane = null;
    protected UISplitter                              m_SplitterVer = null;

    /// <summary>
    /// Counts nested BeginUpdate calls; AllowUpdate reports whether it is currently unlocked.
    /// </summary>
    protected TzEventLocker                           m_UpdateLocker = new TzEventLocker(true);
    /// <summary>
    /// While this lock is held, ReCalculateControl returns without touching any bounds. It is held
    /// during a BeginUpdate batch, and it stays held after DoneControl, when the panes are null.
    /// </summary>
    protected TzEventLocker                           m_ResizeLocker = new TzEventLocker(true);
    protected bool                                    isDisposed = false;
    protected float                                   m_NavWidth = 20.0f;       // Navigation pane in percent of content width
    protected float                                   m_DataHeight = 50.0f;     // Data pane in percent of content height
    /// <summary>
    /// Pixel margin kept between the content panel edges and the panes, applied on both sides of
    /// each axis.
    /// </summary>
    protected int                                     m_border = 3;
    /// <summary>
    /// Pixel width of the vertical splitter, which is also subtracted from the data pane width.
    /// </summary>
    protected int                                     m_SplitterThickness = 3;
    protected Enum                                    actionEnum = null;
    /// <summary>
    /// Current link; changing it through SelectedLink passes it on to the data pane.
    /// </summary>
    protected ISpeedLink                              selectedLink = null;

    //****************************************************************************
    // Class
    #region Class properties
    public System.Windows.Forms.ToolStripContainer ToolStripContainer {
      get { return toolStripContainer; }
    }

    public TzMenuStrip MenuStrip {
      get { return menuStrip;       }
    }

    public TzStatusStrip StatusStrip {
      get { return statusStrip; }
    }

    public UINavigationPane NavigationPane {
      get { return m_NavigationPane; }
    }

    public string NavigationCaption {
      get { return m_NavigationPane.Caption; }
      // Assignments are ignored while the navigation pane is null, for example after DoneControl
      // has run.
      set {
        if(m_NavigationPane != null) {
          m_NavigationPane.Caption = value;
        }
      }
    }

    public int NavigationCaptionID {
      get { return m_NavigationPane.CaptionID; }
      set {
        if(m_NavigationPane != null) {
          m_NavigationPane.CaptionID = value;
        }
      }
    }

    public int DataCaptionID {
      get { return m_DataPane.CaptionID; }
      set { m_DataPane.CaptionID = value; }
    }

    public string DataCaption {
      get { return m_DataPane.Caption; }
      set { m_DataPane.Caption = value; }
    }

    public UIPaneData DataPane {
      get { return m_DataPane; }
    }

    public Size DataPaneSize {
      get { return m_DataPane.Panel1Size; }
    }

    public SplitContainer DataSplitContainer {
      get { return m_DataPane.SplitContainer; }
    }

    public float NavigationPaneWidthPercent {
      get { return m_NavWidth; }
      set {
        if(m_NavWidth < 0.0f || m_NavWidth > 100.0f) {
          throw new System.Exception("Navigation Pane Width [0%..100%]");
        }
        m_NavWidth = value;
        // Every assignment runs the layout again so the new percentage takes effect at once;
        // during a BeginUpdate batch the resize lock holds that layout pass back until EndUpdate.
        ReCalculateControl();
      }
    }

    public float DataPaneHeightPercent {
      get { return m_DataHeight; }
      set {
        if(m_DataHeight < 0.0f || m_DataHeight > 100.0f) {
          throw new System.Exception("Data Pane Height [0%..100%]");
        }
        m_DataHeight = value;
        ReCalculateControl();
      }
    }
    #endregion

    //****************************************************************************
    // Buttons
    #region Buttons
    public int CountButtons {
      get { return Buttons.Count; }
    }

    [TzConfigItemAttribute()]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [TypeConverter(typeof(UINavigationBarButtonConverter))]
    public UINavigationBarButtonCollection Buttons {
      get { return m_NavigationPane.Buttons; }
    }
    #endregion

    #region Items
    public UIPaneItems Items {
      get { return m_NavigationPane.Items; }
    }
    #endregion

    #region Selections
    /// <summary>
    /// Each selection setter below passes the value on only when it differs, so assigning the
    /// current selection again causes no work in the navigation pane.
    /// </summary>
    public int SelectedIndex {
      get { return m_NavigationPane.SelectedIndex; }
      set {
        if(m_NavigationPane.SelectedIndex != value) {
          m_NavigationPane.SelectedIndex = value;
        }
      }
    }

    public UINavigationBarButton SelectedButton {
      get { return m_NavigationPane.SelectedButton; }
      set {
        if(m_NavigationPane.SelectedButton != value) {
          m_NavigationPane.SelectedButton = value;
        }
      }
    }

    public UIPaneItem SelectedItem {
      get { return m_NavigationPane.SelectedItem; }
      set {
        if(m_NavigationPane.SelectedItem != value) {
          m_NavigationPane.SelectedItem = value;
        }
      }
    }
    #endregion

    //****************************************************************************
    // Locker
    #region Locker
    [Browsable(false)]
    public bool AllowUpdate {
      get { return m_UpdateLocker.Unlocked; }
    }
    #endregion

    //****************************************************************************
    // ISpeedLink
    #region ISpeedLink
    public ISpeedLink SelectedLink {
      get { return selectedLink; }
      // Only a different link is passed on. The data pane receives it first and the virtual
      // OnSelectedLinkChanged hook runs after, so overrides see the pane already updated.
      set {
        if(selectedLink != value) {
          selectedLink = value;
          m_DataPane.SetLink(value);
          OnSelectedLinkChanged();
        }
      }
    }

    public List<ISpeedLink> Links {
      get {
        // Builds a fresh list on each read, one entry per navigation bar button in collection
        // order; changing the returned list does not change the buttons.
        List<ISpeedLink> list = new List<ISpeedLink>();
        foreach(UINavigationBarButton button in Buttons) {
          list.Add(button);
        }
        return list;
      }
    }

    /// <summary>
    /// As a link, the control reports fixed text, an ID of -1, and no image or parent link.
    /// </summary>
    string ISpeedLink.Text {
      get { return "UI"; }
    }

    int ISpeedLink.TextID {
      get { return -1; }
    }

    public Enum ActionEnum {
      get { return actionEnum; }
    }

    public Image Image {
      get { return null; }
    }

    public ISpeedLink ParentLink {
      get { return null; }
    }

    /// <summary>
    /// Activating the root link clears the selected button and always reports success.
    /// </summary>
    public bool Go() {
      SelectedButton = null;
      return true;
    }
    #endregion

    //****************************************************************************
    // Init & Done
    #region Init & Done

    public UI()
      : base() {
      InitControl();
    }

    /// <summary>
    /// Order matters here. InitializeComponent must create the tool strip container first, because
    /// the panes go into its content panel and ReCalculateControl reads that panel's size.
    /// </summary>
    protected virtual void InitControl() {
      InitializeComponent();

      this.Name = "UI";
      // Resizing does not force a full repaint; painting is double-buffered and done entirely in
      // WM_PAINT.
      this.SetStyle(ControlStyles.ResizeRedraw, false);
      this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
      this.BackColor = UISchema.Current.BackgroundColor;
      this.Dock = DockStyle.Fill;

      m_NavigationPane = new UINavigationPane(this);
      m_NavigationPane.Name = "NavigationPane";
      m_NavigationPane.TabIndex = 0;

      m_DataPane = new UIPaneData(this);
      m_DataPane.Name = "DataPane";
      m_DataPane.TabIndex = 1;

      m_SplitterVer = new UISplitter(this);
      m_SplitterVer.Name = "SplitterVer";
      m_SplitterVer.SplitterType = UISplitterType.Vertical;
      m_SplitterVer.TabStop = false;

      // Bounds are computed before the panes join the content panel.
      ReCalculateControl();

      toolStripContainer.ContentPanel.Controls.Add(m_NavigationPane);
      toolStripContainer.ContentPanel.Controls.Add(m_SplitterVer);
      toolStripContainer.ContentPanel.Controls.Add(m_DataPane);
      
      // Sets the application-wide ToolStripManager renderer. Strips in ManagerRenderMode, such as
      // the status strip and bars added through AddBar, draw with it.
      ToolStripManager.Renderer = new TzToolStripRenderer();

      m_SplitterVer.OnSplit += new UISplitterEventHandler(m_SplitterVer_OnSplit);
      // SchemaChanged is a static event, so this subscription keeps the control reachable until
      // DoneControl removes it.
      UISchema.SchemaChanged += new UISchema.SchemaChangedEventHandler(UISchema_SchemaChanged);

      m_NavigationPane.Focus();
    }

    protected virtual void DoneControl() {
      // isDisposed is set first so BeginUpdate and EndUpdate become no-ops. The resize lock is
      // then taken so that no later layout pass touches the panes that are set to null below.
      isDisposed = true;
      m_ResizeLocker.Lock();
      this.Controls.Clear();
      // Each child is disposed and its field set to null, so these checks skip parts that were
      // already released.
      if(m_NavigationPane != null) {
        m_NavigationPane.Dispose();
        m_NavigationPane = null;
      }
      if(m_DataPane != null) {
        m_DataPane.Dispose();
        m_DataPane = null;
      }
      if(m_SplitterVer != null) {
        // A newly created delegate removes the earlier subscription, because delegates compare by
        // target and method.
        m_SplitterVer.OnSplit -= new UISplitterEventHandler(m_SplitterVer_OnSplit);
        m_SplitterVer.Dispose();
        m_SplitterVer = null;
      }
      if(menuStrip != null) {
        menuStrip.Dispose();
        menuStrip = null;
      }
      if(statusStrip != null) {
        statusStrip.Dispose();
        statusStrip = null;
      }
      if(toolStripContainer != null) {
        toolStripContainer.Dispose();
        toolStripContainer = null;
      }
      if(components != null) {
        components.Dispose();
      }
      UISchema.SchemaChanged -= new UISchema.SchemaChangedEventHandler(UISchema_SchemaChanged);
    }

    protected virtual void OnSelectedLinkChanged() {
    }

    protected override void OnLoad(EventArgs e) {
      // Runs the layout again at load, when the content panel has its docked size rather than the
      // designer size.
      ReCalculateControl();
      base.OnLoad(e);
    }

    protected override void OnParentChanged(EventArgs e) {
      base.OnParentChanged(e);
      // Each time the control is placed inside a form, that form's minimum size is set to 640x480.
      if(ParentForm != null) {
        ParentForm.MinimumSize = new Size(640, 480);
      }
    }

    protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
      // Ctrl plus a digit selects the active navigation button at index digit minus one, with 0
      // standing for index 9. Ctrl+Alt plus a digit selects the visible item at that index.
      // Top-row and numpad digits both work. A true return consumes the key, and false leaves it
      // unhandled.
      switch(keyData) {
        // Select main button
        case Keys.Control | Keys.D1:
        case Keys.Control | Keys.NumPad1:       return SelectButton(0);
        case Keys.Control | Keys.Alt | Keys.D1:
        // Ctrl+Alt shortcuts are skipped while a text box has focus, and the same check is
        // repeated for each digit below.
        case Keys.Control | Keys.Alt | Keys.NumPad1:    if(TzTypesSettings.isTextBoxFocused) return false;
                                                if(SelectItem(0)) return true;
                                                return false;
        // Select main button
        case Keys.Control | Keys.D2:
        case Keys.Control | Keys.NumPad2:       return SelectButton(1);
        case Keys.Control | Keys.Alt | Keys.D2:
        case Keys.Control | Keys.Alt |Keys.NumPad2:     if(TzTypesSettings.isTextBoxFocused) return false;
                                                if(SelectItem(1)) return true;
                                                return false;
        // Select main button
        case Keys.Control | Keys.D3:
        case Keys.Control | Keys.NumPad3:       return SelectButton(2);
        case Keys.Control | Keys.Alt | Keys.D3:
        case Keys.Control | Keys.Alt | Keys.NumPad3:    if(TzTypesSettings.isTextBoxFocused) return false;
                                                if(SelectItem(2)) return true;
                                                return false;
        // Select main button
        case Keys.Control | Keys.D4:
        case Keys.Control | Keys.NumPad4:       return SelectButton(3);
        case Keys.Control | Keys.Alt | Keys.D4:
        case Keys.Control | Keys.Alt | Keys.NumPad4:    if(TzTypesSettings.isTextBoxFocused) return false;
                                                if(SelectItem(3)) return true;
                                                return false;
        // Select main button
        case Keys.Control | Keys.D5:
        case Keys.Control | Keys.NumPad5:       return SelectButton(4);
        case Keys.Control | Keys.Alt | Keys.D5:
        case Keys.Control | Keys.Alt | Keys.NumPad5:    if(TzTypesSettings.isTextBoxFocused) return false;
                                                if(SelectItem(4)) return true;
                                                return false;
        // Select main button
        case Keys.Control | Keys.D6:
        case Keys.Control | Keys.NumPad6:       return SelectButton(5);
        case Keys.Control | Keys.Alt | Keys.D6:
        case Keys.Control | Keys.Alt | Keys.NumPad6:    if(TzTypesSettings.isTextBoxFocused) return false;
                                                if(SelectItem(5)) return true;
                                                return false;
        // Select main button
        case Keys.Control | Keys.D7:
        case Keys.Control | Keys.NumPad7:       return SelectButton(6);
        case Keys.Control | Keys.Alt | Keys.D7:
        case Keys.Control | Keys.Alt | Keys.NumPad7:    if(TzTypesSettings.isTextBoxFocused) return false;
                                                if(SelectItem(6)) return true;
                                                return false;
        // Select main button
        case Keys.Control | Keys.D8:
        case Keys.Control | Keys.NumPad8:       return SelectButton(7);
        case Keys.Control | Keys.Alt | Keys.D8:
        case Keys.Control | Keys.Alt | Keys.NumPad8:    if(TzTypesSettings.isTextBoxFocused) return false;
                                                if(SelectItem(7)) return true;
                                                return false;
        // Select main button
        case Keys.Control | Keys.D9:
        case Keys.Control | Keys.NumPad9:       return SelectButton(8);
        case Keys.Control | Keys.Alt | Keys.D9:
        case Keys.Control | Keys.Alt | Keys.NumPad9:    if(TzTypesSettings.isTextBoxFocused) return false;
                                                if(SelectItem(8)) return true;
                                                return false;
        // Select main button
        case Keys.Control | Keys.D0:
        case Keys.Control | Keys.NumPad0:       return SelectButton(9);
        case Keys.Control | Keys.Alt | Keys.D0:
        case Keys.Control | Keys.Alt | Keys.NumPad0:    if(TzTypesSettings.isTextBoxFocused) return false;
                                                if(SelectItem(9)) return true;
                                                return false;

        default:                                return base.ProcessCmdKey(ref msg, keyData);
      }
    }

    protected override void Dispose(bool disposing) {
      // DoneControl runs only on explicit disposal and not from a finalizer, since it touches
      // other managed controls.
      if(disposing) {
        DoneControl();
      }
      base.Dispose(disposing);
    }
    #endregion

    //****************************************************************************
    // Controls & Events
    #region Controls & Events

    private void ReCalculateControl() {
      // Places the navigation pane at the border inset with m_NavWidth percent of the content
      // width, puts the splitter directly to its right, and lets the data pane fill the rest minus
      // the border. Example with a 640x434 panel, 20% and border 3: the navigation pane is at
      // (3,3) and 128x428, the splitter is at x 131 and 3 wide, and the data pane is at x 134 and
      // 503 wide. It ends at 637, so the right border stays 3.
      if(m_ResizeLocker.Locked) {
        return;
      }
      ToolStripContentPanel panel = toolStripContainer.ContentPanel;
      // The content origin is always 0,0 here, so the content width and height equal the panel
      // size.
      int panelX = 0;
      int panelY = 0;
      int panelWidth = panel.Width;
      int panelHeight = panel.Height;

      int contentX = panelX;
      int contentY = panelY;
      int contentWidth = panelWidth - contentX;
      int contentHeight = panelHeight - contentY;

      m_NavigationPane.Bounds = new Rectangle(contentX + m_border, contentY + m_border, (int)((float)m_NavWidth * (float)contentWidth / 100.0f), contentHeight - (2 * m_border));
      m_SplitterVer.Bounds = new Rectangle(
        m_NavigationPane.Right,
        m_NavigationPane.Top,
        m_SplitterThickness,
        contentHeight - (m_border * 2));
      // Both splitter limits come from the content width; for a 640 px panel MinSize is 540.
      m_SplitterVer.MinExtra = 100;
      m_SplitterVer.MinSize = contentWidth - 100;

      m_DataPane.Bounds = new Rectangle(
        m_NavigationPane.Right + m_SplitterThickness,
        m_NavigationPane.Top,
        contentWidth - m_NavigationPane.Width - m_SplitterThickness - (2 * m_border),
        contentHeight - (m_border * 2));
    }

    public virtual void InitMode() {
    }

    public virtual void DoneMode() {
    }

    public void BeginUpdate() {
      // Calls nest. Only the call that raises the lock level to 1 freezes the layout and both
      // panes, while inner calls only count. Each call must be matched by EndUpdate.
      if(isDisposed) {
        return;
      }
      m_UpdateLocker.Lock();
      if(m_UpdateLocker.Level == 1) {
        m_ResizeLocker.Lock();
        m_NavigationPane.BeginUpdate();
        m_DataPane.BeginUpdate();
      }
    }

    public void EndUpdate() {
      if(isDisposed) {
        return;
      }
      // The call that brings the level back to 0 releases the resize lock first so that the single
      // held-back ReCalculateControl can run. It then resumes both panes and repaints.
      m_UpdateLocker.Unlock();
      if(m_UpdateLocker.Level == 0) {
        m_ResizeLocker.Unlock();
        ReCalculateControl();
        m_NavigationPane.EndUpdate();
        m_DataPane.EndUpdate();
        Invalidate();
      }
    }

    public void AddButton(UINavigationBarButton button) {
      m_NavigationPane.AddButton(button);
    }

    public virtual void AddBar(TzToolStrip bar) {
      // Forces ManagerRenderMode so the bar uses the renderer installed in InitControl, then docks
      // the bar in the top panel beside the menu strip.
      bar.RenderMode = ToolStripRenderMode.ManagerRenderMode;
      toolStripContainer.TopToolStripPanel.Controls.Add(bar);
    }

    public virtual void RemoveBar(TzToolStrip bar) {
      toolStripContainer.TopToolStripPanel.Controls.Remove(bar);
    }

    public void DataControlAdd(Control control) {
      m_DataPane.ControlAdd(control);
    }

    public void DataControlRemove(Control control) {
      m_DataPane.ControlRemove(control);
    }

    public void DataControlRemove(Control control, bool disposing) {
      m_DataPane.ControlRemove(control, disposing);
    }

    public void DataControlsShow() {
      m_DataPane.DataControlsShow();
    }

    public void DataControlsHide() {
      m_DataPane.DataControlsHide();
    }

    public bool SelectButton(int index) {
      // The index counts only active buttons, and an index past the end returns false with no
      // change. On success, the first visible item of the newly selected button is also selected
      // when it has one.
      if(index < m_NavigationPane.ActiveButtons.Count) {
        SelectedButton = m_NavigationPane.ActiveButtons[index];
        this.SelectItem(0);
        return true;
      }
      return false;
    }

    public bool SelectItem(int index) {
      // Picks from the visible items of the navigation pane's current pane, and returns false when
      // the index is past the end.
      if(index < m_NavigationPane.Pane.VisibleItems.Count) {
        SelectedItem = m_NavigationPane.Pane.VisibleItems[index];
        return true;
      }
      return false;
    }

    private void UISchema_SchemaChanged() {
      // Applies the new schema background color to the content panel and all four tool strip
      // panels, then runs the layout again.
      toolStripContainer.ContentPanel.BackColor = UISchema.Current.BackgroundColor;
      toolStripContainer.TopToolStripPanel.BackColor = UISchema.Current.BackgroundColor;
      toolStripContainer.LeftToolStripPanel.BackColor = UISchema.Current.BackgroundColor;
      toolStripContainer.RightToolStripPanel.BackColor = UISchema.Current.BackgroundColor;
      toolStripContainer.BottomToolStripPanel.BackColor = UISchema.Current.BackgroundColor;
      ReCalculateControl();
    }

    private void m_SplitterVer_OnSplit(object sender, UISplitterEventArgs args) {
      ToolStripContentPanel panel = toolStripContainer.ContentPanel;
      int panelX = 0;
      int panelY = 0;
      int panelWidth = panel.Width;
      int panelHeight = panel.Height;

      int contentX = panelX;
      int contentY = panelY;
      int contentWidth = panelWidth - contentX;

      // Turns the drag offset into a new percentage of the content width, then runs the layout
      // again. Example: a 128 px pane dragged 32 px to the right in a 640 px panel gives
      // (128+32)*100/640 = 25%.
      m_NavWidth = (float)(m_NavigationPane.Width + args.dx) * 100.0f / (float)contentWidth;
      ReCalculateControl();
    }

    private void m_SplitterHor_OnSplit(object sender, UISplitterEventArgs args) {
      ToolStripContentPanel panel = toolStripContainer.ContentPanel;
      int panelX = 0;
      int panelY = 0;
      int panelWidth = panel.Width;
      int panelHeight = panel.Height; ;

      int contentX = panelX;
      int contentY = panelY;
      int contentWidth = panelWidth - contentX;
      int contentHeight = panelHeight - contentY;

      m_DataHeight = (float)(m_DataPane.Height + args.dy) * 100.0f / (float)contentHeight;
      ReCalculateControl();
    }

    private void toolStripContainer_ContentPanel_SizeChanged(object sender, EventArgs e) {
      // Layout is skipped when there is no parent form or the form is minimized, so the panes keep
      // their last bounds instead of being fitted to the shrunken panel.
      if(ParentForm != null && ParentForm.WindowState != FormWindowState.Minimized) {
        ReCalculateControl();
      }
    }
    #endregion

    #region Designer section
    /// <summary>
    /// Creates the container with the menu strip in its top panel and the status strip in its
    /// bottom panel, and hooks the content panel's SizeChanged event so resizing triggers a new
    /// layout pass.
    /// </summary>
    private void InitializeComponent() {
      this.toolStripContainer = new System.Windows.Forms.ToolStripContainer();
      this.statusStrip = new TzStatusStrip();
      this.menuStrip = new TzMenuStrip();
      this.toolStripContainer.BottomToolStripPanel.SuspendLayout();
      this.toolStripContainer.TopToolStripPanel.SuspendLayout();
      this.toolStripContainer.SuspendLayout();
      this.SuspendLayout();
      // 
      // toolStripContainer
      // 
      this.toolStripContainer.BottomToolStripPanel.Controls.Add(this.statusStrip);
      // 
      // toolStripContainer.ContentPanel
      // 
      this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(640, 434);
      this.toolStripContainer.ContentPanel.SizeChanged += new System.EventHandler(this.toolStripContainer_ContentPanel_SizeChanged);
      this.toolStripContainer.Dock = System.Windows.Forms.DockStyle.Fill;
      this.toolStripContainer.Location = new System.Drawing.Point(0, 0);
      this.toolStripContainer.Name = "toolStripContainer";
      this.toolStripContainer.Size = new System.Drawing.Size(640, 480);
      this.toolStripContainer.TabIndex = 0;
      this.toolStripContainer.Text = "toolStripContainer";
      // 
      // toolStripContainer.TopToolStripPanel
      // 
      this.toolStripContainer.TopToolStripPanel.Controls.Add(this.menuStrip);
      // 
      // statusStrip
      // 
      this.statusStrip.Location = new System.Drawing.Point(0, 0);
      this.statusStrip.Name = "statusStrip";
      this.statusStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
      this.statusStrip.Size = new System.Drawing.Size(640, 22);
      this.statusStrip.TabIndex = 0;
      // 
      // menuStrip
      // 
      this.menuStrip.Dock = System.Windows.Forms.DockStyle.None;
      this.menuStrip.Location = new System.Drawing.Point(0, 0);
      this.menuStrip.Name = "menuStrip";
      this.menuStrip.Size = new System.Drawing.Size(640, 24);
      this.menuStrip.TabIndex = 0;
      this.menuStrip.Text = "menuStrip";
      // 
      // UI
      // 
      this.Controls.Add(this.toolStripContainer);
      this.Name = "UI";
      this.Size = new System.Drawing.Size(640, 480);
      this.toolStripContainer.BottomToolStripPanel.ResumeLayout(false);
      this.toolStripContainer.BottomToolStripPanel.PerformLayout();
      this.toolStripContainer.TopToolStripPanel.ResumeLayout(false);
      this.toolStripContainer.TopToolStripPanel.PerformLayout();
      this.toolStripContainer.ResumeLayout(false);
      this.toolStripContainer.PerformLayout();
      this.ResumeLayout(false);

    }
    #endregion
  }
}
