/*
 * Draws a non-selectable header strip: a vertical gradient between the schema's two header
 * colours, with a single-line caption that is left-aligned, vertically centred and trimmed with an
 * ellipsis. The caption text is held in a localization-string object. When that object raises its
 * localize event, the new text goes back through Caption, which repaints the strip. Caption and
 * font changes, resizes and global schema changes all end in Invalidate. Disposal unhooks the
 * caption events and the static schema event.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using IxtaVik;

namespace PelriDor
{
	public class UIHeaderPane  : Control 
	{
    public UIHeaderPane()
    {
      InitControl();
    }

    /// <summary>
    /// Container filled by InitializeComponent and disposed in DoneControl.
    /// </summary>
    private System.ComponentModel.Container components = null;

    /// <summary>
    /// Source of the displayed text. It is created in InitControl, so Caption and CaptionID must
    /// not be used before construction finishes.
    /// </summary>
    private TzLocalizationString m_Caption;

    #region Properties

    public string Caption
    {
      get 
      {
        return this.m_Caption.Text;
      }
      set
      {
        this.m_Caption.Text = value;
        // Repaint is needed because the caption is drawn in OnPaintBackground, not by a child
        // control.
        UpdateControl();
      }
    }

    /// <summary>
    /// Only forwards the id to the localization string; any text change comes back later through
    /// Caption_LocalizeString.
    /// </summary>
    public int CaptionID
    {
      get {return m_Caption.LocalizationID;}
      set {m_Caption.LocalizationID = value;}
    }


    /// <summary>
    /// Overridden only to repaint on change. The caption is drawn with the schema's header font, so
    /// this value does not change the text's look.
    /// </summary>
    public override Font Font
    {
      set 
      {
        base.Font = value;
        UpdateControl();
      }
      get
      {
        return base.Font;
      }
    }

    #endregion

    private void InitControl()
    {
      this.InitializeComponent();
      SuspendLayout();
      this.Name = "UIHeaderPane";
      this.TabStop = false;
      // Clearing Selectable together with TabStop keeps the header out of keyboard focus.
      SetStyle(ControlStyles.Selectable, false);
      ForeColor = Color.White;
      // The height comes from the schema only here; a later schema change repaints but does not
      // resize the header.
      Size = new Size(200, UISchema.Current.HeaderHeight);
      ResumeLayout(false);
      m_Caption = new TzLocalizationString("");
      m_Caption.LocalizeString += new TzLocalizeStringEventHandler(Caption_LocalizeString);
      m_Caption.UpdateBoundsRequired += new TzLocalizeStringEventHandler(Caption_UpdateBoundsRequired);
      // SchemaChanged is static, so this subscription must be removed in DoneControl or the
      // control stays referenced after disposal.
      UISchema.SchemaChanged += new UISchema.SchemaChangedEventHandler(UISchema_SchemaChanged);
    }

    private void DoneControl()
    {
      if (m_Caption != null)
      {
        m_Caption.LocalizeString -= new TzLocalizeStringEventHandler(Caption_LocalizeString);
        m_Caption.UpdateBoundsRequired -= new TzLocalizeStringEventHandler(Caption_UpdateBoundsRequired);  
        m_Caption.Dispose();
        m_Caption = null;
      }
      UISchema.SchemaChanged -= new UISchema.SchemaChangedEventHandler(UISchema_SchemaChanged);
      if (components != null) 
      {
        components.Dispose();
        components = null;
      }     
    }

    private void UpdateControl()
    {
      Invalidate();
    }

    #region Overriden methods

    /// <summary>
    /// Paints the whole control here, gradient and caption, into an off-screen bitmap that is then
    /// copied in one DrawImage call.
    /// </summary>
    protected override void OnPaintBackground(PaintEventArgs pevent)
    {
      // A zero width or height would make the bitmap and gradient brush constructors fail, so
      // empty sizes fall back to the default background.
      if (Width > 0 && Height > 0)
      {
        Rectangle rectImage = new Rectangle(0, 0, Width, Height);
        LinearGradientBrush brush = new LinearGradientBrush(rectImage, 
          UISchema.Current.HeaderBeginColor, UISchema.Current.HeaderEndColor, 
          LinearGradientMode.Vertical);
        SolidBrush textBrush = new SolidBrush(ForeColor);
        Bitmap bufferImage = new Bitmap(Width, Height);
        StringFormat format = new StringFormat();
        format.Alignment = StringAlignment.Near;
        format.LineAlignment = StringAlignment.Center;
        format.FormatFlags = StringFormatFlags.NoWrap;
        format.Trimming = StringTrimming.EllipsisCharacter;
        // A left inset of 4 pixels keeps the caption off the edge.
        Rectangle rectText = new Rectangle(4, 0, Width, Height);
        Graphics gr = Graphics.FromImage(bufferImage);
        gr.FillRectangle(brush, rectImage);
        gr.DrawString(Caption, UISchema.Current.HeaderTextFont, textBrush, rectText, format);
        pevent.Graphics.DrawImage(bufferImage, 0, 0);
        brush.Dispose();
        textBrush.Dispose();
        bufferImage.Dispose();
        format.Dispose();
        gr.Dispose();
      }
      else
      {
        base.OnPaintBackground(pevent);
      }
    }

    protected override void OnResize(EventArgs e)
    {
      UpdateControl();
    }

    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        DoneControl();
      }
      base.Dispose( disposing );
    }
    #endregion

    #region Event handlers

    /// <summary>
    /// Writing through the Caption setter, rather than straight into the field, also triggers the
    /// repaint.
    /// </summary>
    void Caption_LocalizeString(object sender, TzLocalizeEventArgs args)
    {
      Caption = args.Text;
    }

    void Caption_UpdateBoundsRequired(object sender, TzLocalizeEventArgs args)
    {
    }

    #endregion
    #region Global event handlers

    void UISchema_SchemaChanged()
    {
      UpdateControl();
    }
    #endregion

    #region Component Designer generated code
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
    }
    #endregion
  }
}
