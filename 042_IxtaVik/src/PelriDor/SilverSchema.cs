/*
 * Supplies one fixed set of colors, fonts and pixel sizes by overriding UISchema members with
 * getters that return private fields or literals. Each UIColor and Font is built once per instance
 * by the field initializers. Every read then returns that same object, so all callers share it.
 * The constructor only marks the inherited type as Silver. Some sizes are derived from others,
 * GetContextMenuItemHeight is the one member that takes input, and NavigationButtonTextFont is the
 * only value that can be replaced after construction.
 */
using System.Drawing;
using System.Windows.Forms;


namespace PelriDor
{
	/// <summary>
	/// Schema for user interface designer
	/// </summary>
	public class SilverSchema : UISchema
	{
		/// <summary>
		/// Each field is created once per SilverSchema instance and handed out unchanged by its
		/// matching property, so editing an RGB triple here changes only this schema. The
		/// three-argument Color.FromArgb overload sets alpha to 255, so every literal color in this
		/// list is fully opaque.
		/// </summary>
		private UIColor m_BackgroundColor = new UIColor(Color.FromArgb(246, 245, 244));
		private UIColor m_BorderColor = new UIColor(Color.FromArgb(128, 128, 128));
		/// <summary>
		/// The header pair runs from lighter (168,168,190) to darker (112,112,146) and is read
		/// together through HeaderBeginColor and HeaderEndColor.
		/// </summary>
		private UIColor m_HeaderBeginColor = new UIColor(Color.FromArgb(168, 168, 190));
		private UIColor m_HeaderEndColor = new UIColor(Color.FromArgb(112, 112, 146));
		/// <summary>
		/// A new Font object per instance; if the Tahoma family is not installed, System.Drawing
		/// substitutes a default family and does not throw.
		/// </summary>
		private Font m_HeaderTextFont = new Font("Tahoma", 10F, FontStyle.Bold);
		/// <summary>
		/// Both selected entries hold the same RGB (212,213,216), so the One/Two pair does not vary
		/// here; editing only one of them makes the pair differ.
		/// </summary>
		private UIColor m_NavigationButtonSelectedColorOne = new UIColor(Color.FromArgb(212, 213, 216));
		private UIColor m_NavigationButtonSelectedColorTwo = new UIColor(Color.FromArgb(212, 213, 216));
		/// <summary>
		/// The Got pair is also identical (182,189,210), while the Lost pair below differs, white
		/// against (213,209,201).
		/// </summary>
		private UIColor m_NavigationButtonGotColorOne = new UIColor(Color.FromArgb(182, 189, 210));
		private UIColor m_NavigationButtonGotColorTwo = new UIColor(Color.FromArgb(182, 189, 210));
		private UIColor m_NavigationButtonLostColorOne = new UIColor(Color.FromArgb(255, 255, 255));
		private UIColor m_NavigationButtonLostColorTwo = new UIColor(Color.FromArgb(213, 209, 201));
		private UIColor m_NavigationButtonBorderColor = new UIColor(Color.FromArgb(128, 128, 128));
		private Font m_NavigationButtonTextFont = new Font("Tahoma", 8F, FontStyle.Bold);
		private UIColor m_NavigationSplitterBeginColor = new UIColor(Color.FromArgb(212, 208, 200));
		private UIColor m_NavigationSplitterEndColor = new UIColor(Color.FromArgb(128, 128, 128));
		private UIColor m_NavigationSplitterPointOneColor = new UIColor(Color.FromArgb(249, 249, 251));
		private UIColor m_NavigationSplitterPointTwoColor = new UIColor(Color.FromArgb(40, 50, 71));
		private UIColor m_NavigationSplitterPointThreeColor = new UIColor(Color.FromArgb(97, 116, 152));
		private UIColor m_NavigationPaneBackColorOne = new UIColor(Color.FromArgb(142, 141, 140));
		private UIColor m_NavigationPaneBackColorTwo = new UIColor(Color.FromArgb(150, 150, 150));
		private UIColor m_NavigationPaneItemBackColor = new UIColor(Color.FromArgb(246, 245, 244));
		/// <summary>
		/// Pane item Got and Selected pairs repeat one RGB in both slots, as the navigation button
		/// pairs do; only the Lost pair holds two distinct values.
		/// </summary>
		private UIColor m_NavigationPaneItemGotColorOne = new UIColor(Color.FromArgb(182, 189, 210));
		private UIColor m_NavigationPaneItemGotColorTwo = new UIColor(Color.FromArgb(182, 189, 210));
		private UIColor m_NavigationPaneItemLostColorOne = new UIColor(Color.FromArgb(241, 241, 245));
		private UIColor m_NavigationPaneItemLostColorTwo = new UIColor(Color.FromArgb(216, 216, 230));
		private UIColor m_NavigationPaneItemSelectedColorOne = new UIColor(Color.FromArgb(212, 214, 216));
		private UIColor m_NavigationPaneItemSelectedColorTwo = new UIColor(Color.FromArgb(212, 214, 216));
		/// <summary>
		/// Unlike the Tahoma fonts above, pane items use a regular 8.25-point face, so their text
		/// metrics differ from the navigation buttons.
		/// </summary>
		private Font m_NavigationPaneItemFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular);
		private UIColor m_ContextMenuBackgroundColor = new UIColor(Color.FromArgb(253, 250, 255));
		private UIColor m_ContextMenuBorderColor = new UIColor(Color.FromArgb(124, 124, 148));
		private UIColor m_ContextMenuSelectionBorderColor = new UIColor(Color.FromArgb(75, 75, 111));
		/// <summary>
		/// Selected and normal menu text are both black, so selection is shown only by the border
		/// and background colors around it.
		/// </summary>
		private UIColor m_ContextMenuSelectedTextColor = new UIColor(Color.FromArgb(0, 0, 0));
		private UIColor m_ContextMenuSelectionBackgroundColor = new UIColor(Color.FromArgb(255, 238, 194));
		private UIColor m_ContextMenuNormalTextColor = new UIColor(Color.FromArgb(0, 0, 0));
		private UIColor m_ContextMenuDisabledTextColor = new UIColor(Color.FromArgb(141, 141, 141));
		private UIColor m_ContextMenuBeginGlyphColor = new UIColor(Color.FromArgb(246, 246, 253));
		private UIColor m_ContextMenuEndGlyphColor = new UIColor(Color.FromArgb(159, 157, 185));
		private UIColor m_ContextMenuSeparatorColor = new UIColor(Color.FromArgb(110, 109, 143));
		/// <summary>
		/// Bar begin/end hold the same RGB as BarItemBeginColor/BarItemEndColor below, but they are
		/// separate objects, so changing one field leaves the other untouched.
		/// </summary>
		private UIColor m_barBeginColor = new UIColor(Color.FromArgb(243, 244, 250));
		private UIColor m_barEndColor = new UIColor(Color.FromArgb(153, 151, 181));
		private UIColor m_barPointsColor = new UIColor(Color.FromArgb(84, 84, 117));
		private UIColor m_barPointsShadowColor = new UIColor(Color.FromArgb(255, 255, 255));
		private UIColor m_BarItemBorderColor = new UIColor(Color.FromArgb(75, 75, 111));
		private UIColor m_BarItemBeginSelectColor = new UIColor(Color.FromArgb(255, 244, 204));
		private UIColor m_BarItemEndSelectColor = new UIColor(Color.FromArgb(255, 208, 145));
		private UIColor m_BarItemBeginColor = new UIColor(Color.FromArgb(243, 244, 250));
		private UIColor m_BarItemEndColor = new UIColor(Color.FromArgb(153, 151, 181));
		private UIColor m_BarItemPushedBeginColor = new UIColor(Color.FromArgb(254, 149, 82));
		private UIColor m_BarItemPushedEndColor = new UIColor(Color.FromArgb(255, 207, 139));
		/// <summary>
		/// The bar manager pair runs from darker (215,215,229) to lighter (243,243,247), the
		/// reverse of the bar pair above, whose begin is the lighter end.
		/// </summary>
		private UIColor m_barManagerBeginColor = new UIColor(Color.FromArgb(215, 215, 229));
		private UIColor m_barManagerEndColor = new UIColor(Color.FromArgb(243, 243, 247));
		private UIColor m_toolBarCustomButtonColor = new UIColor(Color.FromArgb(0, 0, 0));
		private UIColor m_toolBarCustomButtonBeginColor = new UIColor(Color.FromArgb(179, 178, 200));
		private UIColor m_toolBarCustomButtonEndColor = new UIColor(Color.FromArgb(118, 116, 146));
		private UIColor m_toolBarCustomButtonShadowColor = new UIColor(Color.FromArgb(255, 255, 255));
		private UIColor m_comboBoxButtonBeginColor = new UIColor(Color.FromArgb(237, 237, 245));
		private UIColor m_comboBoxButtonEndColor = new UIColor(Color.FromArgb(179, 178, 201));
		private UIColor m_ComboBoxBorderColor = new UIColor(Color.FromArgb(124, 124, 148));
		private UIColor m_ComboBoxShadowBorderColor = new UIColor(Color.FromArgb(253, 250, 255));
		private UIColor m_ComboBoxItemNormalBackgroundColor = new UIColor(Color.FromArgb(255, 255, 255));
		/// <summary>
		/// Selected combo items pair a navy background (0,0,128) with a light gray text color
		/// (192,192,192).
		/// </summary>
		private UIColor m_ComboBoxItemSelectedBackgroundColor = new UIColor(Color.FromArgb(0, 0, 128));
		private UIColor m_ComboBoxItemNormalTextColor = new UIColor(Color.FromArgb(0, 0, 0));
		private UIColor m_ComboBoxItemSelectedTextColor = new UIColor(Color.FromArgb(192, 192, 192));
		private UIColor m_BarButtonSealedBeginColor = new UIColor(Color.FromArgb(255, 213, 140));
		private UIColor m_BarButtonSealedEndColor = new UIColor(Color.FromArgb(255, 173, 85));
		/// <summary>
		/// These two come from SystemColors rather than fixed RGB, so bar button text follows the
		/// system color scheme instead of this palette.
		/// </summary>
		private UIColor m_BarButtonNormalTextColor = new UIColor(SystemColors.ControlText);
		private UIColor m_BarButtonDisabledTextColor = new UIColor(SystemColors.GrayText);
		private UIColor m_FLoatWindowLightColor = new UIColor(Color.FromArgb(255, 255, 255));
		private UIColor m_FloatWindowDarkColor = new UIColor(Color.FromArgb(122, 121, 153));
		private UIColor m_StatusBarFirstLineColor = new UIColor(Color.FromArgb(138, 139, 143));
		private UIColor m_StatusBarSecondLineColor = new UIColor(Color.FromArgb(181, 182, 186));
		private UIColor m_StatusBarThirdColor = new UIColor(Color.FromArgb(203, 204, 204));
		private UIColor m_StatusBarBeginColor = new UIColor(Color.FromArgb(219, 220, 225));
		private UIColor m_StatusBarMiddleColor = new UIColor(Color.FromArgb(223, 224, 229));
		private UIColor m_StatusBarEndColor = new UIColor(Color.FromArgb(200, 201, 208));
		/// <summary>
		/// Color.White and Color.FromArgb(255,255,255) give the same RGB, so the two spellings in
		/// this list are interchangeable.
		/// </summary>
		private UIColor m_StatusBarItemLightColor = new UIColor(Color.White);
		private UIColor m_StatusBarItemDarkColor = new UIColor(Color.FromArgb(197, 193, 175));
		private UIColor m_PaneMenuSplitterColor = new UIColor(Color.FromArgb(147, 145, 176));
		private UIColor m_PaneMenuPaneMenulColor = new UIColor(Color.White);
		private UIColor m_PaneMenuContainerColor = new UIColor(Color.White);

		/// <summary>
		/// Field initializers have already run when this body executes, so the only thing left to
		/// set is the inherited type tag.
		/// </summary>
		public SilverSchema()
		{
			m_Type = UISchemaType.Silver;
		}

		/// <summary>
		/// Each getter returns the field itself, so repeated reads give the same UIColor object and
		/// never allocate.
		/// </summary>
		public override UIColor BackgroundColor
		{
			get { return m_BackgroundColor; }
		}

		public override UIColor BorderColor
		{
			get { return m_BorderColor; }
		}

		public override UIColor HeaderBeginColor
		{
			get { return m_HeaderBeginColor; }
		}

		public override UIColor HeaderEndColor
		{
			get { return m_HeaderEndColor; }
		}

		public override Font HeaderTextFont
		{
			get { return m_HeaderTextFont; }
		}

		/// <summary>
		/// Fixed at 24 pixels and not computed from HeaderTextFont, so a larger header font does
		/// not grow the header.
		/// </summary>
		public override int HeaderHeight
		{
			get { return 24; }
		}

		public override UIColor NavigationButtonSelectedColorOne
		{
			get { return m_NavigationButtonSelectedColorOne; }
		}

		public override UIColor NavigationButtonSelectedColorTwo
		{
			get { return m_NavigationButtonSelectedColorTwo; }
		}

		public override UIColor NavigationButtonGotColorOne
		{
			get { return m_NavigationButtonGotColorOne; }
		}

		public override UIColor NavigationButtonGotColorTwo
		{
			get { return m_NavigationButtonGotColorTwo; }
		}

		public override UIColor NavigationButtonLostColorOne
		{
			get { return m_NavigationButtonLostColorOne; }
		}

		public override UIColor NavigationButtonLostColorTwo
		{
			get { return m_NavigationButtonLostColorTwo; }
		}		
		public override UIColor NavigationButtonBorderColor
		{
			get { return m_NavigationButtonBorderColor; }
		}

		/// <summary>
		/// The only setter in the class: assigning replaces the font seen by every later reader of
		/// this instance. Nothing here disposes the old font or rejects null.
		/// </summary>
		public override Font NavigationButtonTextFont
		{
			get { return m_NavigationButtonTextFont; }
			set { m_NavigationButtonTextFont = value; }
		}

		public override int NavigationButtonHeight
		{
			get { return 32; }
		}

		/// <summary>
		/// Evaluates to 34, two pixels more than NavigationButtonHeight. The 32 is a separate
		/// literal, so changing the button height does not move this value.
		/// </summary>
		public override int NavigationToolBarHeight
		{
			get { return 32 + 2; }
		}

		public override UIColor NavigationSplitterBeginColor
		{
			get { return m_NavigationSplitterBeginColor; }
		}

		public override UIColor NavigationSplitterEndColor
		{
			get { return m_NavigationSplitterEndColor; }
		}

		public override UIColor NavigationSplitterPointOneColor
		{
			get { return m_NavigationSplitterPointOneColor; }
		}

		public override UIColor NavigationSplitterPointTwoColor
		{
			get { return m_NavigationSplitterPointTwoColor; }
		}

		public override UIColor NavigationSplitterPointThreeColor
		{
			get { return m_NavigationSplitterPointThreeColor; }
		}

		/// <summary>
		/// Splitter height is a constant 6 pixels, shared by every instance.
		/// </summary>
		public override int NavigationSplitterHeight
		{
			get { return 6; }
		}

		public override UIColor NavigationPaneBackColorOne
		{
			get { return m_NavigationPaneBackColorOne; }
		}

		public override UIColor NavigationPaneBackColorTwo
		{
			get { return m_NavigationPaneBackColorTwo; }
		}

		public override UIColor NavigationPaneItemBackColor
		{
			get { return m_NavigationPaneItemBackColor; }
		}

		public override UIColor NavigationPaneItemGotColorOne
		{
			get { return m_NavigationPaneItemGotColorOne; }
		}

		public override UIColor NavigationPaneItemGotColorTwo
		{
			get { return m_NavigationPaneItemGotColorTwo; }
		}

		public override UIColor NavigationPaneItemLostColorOne
		{
			get { return m_NavigationPaneItemLostColorOne; }
		}

		public override UIColor NavigationPaneItemLostColorTwo
		{
			get { return m_NavigationPaneItemLostColorTwo; }
		}

		public override UIColor NavigationPaneItemSelectedColorOne
		{
			get { return m_NavigationPaneItemSelectedColorOne; }
		}

		public override UIColor NavigationPaneItemSelectedColorTwo
		{
			get { return m_NavigationPaneItemSelectedColorTwo; }
		}

		/// <summary>
		/// Pane and pane item borders are both one pixel wide.
		/// </summary>
		public override int NavigationPaneBorderWidth
		{
			get { return 1; }
		}

		public override int NavigationPaneItemBorderWidth
		{
			get { return 1; }
		}

		/// <summary>
		/// Pane item headers are a fixed 20 pixels, independent of NavigationPaneItemFont.
		/// </summary>
		public override int NavigationPaneItemHeaderHeight
		{
			get { return 20; }
		}

		public override Font NavigationPaneItemFont
		{
			get { return m_NavigationPaneItemFont; }
		}

		public override UIColor ContextMenuBackgroundColor
		{
			get { return m_ContextMenuBackgroundColor; }
		}

		public override UIColor ContextMenuBorderColor
		{
			get { return m_ContextMenuBorderColor; }
		}

		public override UIColor ContextMenuSelectionBorderColor
		{
			get { return m_ContextMenuSelectionBorderColor; }
		}

		public override UIColor ContextMenuSelectedTextColor
		{
			get { return m_ContextMenuSelectedTextColor; }
		}

		public override UIColor ContextMenuSelectionBackgroundColor
		{
			get { return m_ContextMenuSelectionBackgroundColor; }
		}

		public override UIColor ContextMenuNormalTextColor
		{
			get { return m_ContextMenuNormalTextColor; }
		}

		public override UIColor ContextMenuDisabledTextColor
		{
			get { return m_ContextMenuDisabledTextColor; }
		}

		public override UIColor ContextMenuBeginGlyphColor
		{
			get { return m_ContextMenuBeginGlyphColor; }
		}

		public override UIColor ContextMenuEndGlyphColor
		{
			get { return m_ContextMenuEndGlyphColor; }
		}

		public override UIColor ContextMenuSeparatorColor
		{
			get { return m_ContextMenuSeparatorColor; }
		}

		/// <summary>
		/// Width of the glyph column at the left of each menu item; ContextMenuTextIdent is derived
		/// from it.
		/// </summary>
		public override int ContextMenuGlyphWidth
		{
			get { return 24; }
		}

		/// <summary>
		/// Text starts 10 pixels past the glyph column: 10 + 24 = 34. Because it reads the virtual
		/// ContextMenuGlyphWidth, a subclass that changes the glyph width moves the text as well.
		/// </summary>
		public override int ContextMenuTextIdent
		{
			get { return 10 + ContextMenuGlyphWidth; }
		}

		/// <summary>
		/// Trailing space after menu text, equal to the 10-pixel gap before it.
		/// </summary>
		public override int ContextMenuTextPostIdent
		{
			get { return 10; }
		}

		/// <summary>
		/// Clamps the item height to at least 22 pixels with no upper bound. A 13-pixel text height
		/// gives 22, 22 gives 22, and 30 gives 30; zero or negative input also gives 22.
		/// </summary>
		public override int GetContextMenuItemHeight(int textHeight)
		{
			if (textHeight >= 22)
				return textHeight;
			else
				return 22;
		}

		/// <summary>
		/// Not a field: each read returns Control.DefaultFont, so menu text uses the Windows Forms
		/// default font rather than a font owned by this schema.
		/// </summary>
		public override Font ContextMenuTextFont
		{
			get { return Control.DefaultFont; }
		}

		public override UIColor BarBeginColor
		{
			get { return m_barBeginColor; }
		}

		public override UIColor BarEndColor
		{
			get { return m_barEndColor; }
		}


		public override UIColor BarPointsColor
		{
			get { return m_barPointsColor; }
		}

		public override UIColor BarPointsShadowColor
		{
			get { return m_barPointsShadowColor; }
		}

		public override UIColor BarItemBorderColor
		{
			get { return m_BarItemBorderColor; }
		}
		/// <summary>
		/// Select colors run from pale (255,244,204) to deeper (255,208,145), and the pushed pair
		/// below holds two other oranges.
		/// </summary>
		public override UIColor BarItemBeginSelectColor
		{
			get { return m_BarItemBeginSelectColor; }
		}

		public override UIColor BarItemEndSelectColor
		{
			get { return m_BarItemEndSelectColor; }
		}

		public override UIColor BarItemBeginColor
		{
			get { return m_BarItemBeginColor; }
		}

		public override UIColor BarItemEndColor
		{
			get { return m_BarItemEndColor; }
		}

		public override UIColor BarItemPushedBeginColor
		{
			get { return m_BarItemPushedBeginColor; }
		}

		public override UIColor BarItemPushedEndColor
		{
			get { return m_BarItemPushedEndColor; }
		}

		public override UIColor BarManagerBeginColor
		{
			get { return m_barManagerBeginColor; }
		}

		public override UIColor BarManagerEndColor
		{
			get { return m_barManagerEndColor; }
		}

		public override UIColor ToolBarCustomButtonColor
		{
			get { return m_toolBarCustomButtonColor; }
		}

		public override UIColor ToolBarCustomButtonBeginColor
		{
			get { return m_toolBarCustomButtonBeginColor; }
		}

		public override UIColor ToolBarCustomButtonEndColor
		{
			get { return m_toolBarCustomButtonEndColor; }
		}

		public override UIColor ToolBarCustomButtonShadowColor
		{
			get { return m_toolBarCustomButtonShadowColor; }
		}

		public override UIColor ComboBoxButtonBeginColor
		{
			get { return m_comboBoxButtonBeginColor; }
		}

		public override UIColor ComboBoxButtonEndColor
		{
			get { return m_comboBoxButtonEndColor; }
		}

		public override UIColor ComboBoxBorderColor
		{
			get { return m_ComboBoxBorderColor; }
		}

		public override UIColor ComboBoxShadowBorderColor
		{
			get { return m_ComboBoxShadowBorderColor; }
		}

		public override UIColor ComboBoxItemNormalBackgroundColor
		{
			get { return m_ComboBoxItemNormalBackgroundColor; }
		}

		public override UIColor ComboBoxItemSelectedBackgroundColor
		{
			get { return m_ComboBoxItemSelectedBackgroundColor; }
		}

		public override UIColor ComboBoxItemNormalTextColor
		{
			get { return m_ComboBoxItemNormalTextColor; }
		}

		public override UIColor ComboBoxItemSelectedTextColor
		{
			get { return m_ComboBoxItemSelectedTextColor; }
		}

		public override UIColor BarButtonSealedBeginColor
		{
			get { return m_BarButtonSealedBeginColor; }
		}

		public override UIColor BarButtonSealedEndColor
		{
			get { return m_BarButtonSealedEndColor; }
		}

		public override UIColor BarButtonNormalTextColor
		{
			get { return m_BarButtonNormalTextColor; }
		}

		public override UIColor BarButtonDisabledTextColor
		{
			get { return m_BarButtonDisabledTextColor; }
		}	
		/// <summary>
		/// Override names must match the UISchema members exactly, so renaming this or any other
		/// property breaks compilation.
		/// </summary>
		public override UIColor FLoatWindowLightColor
		{
			get { return m_FLoatWindowLightColor; }
		}

		public override UIColor FloatWindowDarkColor
		{
			get { return m_FloatWindowDarkColor; }
		}

		/// <summary>
		/// The three status bar line colors step from darker to lighter: 138, then 181, then 203 in
		/// the red channel.
		/// </summary>
		public override UIColor StatusBarFirstLineColor
		{
			get { return m_StatusBarFirstLineColor; }
		}

		public override UIColor StatusBarSecondLineColor
		{
			get { return m_StatusBarSecondLineColor; }
		}

		public override UIColor StatusBarThirdColor
		{
			get { return m_StatusBarThirdColor; }
		}

		/// <summary>
		/// In the status bar begin/middle/end triple, the middle (223,224,229) is the lightest
		/// value and the end (200,201,208) is the darkest.
		/// </summary>
		public override UIColor StatusBarBeginColor
		{
			get { return m_StatusBarBeginColor; }
		}

		public override UIColor StatusBarMiddleColor
		{
			get { return m_StatusBarMiddleColor; }
		}

		public override UIColor StatusBarEndColor
		{
			get { return m_StatusBarEndColor; }
		}

		/// <summary>
		/// Status bar items pair pure white with a warm gray (197,193,175).
		/// </summary>
		public override UIColor StatusBarItemLightColor
		{
			get { return m_StatusBarItemLightColor; }
		}

		public override UIColor StatusBarItemDarkColor
		{
			get { return m_StatusBarItemDarkColor; }
		}

		/// <summary>
		/// The splitter color matches no other entry in this list; the two other pane menu colors
		/// are both white.
		/// </summary>
		public override UIColor PaneMenuSplitterColor
		{
			get { return m_PaneMenuSplitterColor; }
		}

		public override UIColor PaneMenuPaneMenulColor
		{
			get { return m_PaneMenuPaneMenulColor; }
		}

		public override UIColor PaneMenuContainerColor
		{
			get { return m_PaneMenuContainerColor; }
		}

		/// <summary>
		/// Returns a fixed name and does not read m_Type, so the text stays "SilverSchema" even in
		/// a subclass.
		/// </summary>
		public override string ToString()
		{
			return "SilverSchema";
		}
	}
}
