/*
 * Draws one collapsible entry of a navigation pane: a gradient header in normal, hover or selected
 * colours with a caption, above a scrolling panel that is shown only while the item is open.
 * Header clicks, and clicks on directly added child controls, route selection through the owning
 * pane's SelectedItem. Changing Selected fires the before and after events and calls the
 * BeforeInitMode/InitMode or BeforeDoneMode/DoneMode hooks. Geometry and brushes are rebuilt
 * together by UpdateControl on resize and on schema change, and painting depends on both.
 * Visibility is recomputed from access rights whenever the access manager reports an update, and
 * the speed-link members let a quick link jump here through the parent navigation button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using IxtaVik;
using System.Collections.Generic;

namespace PelriDor
{
    //------------------------------------------------------------------------
    /// <summary>
    /// Represents a single item in the XPPane control.
    /// </summary>
    public class UIPaneItem : UserControl, ITzAccessItem, ITzLicenseItem, ISpeedLink
    {
        #region Fields

        /// <summary>
        /// Created in InitializeComponent at the end of InitControl, and disposed in Dispose after
        /// DoneControl.
        /// </summary>
        private System.ComponentModel.Container components;

        /// <summary>
        /// When true and the application is not in debug mode, AccessUpdated hides the item
        /// whatever its access rights are.
        /// </summary>
        public bool debugOnly;
        /// <summary>
        /// When false, Opened can be set to true but not back to false. Selected writes m_opened
        /// directly and so can still close the item.
        /// </summary>
        public bool allowOpenClose;

        /// <summary>
        /// Content area below the header. It is visible only while the item is open, and
        /// ResizeControl sets its bounds inside the border.
        /// </summary>
        protected Panel m_Panel;
        protected ToolTip tooltip;
        /// <summary>
        /// Stays null when the item is built without a UI, so members that may run in that state
        /// check it first.
        /// </summary>
        protected UIPane m_XPPane;

        /// <summary>
        /// All three header gradients span m_rectHeader, so CreateBrush must rebuild them after
        /// every header resize.
        /// </summary>
        protected System.Drawing.Drawing2D.LinearGradientBrush m_brushHeader;
        protected System.Drawing.Drawing2D.LinearGradientBrush m_brushSelectedHeader;
        protected System.Drawing.Drawing2D.LinearGradientBrush m_brushCapturedHeader;
        protected System.Drawing.SolidBrush m_brushPane;

        /// <summary>
        /// Header strip used for mouse hit-testing, for header-only invalidation and as the
        /// gradient area.
        /// </summary>
        protected Rectangle m_rectHeader;
        protected Rectangle m_rectCaption;
        protected System.Drawing.StringFormat m_formatCaption;

        /// <summary>
        /// Opened can change alone through the header toggle. Selected forces m_opened to the same
        /// value.
        /// </summary>
        protected bool m_opened;
        protected bool m_selected;
        protected bool m_captured;
        /// <summary>
        /// Set by the first DoneControl call so that later calls return at once.
        /// </summary>
        protected bool disposed;

        /// <summary>
        /// Holds the license group and the access area in that order. ItemEnums hands this array to
        /// the access manager.
        /// </summary>
        protected Enum[] m_enums;
        protected Enum m_licenseType;

        protected UI ui;
        protected UINavigationBarButton parentButton;

        /// <summary>
        /// Starting value only. ApplySchema replaces it with the current schema's
        /// NavigationPaneItemBorderWidth.
        /// </summary>
        protected int m_borderWidth = 5;

        #endregion
        #region Events

        public event EventHandler BeforeSelectedChanged;
        public event EventHandler SelectedChanged;

        #endregion
        #region Properties

        // Get parent component
        public UI Parent { get { return ui; } }
        #endregion

        #region Navigation Button Property

        // ParentButton is navigation button where we should put our item
        public UINavigationBarButton ParentButton
        {
            get { return parentButton; }
            set { parentButton = value; }
        }

        #endregion
        #region Description Property

        // Get parent XPPane object
        public UIPane XPPane { get { return m_XPPane; } }
        #endregion
        #region Text Property

        /// <summary>
        /// Set to null in DoneControl, so Text and TextID must not rely on it after disposal.
        /// </summary>
        protected TzLocalizationString m_Text = new TzLocalizationString("");

        public int TextID { get { return m_Text.LocalizationID; } set { m_Text.LocalizationID = value; } }
        /// <summary>
        /// Invalidates the whole control rather than just the header, because the caption is drawn
        /// during background painting. After disposal the getter returns an empty string and writes
        /// are ignored.
        /// </summary>
        public override string Text { get { if (m_Text == null) { return string.Empty; } return m_Text.Text; } set { if (m_Text == null) { return; } m_Text.Text = value; Invalidate(); } }
        #endregion
        #region Index Property

        protected int m_index = -1;

        // Get or set the index of the item in item collection
        public int Index { get { return m_index; } set { m_index = value; } }
        #endregion
        #region Opened Property
        public bool Opened
        {
            get
            {
                return m_opened;
            }
            set
            {
                // Closing is refused when allowOpenClose is false, and opening is always allowed.
                if (!allowOpenClose && !value)
                {
                    return;
                }
                // If value of opened property has been changed
                if (m_opened != value)
                {
                    // Set new value of the selected property
                    m_opened = value;

                    // Invalidate header rectangle area
                    Invalidate(m_rectHeader);
                    // Show or hide pane panel
                    if (!DesignMode)
                    {
                        // In design mode the panel keeps its visibility so that it stays editable
                        // in the designer.
                        m_Panel.Visible = value;
                    }
                    // Asks the owning pane to update after the open state changed, since the panel
                    // was shown or hidden.
                    if (XPPane != null)
                        XPPane.UpdateControl();
                }
            }
        }
        #endregion
        #region ControlWidth Property
        public int ControlWidth
        {
            get
            {
                // Width minus a border on each side; for example, Width 200 with border 5 gives
                // 190.
                return (Width - (m_borderWidth * 2));
            }
        }
        #endregion
        #region Selected Property

        public bool Selected
        {
            get
            {
                return m_selected;
            }
            set
            {
                // If value of selected property has been changed
                if (m_selected != value)
                {
                    // Raised while m_selected still holds the old value, so deselecting runs
                    // BeforeDoneMode and selecting runs BeforeInitMode.
                    OnBeforeSelectedItemChanged(this, new EventArgs());

                    // Set new value of the selected property
                    m_selected = value;
                    // Selecting always opens the item and deselecting always closes it, without
                    // the allowOpenClose check.
                    m_opened = value;

                    // Invalidate header rectangle area
                    Invalidate(m_rectHeader);
                    // Show or hide pane panel
                    if (!DesignMode)
                    {
                        m_Panel.Visible = value;
                    }
                    if (XPPane != null)
                        XPPane.UpdateControl();

                    // Raised after the new value is stored, so InitMode runs on select and
                    // DoneMode runs on deselect.
                    OnSelectedItemChanged(this, new EventArgs());
                }
            }
        }
        #endregion
        #region Captured Property

        public bool Captured
        {
            get
            {
                return m_captured;
            }
            set
            {
                // If value of captured property has been changed
                if (m_captured != value)
                {
                    // Set new value of the captured property
                    m_captured = value;

                    // Invalidate header rectangle area
                    Invalidate(m_rectHeader);

                    // A hand cursor marks the header as clickable while the pointer is over it.
                    if (m_captured)
                    {
                        Cursor = Cursors.Hand;
                    }
                    else
                    {
                        Cursor = Cursors.Default;
                    }
                }
            }
        }
        #endregion
        #region HelpTopic Property

        protected TzHelpTopic helpID;

        public TzHelpTopic HelpTopic { get { return helpID; } set { helpID = value; } }

        #endregion
        #region Constructors and Destructor

        /// <summary>
        /// Without a UI, XPPane stays null and the item does not take its width or header height
        /// from a pane.
        /// </summary>
        public UIPaneItem()
        {
            m_licenseType = TzLicenseGroupType.NONE;
            m_enums = new Enum[2] { TzLicenseGroupType.NONE, TzAccessArea.NONE };
            InitControl();
        }

        public UIPaneItem(UI ui)
        {
            m_licenseType = TzLicenseGroupType.NONE;
            m_enums = new Enum[2] { TzLicenseGroupType.NONE, TzAccessArea.NONE };
            this.ui = ui;

            InitControl();
        }

        public UIPaneItem(UI ui, Enum licenseType, Enum accessType)
        {
            m_licenseType = licenseType;
            m_enums = new Enum[2] { licenseType, accessType };
            this.ui = ui;

            InitControl();
        }

        /// <summary>
        /// With autoInit false, the caller must call InitControl before use, because the panel,
        /// tooltip, caption format and event subscriptions are all created there.
        /// </summary>
        public UIPaneItem(bool autoInit, UI ui, Enum licenseType, Enum accessType)
        {
            m_licenseType = licenseType;
            m_enums = new Enum[2] { licenseType, accessType };
            this.ui = ui;

            if (autoInit)
                InitControl();
        }

        /// <summary>
        /// The order matters here: the panel must exist before ApplySchema, because ApplySchema
        /// leads to CreateBrush, which sets m_Panel.BackColor. Setting Width from the pane fires
        /// OnResize, which runs UpdateControl once the control has a size.
        /// </summary>
        protected virtual void InitControl
        (
        )
        {
            // Set control styles
            SetStyle(ControlStyles.UserPaint |
                ControlStyles.SupportsTransparentBackColor |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();

            // Disable tabstop
            TabStop = false;

            // Init parent XPPane object
            if (ui != null)
            {
                // The owning pane is reached through the UI's navigation pane.
                m_XPPane = ui.NavigationPane.Pane;
            }

            tooltip = new ToolTip();

            // Create panel
            m_Panel = new Panel();
            m_Panel.AutoScroll = true;
            m_Panel.Name = "m_Panel";
            m_Panel.BackColor = System.Drawing.Color.Transparent;
            // Hide panel
            if (!DesignMode)
            {
                // Hidden to match m_opened, which starts false.
                m_Panel.Visible = false;
            }
            Controls.Add(m_Panel);

            // Create caption draw format
            m_formatCaption = new System.Drawing.StringFormat();
            m_formatCaption.Alignment = System.Drawing.StringAlignment.Near;
            m_formatCaption.LineAlignment = System.Drawing.StringAlignment.Center;
            m_formatCaption.FormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            m_formatCaption.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;

            // Removed again in DoneControl, so a schema change after disposal no longer reaches
            // this item.
            UISchema.SchemaChanged += UISchema_SchemaChanged;
            // If Width or Height is still zero, UpdateControl does nothing here and the brushes
            // are built on the first resize.
            ApplySchema();

            m_Text.LocalizeString += Text_LocalizeString;
            m_Text.UpdateBoundsRequired += Text_UpdateBoundsRequired;

            // If no access manager exists yet, access changes never reach this item.
            if (TzAccessManager.Instance != null)
                TzAccessManager.Instance.AccessUpdated += AccessUpdated;

            if (XPPane != null)
                this.Width = XPPane.Width;

            InitializeComponent();
        }

        /// <summary>
        /// Returns early if it has already run. It unsubscribes from schema, access and
        /// localization events first, then disposes the owned graphics objects and sets their
        /// fields to null.
        /// </summary>
        protected virtual void DoneControl
        (
        )
        {
            if (disposed)
            {
                return;
            }
            disposed = true;
            UISchema.SchemaChanged -= UISchema_SchemaChanged;

            if (TzAccessManager.Instance != null)
                TzAccessManager.Instance.AccessUpdated -= AccessUpdated;

            if (m_Text != null)
            {
                m_Text.LocalizeString -= Text_LocalizeString;
                m_Text.UpdateBoundsRequired -= Text_UpdateBoundsRequired;
                m_Text.Dispose();
                m_Text = null;
            }

            if (tooltip != null)
            {
                tooltip.Dispose();
                tooltip = null;
            }
            if (m_Panel != null)
            {
                m_Panel.Dispose();
                m_Panel = null;
            }

            if (m_brushHeader != null)
            {
                m_brushHeader.Dispose();
                m_brushHeader = null;
            }
            if (m_brushSelectedHeader != null)
            {
                m_brushSelectedHeader.Dispose();
                m_brushSelectedHeader = null;
            }
            if (m_brushCapturedHeader != null)
            {
                m_brushCapturedHeader.Dispose();
                m_brushCapturedHeader = null;
            }
            if (m_formatCaption != null)
            {
                m_formatCaption.Dispose();
                m_formatCaption = null;
            }
        }

        ///<summary>
        /// InitMode method is a placeholder method. You should override it to 
        /// create your own behavior when item is entering. 
        ///</summary>
        protected virtual void InitMode
        (
        )
        {
        }

        ///<summary>
        /// DoneMode method is a placeholder method. You should override it to 
        /// create your own behavior when item is leaving.
        ///</summary>
        protected virtual void DoneMode
        (
        )
        {
        }

        ///<summary>
        /// Localization method is a placeholder method. You should override it to 
        /// create your own localization behavior when item is loaded.
        ///</summary>
        protected virtual void Localization
        (
        )
        {
        }

        #endregion
        #region Event Handlers

        /// <summary>
        /// Decides which preparation hook to run from the selection state before the change, then
        /// raises BeforeSelectedChanged.
        /// </summary>
        protected virtual void OnBeforeSelectedItemChanged(object sender, EventArgs args)
        {
            if (m_selected)
            {
                BeforeDoneMode();
            }
            else
            {
                BeforeInitMode();
            }
            // Checked for null so that raising the event with no subscribers does nothing.
            if (BeforeSelectedChanged != null)
            {
                BeforeSelectedChanged(sender, args);
            }
        }

        /// <summary>
        /// Runs InitMode or DoneMode from the new selection state, then raises SelectedChanged.
        /// </summary>
        protected virtual void OnSelectedItemChanged(object sender, EventArgs args)
        {
            if (m_selected)
            {
                InitMode();
            }
            else
            {
                DoneMode();
            }
            if (SelectedChanged != null)
            {
                SelectedChanged(sender, args);
            }
        }

        #endregion
        #region Private and Protected Methods

        protected virtual void BeforeInitMode()
        {
        }
        protected virtual void BeforeDoneMode()
        {
        }

        /// <summary>
        /// The base returns an empty list; an override supplies the quick links that
        /// ISpeedLink.Links exposes.
        /// </summary>
        protected virtual List<ISpeedLink> GetLinks()
        {
            return new List<ISpeedLink>();
        }

        /// <summary>
        /// Takes the border width from the current schema, if one exists, and then rebuilds
        /// geometry and brushes through UpdateControl.
        /// </summary>
        private void ApplySchema
        (
        )
        {
            if (UISchema.Current != null)
            {
                m_borderWidth = UISchema.Current.NavigationPaneItemBorderWidth;
            }
            UpdateControl();
        }

        /// <summary>
        /// Needs UISchema.Current to be set and m_Panel to exist. Each brush is disposed before it
        /// is replaced, so repeated calls do not pile up GDI objects.
        /// </summary>
        private void CreateBrush()
        {
            if (m_brushHeader != null)
            {
                m_brushHeader.Dispose();
            }
            m_brushHeader = new System.Drawing.Drawing2D.LinearGradientBrush(
                m_rectHeader,
                UISchema.Current.NavigationPaneItemLostColorOne,
                UISchema.Current.NavigationPaneItemLostColorTwo,
                System.Drawing.Drawing2D.LinearGradientMode.Vertical);

            if (m_brushCapturedHeader != null)
            {
                m_brushCapturedHeader.Dispose();
            }
            m_brushCapturedHeader = new System.Drawing.Drawing2D.LinearGradientBrush(
                m_rectHeader,
                UISchema.Current.NavigationPaneItemGotColorOne,
                UISchema.Current.NavigationPaneItemGotColorTwo,
                System.Drawing.Drawing2D.LinearGradientMode.Vertical);

            if (m_brushSelectedHeader != null)
            {
                m_brushSelectedHeader.Dispose();
            }
            m_brushSelectedHeader = new System.Drawing.Drawing2D.LinearGradientBrush(
                m_rectHeader,
                UISchema.Current.NavigationPaneItemSelectedColorOne,
                UISchema.Current.NavigationPaneItemSelectedColorTwo,
                System.Drawing.Drawing2D.LinearGradientMode.Vertical);

            m_Panel.BackColor = UISchema.Current.NavigationPaneItemBackColor;

            if (m_brushPane != null)
            {
                m_brushPane.Dispose();
            }
            m_brushPane = new System.Drawing.SolidBrush(UISchema.Current.NavigationPaneItemBackColor);
        }

        /// <summary>
        /// Header height comes from the pane, or 20 without one. Example: Width 200, Height 300,
        /// header 24 and border 5 give a 199x23 header, a 192x24 caption at (4,0), and a 188x266
        /// panel at (6,30).
        /// </summary>
        private void ResizeControl()
        {
            SuspendLayout();
            m_Panel.SuspendLayout();

            int itemHeight = 20;

            if (XPPane != null)
            {
                itemHeight = XPPane.HeaderHeight;
            }
            m_rectHeader = new Rectangle(new System.Drawing.Point(0, 0),
                new System.Drawing.Size(Width - 1, itemHeight - 1));
            m_rectCaption = new Rectangle(new System.Drawing.Point(4, 0),
                new System.Drawing.Size(Width - 8, itemHeight));
            m_Panel.Bounds = new Rectangle(
                new System.Drawing.Point(
                    m_borderWidth + 1,
                    itemHeight + m_borderWidth + 1),
                new System.Drawing.Size(
                    Width - (2 * m_borderWidth) - 2,
                    Height - itemHeight - (2 * m_borderWidth)));

            // Resumes layout in the reverse order of suspension, with layout performed on each.
            ResumeLayout(true);
            m_Panel.ResumeLayout(true);
        }

        /// <summary>
        /// Does nothing while the control has no area, for example before it is first sized, so
        /// geometry and brushes keep their previous state.
        /// </summary>
        internal void UpdateControl()
        {
            if ((this.Width > 0) && (this.Height > 0))
            {
                ResizeControl();
                // Must follow ResizeControl, because the gradients are built over the new
                // m_rectHeader.
                CreateBrush();

                Invalidate();
            }
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion
        #region Methods

        /// <summary>
        /// Initiates arbitary pane, works like a ...
        /// </summary>
        public virtual void InitPane()
        {

        }

        /// <summary>
        /// Releases arbitary pane, works like a ...
        /// </summary>
        public virtual void DonePane()
        {

        }

        /// <summary>
        /// Goes to pane from any other pane in gui
        /// </summary>
        public virtual bool GoToMode(UIPaneItemSubMode subMode)
        {
            // Selects the parent navigation button first and then this item. Each step is read
            // back through Parent, and a null result means that selection did not take.
            Parent.SelectedButton = this.ParentButton;
            if (Parent.SelectedButton == null)
                return false;
            Parent.SelectedItem = this;
            if (Parent.SelectedItem == null)
                return false;
            return true;
        }

        public void SetTooltip(string text)
        {
            // Attaches the text to this item through its own ToolTip instance.
            tooltip.SetToolTip(this, text);
        }

        /// <summary>
        /// Deletes the tooltip of the item
        /// </summary>
        public void DelTooltip()
        {
            // Clears every tip held by this item's ToolTip instance.
            tooltip.RemoveAll();
        }
        #endregion
        #region Overridden Event Methods
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Runs the localization hook once the control has loaded.
            Localization();
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            // Keyboard focus arriving here selects the item. The key flag is cleared only when a
            // selection actually happens.
            if (XPPane.isKeySender)
            {
                if (!Selected)
                {
                    XPPane.SelectedItem = this;
                    XPPane.isKeySender = false;
                }
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Keeps the header, panel and brushes matched to the new size.
            UpdateControl();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            // Uses the tooltip text held by the localization string.
            SetTooltip(m_Text.ToolTipText);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);

            // Release the captured header
            Captured = false;
            DelTooltip();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            Point ptCursor = new Point(e.X, e.Y);

            // If header area contains the cursor
            if (m_rectHeader.Contains(ptCursor))
            {
                // Hover applies only over the header and not over the panel area.
                Captured = true;
            }
            else
            {
                Captured = false;
            }

            base.OnMouseMove(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            Point ptCursor = new Point(e.X, e.Y);

            // If its left mouse button and header area contains the cursor
            if ((e.Button == MouseButtons.Left) && (m_rectHeader.Contains(ptCursor)))
            {
                // The selection change happens between the pane's BeginUpdate and EndUpdate.
                // Clicking an unselected item selects it through the pane, and clicking the
                // selected item toggles Opened.
                XPPane.BeginUpdate();
                if (!this.Selected)
                {
                    XPPane.SelectedItem = this;
                }
                else
                {
                    Opened = !Opened;
                }
                XPPane.EndUpdate();
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);

            // Clicks on controls added directly to this item, such as m_Panel, select the item
            // through Control_Click. Controls nested deeper are not hooked.
            e.Control.Click += Control_Click;
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);

            // Unhooks the handler that OnControlAdded attached.
            e.Control.Click -= Control_Click;
        }

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            base.OnPaintBackground(pevent);

            // Renders into an off-screen bitmap the size of the control, then copies it to the
            // screen in one draw.
            using (System.Drawing.Bitmap backBuffer = new System.Drawing.Bitmap(Width, Height))
            {
                using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(backBuffer))
                {
                    g.FillRectangle(m_brushPane, ClientRectangle);

                    // Selected colours take priority over hover colours, which take priority over
                    // the normal gradient.
                    if (Selected)
                    {
                        g.FillRectangle(m_brushSelectedHeader, m_rectHeader);
                    }
                    else
                    {
                        if (Captured)
                        {
                            g.FillRectangle(m_brushCapturedHeader, m_rectHeader);
                        }
                        else
                        {
                            g.FillRectangle(m_brushHeader, m_rectHeader);
                        }
                    }

                    // The focus rectangle is drawn while this item or any child has focus.
                    if (ContainsFocus)
                    {
                        ControlPaint.DrawFocusRectangle(g, m_rectHeader);
                    }

                    // The caption is drawn in black on one line, trimmed with an ellipsis inside
                    // m_rectCaption.
                    g.DrawString(m_Text.Text, UISchema.Current.NavigationPaneItemFont,
                        System.Drawing.Brushes.Black, m_rectCaption, m_formatCaption);

                    // Outlines the header with the pane's first background colour.
                    using (System.Drawing.Pen pen = new System.Drawing.Pen(UISchema.Current.NavigationPaneBackColorOne))
                    {
                        g.DrawRectangle(pen, m_rectHeader);
                    }
                    pevent.Graphics.DrawImageUnscaled(backBuffer, 0, 0);
                }
            }
        }

        /// <summary>
        /// DoneControl runs only on explicit disposal, before the components container and the base
        /// control are released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                DoneControl();

                // Clean up any components being used
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        #endregion
        #region OnSchemaChanged
        private void UISchema_SchemaChanged()
        {
            ApplySchema();
        }

        #endregion
        #region Access event handling

        private void AccessUpdated
        (
        )
        {
            // Access rights decide visibility, and debugOnly can only hide the item, never show
            // it.
            bool visibiliy = Accessed;
            if (debugOnly && !TzTypesSettings.isDebugMode)
            {
                visibiliy = false;
            }
            Visible = visibiliy;

            if (XPPane != null)
            {
                // A selected item that becomes hidden clears the pane's selection. In every other
                // case the pane is only updated.
                if (!Visible && Selected)
                    XPPane.SelectedItem = null;
                else
                    XPPane.UpdateControl();
            }
        }
        #endregion
        #region Keyboard handling
        private void Control_Click(object sender, EventArgs e)
        {
            // Ignored while the pane's key flag is set, so that focus changes from the keyboard
            // are left to OnEnter.
            if (!XPPane.isKeySender)
                if (!Selected)
                    XPPane.SelectedItem = this;
        }
        #endregion
        #region Localization handling

        private void Text_LocalizeString
        (
            object sender,
            TzLocalizeEventArgs args
        )
        {
            // The localization event may arrive on another thread, so the text is set through
            // BeginInvoke on the UI thread.
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() =>
                {
                    Text = args.Text;
                }));
            }
            else
            {
                Text = args.Text;
            }
        }

        private void Text_UpdateBoundsRequired
        (
            object sender,
            TzLocalizeEventArgs args
        )
        {
            //Screen point for suggest tooltip
            args.Bounds = new Rectangle(PointToScreen(m_rectCaption.Location), m_rectCaption.Size);
        }
        #endregion
        #region Label License handling
        //********************
        // Implement ITzAccessItem interface
        public Enum[] ItemEnums
        {
            get
            {
                return m_enums;
            }
        }

        // Implement ITzAccessItem interface
        public bool Accessed
        {
            get
            {
                // Delegates the access decision to TzAccessManager, passing this item.
                return TzAccessManager.Accessed(this);
            }
        }

        // Implement ITzLicenseItem interface
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Enum Type
        {
            get
            {
                return m_licenseType;
            }
        }

        // Implement ITzLicenseItem interface
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Licensed
        {
            get
            {
                return TzLicenseManager.IsLicensed(this);
            }
            set
            {
                // Writes always throw; the license manager alone decides the Licensed state.
                throw new Exception("This item could not be licensed manually");
            }
        }

        ///**************************
        /// ISpeedLink implementatio
        List<ISpeedLink> ISpeedLink.Links
        {
            get { return GetLinks(); }
        }


        protected Enum actionEnum = null;
        public Enum ActionEnum { get { return actionEnum; } }


        /// <summary>
        /// Requires ParentButton to be set, because the image is read from it.
        /// </summary>
        public System.Drawing.Image Image { get { return ParentLink.Image; } }

        public ISpeedLink ParentLink { get { return parentButton; } }

        /// <summary>
        /// Refuses with a warning when access is denied. Otherwise it navigates the parent button
        /// first and then selects this item, returning false if either step fails.
        /// </summary>
        public bool Go()
        {
            if (!Accessed)
            {
                TzUtils.NoLicenseWarning();
                return false;
            }

            if (!ParentButton.Go())
                return false;

            Parent.SelectedItem = this;
            if (Parent.SelectedItem == null)
                return false;

            return true;
        }
        #endregion
    }
    //------------------------------------------------------------------------
}
