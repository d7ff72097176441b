using System.Drawing;
using System.Windows.Forms;

namespace PelriDor
{
    public class CustomSchema : UISchema
    {
        private Color m_color;
        private UIColor m_BackgroundColor;
        private UIColor m_BorderColor;
        private UIColor m_HeaderBeginColor;
        private UIColor m_HeaderEndColor;
        private UIColor m_NavigationButtonSelectedColorOne;
        private UIColor m_NavigationButtonSelectedColorTwo;
        private UIColor m_NavigationButtonGotColorOne;
        private UIColor m_NavigationButtonGotColorTwo;
        private UIColor m_NavigationButtonLostColorOne;
        private UIColor m_NavigationButtonLostColorTwo;
        private UIColor m_NavigationButtonBorderColor;
        private UIColor m_NavigationSplitterBeginColor;
        private UIColor m_NavigationSplitterEndColor;
        private UIColor m_NavigationPaneBackColorOne;
        private UIColor m_NavigationPaneBackColorTwo;
        private UIColor m_NavigationPaneItemBackColor;
        private UIColor m_NavigationPaneItemGotColorOne;
        private UIColor m_NavigationPaneItemGotColorTwo;
        private UIColor m_NavigationPaneItemLostColorOne;
        private UIColor m_NavigationPaneItemLostColorTwo;
        private UIColor m_NavigationPaneItemSelectedColorOne;
        private UIColor m_NavigationPaneItemSelectedColorTwo;
        private UIColor m_ContextMenuBackgroundColor;
        private UIColor m_ContextMenuBorderColor;
        private UIColor m_ContextMenuSelectionBorderColor;
        private UIColor m_ContextMenuSelectedTextColor = new UIColor(Color.FromArgb(0, 0, 0));
        private UIColor m_ContextMenuSelectionBackgroundColor = new UIColor(Color.FromArgb(255, 238, 194));
        private UIColor m_ContextMenuNormalTextColor = new UIColor(Color.FromArgb(0, 0, 0));
        private UIColor m_ContextMenuDisabledTextColor = new UIColor(Color.FromArgb(141, 141, 141));
        private UIColor m_ContextMenuBeginGlyphColor = new UIColor(Color.FromArgb(246, 246, 253));
        private UIColor m_ContextMenuEndGlyphColor = new UIColor(Color.FromArgb(159, 157, 185));
        private UIColor m_ContextMenuSeparatorColor = new UIColor(Color.FromArgb(110, 109, 143));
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
        private UIColor m_ComboBoxItemSelectedBackgroundColor = new UIColor(Color.FromArgb(0, 0, 128));
        private UIColor m_ComboBoxItemNormalTextColor = new UIColor(Color.FromArgb(0, 0, 0));
        private UIColor m_ComboBoxItemSelectedTextColor = new UIColor(Color.FromArgb(192, 192, 192));
        private UIColor m_BarButtonSealedBeginColor = new UIColor(Color.FromArgb(255, 213, 140));
        private UIColor m_BarButtonSealedEndColor = new UIColor(Color.FromArgb(255, 173, 85));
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
        private UIColor m_StatusBarItemLightColor = new UIColor(Color.White);
        private UIColor m_StatusBarItemDarkColor = new UIColor(Color.FromArgb(197, 193, 175));
        private UIColor m_PaneMenuSplitterColor = new UIColor(Color.FromArgb(147, 145, 176));
        private UIColor m_PaneMenuPaneMenulColor = new UIColor(Color.White);
        private UIColor m_PaneMenuContainerColor = new UIColor(Color.White);
        private Font m_HeaderTextFont = new Font("Tahoma", 10, FontStyle.Bold);
        private Font m_NavigationButtonTextFont = new Font("Tahoma", 8, FontStyle.Bold);
        private UIColor m_NavigationSplitterPointOneColor = new UIColor(Color.FromArgb(249, 249, 251));
        private UIColor m_NavigationSplitterPointTwoColor = new UIColor(Color.FromArgb(40, 50, 71));
        private UIColor m_NavigationSplitterPointThreeColor = new UIColor(Color.FromArgb(97, 116, 152));
        private Font m_NavigationPaneItemFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular);

        public CustomSchema(Color color)
        {
            this.m_color = color;
            this.m_Type = UISchemaType.Custom;
        }

        #region Properties

        public override UIColor BackgroundColor
        {
            get
            {
                if (this.m_BackgroundColor == null)
                {
                    this.m_BackgroundColor = new UIColor(this.m_color);
                }

                return this.m_BackgroundColor;
            }
        }

        public override UIColor BorderColor
        {
            get
            {
                if (this.m_BorderColor == null)
                {
                    this.m_BorderColor = new UIColor(Color.FromArgb((byte)(this.m_color.R - 118), (byte)(this.m_color.G - 117), (byte)(this.m_color.B - 116)));
                }

                return this.m_BorderColor;
            }
        }

        public override UIColor HeaderBeginColor
        {
            get
            {
                if (this.m_HeaderBeginColor == null)
                {
                    this.m_HeaderBeginColor = new UIColor(Color.FromArgb((byte)(this.m_color.R - 78), (byte)(this.m_color.G - 77), (byte)(this.m_color.B - 54)));
                }

                return this.m_HeaderBeginColor;
            }
        }

        public override UIColor HeaderEndColor
        {
            get
            {
                if (this.m_HeaderEndColor == null)
                {
                    this.m_HeaderEndColor = new UIColor(Color.FromArgb((byte)(this.m_color.R - 134), (byte)(this.m_color.G- 133), (byte)(this.m_color.B - 98)));
                }

                return this.m_HeaderEndColor;
            }
        }

        public override Font HeaderTextFont
        {
            get { return this.m_HeaderTextFont; }
        }

        public override int HeaderHeight
        {
            get { return 24; }
        }

        public override UIColor NavigationButtonSelectedColorOne
        {
            get
            {
                if (this.m_NavigationButtonSelectedColorOne == null)
                {
                    this.m_NavigationButtonSelectedColorOne = new UIColor(Color.FromArgb((byte)(this.m_color.R - 34), (byte)(this.m_color.G - 32), (byte)(this.m_color.B - 38)));
                }

                return this.m_NavigationButtonSelectedColorOne;
            }
        }

        public override UIColor NavigationButtonSelectedColorTwo
        {
            get
            {
                if (this.m_NavigationButtonSelectedColorTwo == null)
                {
                    this.m_NavigationButtonSelectedColorTwo = new UIColor(Color.FromArgb((byte)(this.m_color.R - 34), (byte)(this.m_color.G - 32), (byte)(this.m_color.B - 38)));
                }

                return this.m_NavigationButtonSelectedColorTwo;
            }
        }

        public override UIColor NavigationButtonGotColorOne
        {
            get
            {
                if (this.m_NavigationButtonGotColorOne == null)
                {
                    this.m_NavigationButtonGotColorOne = new UIColor(Color.FromArgb((byte)(this.m_color.R - 64), (byte)(this.m_color.G - 52), (byte)(this.m_color.B - 34)));
                }

                return this.m_NavigationButtonGotColorOne;
            }
        }

        public override UIColor NavigationButtonGotColorTwo
        {
            get
            {
                if (this.m_NavigationButtonGotColorTwo == null)
                {
                    this.m_NavigationButtonGotColorTwo = new UIColor(Color.FromArgb((byte)(this.m_color.R - 64), (byte)(this.m_color.G - 52), (byte)(this.m_color.B - 34)));
                }

                return this.m_NavigationButtonGotColorTwo;
            }
        }

        public override UIColor NavigationButtonLostColorOne
        {
            get
            {
                if (this.m_NavigationButtonLostColorOne == null)
                {
                    this.m_NavigationButtonLostColorOne = new UIColor(Color.FromArgb((byte)(this.m_color.R - 147), (byte)(this.m_color.G - 146), (byte)(this.m_color.B- 145)));
                }

                return this.m_NavigationButtonLostColorOne;
            }
        }

        public override UIColor NavigationButtonLostColorTwo
        {
            get
            {
                if (this.m_NavigationButtonLostColorTwo == null)
                {
                    this.m_NavigationButtonLostColorTwo = new UIColor(Color.FromArgb((byte)(this.m_color.R - 33), (byte)(this.m_color.G - 36), (byte)(this.m_color.B - 43)));
                }

                return this.m_NavigationButtonLostColorTwo;
            }
        }

        public override UIColor NavigationButtonBorderColor
        {
            get
            {
                if (this.m_NavigationButtonBorderColor == null)
                {
                    this.m_NavigationButtonBorderColor = new UIColor(Color.FromArgb((byte)(this.m_color.R - 118), (byte)(this.m_color.G - 117), (byte)(this.m_color.B - 116)));
                }

                return this.m_NavigationButtonBorderColor;
            }
        }

        public override Font NavigationButtonTextFont
        {
            get { return this.m_NavigationButtonTextFont; }
            set { this.m_NavigationButtonTextFont = value; }
        }

        public override int NavigationButtonHeight
        {
            get { return 32; }
        }

        public override int NavigationToolBarHeight
        {
            get { return 34; }
        }

        public override UIColor NavigationSplitterBeginColor
        {
            get
            {
                if (this.m_NavigationSplitterBeginColor == null)
                {
                    this.m_NavigationSplitterBeginColor = new UIColor(Color.FromArgb((byte)(this.m_color.R - 34), (byte)(this.m_color.G - 37), (byte)(this.m_color.B - 44)));
                }

                return this.m_NavigationSplitterBeginColor;
            }
        }

        public override UIColor NavigationSplitterEndColor
        {
            get
            {
                if (this.m_NavigationSplitterEndColor == null)
                {
                    this.m_NavigationSplitterEndColor = new UIColor(Color.FromArgb((byte)(this.m_color.R - 118), (byte)(this.m_color.G - 117), (byte)(this.m_color.B - 116)));
                }

                return this.m_NavigationSplitterEndColor;
            }
        }

        public override UIColor NavigationSplitterPointOneColor
        {
            get { return this.m_NavigationSplitterPointOneColor; }
        }

        public override UIColor NavigationSplitterPointTwoColor
        {
            get { return this.m_NavigationSplitterPointTwoColor; }
        }

        public override UIColor NavigationSplitterPointThreeColor
        {
            get { return this.m_NavigationSplitterPointThreeColor; }
        }

        public override int NavigationSplitterHeight
        {
            get { return 6; }
        }

        public override UIColor NavigationPaneBackColorOne
        {
            get
            {
                if (this.m_NavigationPaneBackColorOne == null)
                {
                    this.m_NavigationPaneBackColorOne = new UIColor(Color.FromArgb((byte)(this.m_color.R - 104), (byte)(this.m_color.G - 104), (byte)(this.m_color.B - 104)));
                }

                return this.m_NavigationPaneBackColorOne;
            }
        }

        public override UIColor NavigationPaneBackColorTwo
        {
            get
            {
                if (this.m_NavigationPaneBackColorTwo == null)
                {
                    this.m_NavigationPaneBackColorTwo = new UIColor(Color.FromArgb((byte)(this.m_color.R - 96), (byte)(this.m_color.G - 95), (byte)(this.m_color.B - 94)));
                }

                return this.m_NavigationPaneBackColorTwo;
            }
        }

        public override UIColor NavigationPaneItemBackColor
        {
            get
            {
                if (this.m_NavigationPaneItemBackColor == null)
                {
                    this.m_NavigationPaneItemBackColor = new UIColor(Color.FromArgb(this.m_color.R, this.m_color.G, this.m_color.B));
                }

                return this.m_NavigationPaneItemBackColor;
            }
        }

        public override UIColor NavigationPaneItemGotColorOne
        {
            get
            {
                if (this.m_NavigationPaneItemGotColorOne == null)
                {
                    this.m_NavigationPaneItemGotColorOne = new UIColor(Color.FromArgb((byte)(this.m_color.R - 64), (byte)(this.m_color.G - 56), (byte)(this.m_color.B - 34)));
                }

                return this.m_NavigationPaneItemGotColorOne;
            }
        }

        public override UIColor NavigationPaneItemGotColorTwo
        {
            get
            {
                if (this.m_NavigationPaneItemGotColorTwo == null)
                {
                    this.m_NavigationPaneItemGotColorTwo = new UIColor(Color.FromArgb((byte)(this.m_color.R - 64), (byte)(this.m_color.G - 56), (byte)(this.m_color.B - 34)));
                }

                return this.m_NavigationPaneItemGotColorTwo;
            }
        }

        public override UIColor NavigationPaneItemLostColorOne
        {
            get
            {
                if (this.m_NavigationPaneItemLostColorOne == null)
                {
                    this.m_NavigationPaneItemLostColorOne = new UIColor(Color.FromArgb((byte)(this.m_color.R - 5), (byte)(this.m_color.G - 4), (byte)(this.m_color.B - 255)));
                }

                return this.m_NavigationPaneItemLostColorOne;
            }
        }

        public override UIColor NavigationPaneItemLostColorTwo
        {
            get
            {
                if (this.m_NavigationPaneItemLostColorTwo == null)
                {
                    this.m_NavigationPaneItemLostColorTwo = new UIColor(Color.FromArgb((byte)(this.m_color.R - 30), (byte)(this.m_color.G - 29), (byte)(this.m_color.B - 14)));
                }

                return this.m_NavigationPaneItemLostColorTwo;
            }
        }

        public override UIColor NavigationPaneItemSelectedColorOne
        {
            get
            {
                if (this.m_NavigationPaneItemSelectedColorOne == null)
                {
                    this.m_NavigationPaneItemSelectedColorOne = new UIColor(Color.FromArgb((byte)(this.m_color.R- 34), (byte)(this.m_color.G - 31), (byte)(this.m_color.B - 28)));
                }

                return this.m_NavigationPaneItemSelectedColorOne;
            }
        }

        public override UIColor NavigationPaneItemSelectedColorTwo
        {
            get
            {
                if (this.m_NavigationPaneItemSelectedColorTwo == null)
                {
                    this.m_NavigationPaneItemSelectedColorTwo = new UIColor(Color.FromArgb((byte)(this.m_color.R - 34), (byte)(this.m_color.G - 31), (byte)(this.m_color.B - 28)));
                }

                return this.m_NavigationPaneItemSelectedColorTwo;
            }
        }

        public override int NavigationPaneBorderWidth
        {
            get { return 1; }
        }

        public override int NavigationPaneItemBorderWidth
        {
            get { return 1; }
        }

        public override int NavigationPaneItemHeaderHeight
        {
            get { return 20; }
        }

        public override Font NavigationPaneItemFont
        {
            get { return this.m_NavigationPaneItemFont; }
        }

        public override UIColor ContextMenuBackgroundColor
        {
            get
            {
                if (this.m_ContextMenuBackgroundColor == null)
                {
                    this.m_ContextMenuBackgroundColor = new UIColor(Color.FromArgb((byte)(this.m_color.R - 249), (byte)(this.m_color.G - 251), (byte)(this.m_color.B - 245)));
                }

                return this.m_ContextMenuBackgroundColor;
            }
        }

        public override UIColor ContextMenuBorderColor
        {
            get
            {
                if (this.m_ContextMenuBorderColor == null)
                {
                    this.m_ContextMenuBorderColor = new UIColor(Color.FromArgb((byte)(this.m_color.R - 122), (byte)(this.m_color.G - 121), (byte)(this.m_color.B - 96)));
                }

                return this.m_ContextMenuBorderColor;
            }
        }

        public override UIColor ContextMenuSelectionBorderColor
        {
            get
            {
                if (this.m_ContextMenuSelectionBorderColor == null)
                {
                    this.m_ContextMenuSelectionBorderColor = new UIColor(Color.FromArgb((byte)(this.m_color.R - 171), (byte)(this.m_color.G - 170), (byte)(this.m_color.B - 133)));
                }

                return this.m_ContextMenuSelectionBorderColor;
            }
        }

        public override UIColor ContextMenuSelectedTextColor
        {
            get { return this.m_ContextMenuSelectedTextColor; }
        }

        public override UIColor ContextMenuSelectionBackgroundColor
        {
            get { return this.m_ContextMenuSelectionBackgroundColor; }
        }

        public override UIColor ContextMenuNormalTextColor
        {
            get { return this.m_ContextMenuNormalTextColor; }
        }

        public override UIColor ContextMenuDisabledTextColor
        {
            get { return this.m_ContextMenuDisabledTextColor; }
        }

        public override UIColor ContextMenuBeginGlyphColor
        {
            get { return this.m_ContextMenuBeginGlyphColor; }
        }

        public override UIColor ContextMenuEndGlyphColor
        {
            get { return this.m_ContextMenuEndGlyphColor; }
        }

        public override UIColor ContextMenuSeparatorColor
        {
            get { return this.m_ContextMenuSeparatorColor; }
        }

        public override int ContextMenuGlyphWidth
        {
            get { return 24; }
        }

        public override int ContextMenuTextIdent
        {
            get { return 10 + this.ContextMenuGlyphWidth; }
        }

        public override int ContextMenuTextPostIdent
        {
            get { return 10; }
        }

        public override int GetContextMenuItemHeight(int textHeight)
        {
            if (textHeight < 22)
            {
                return 22;
            }
            else
            {
                return textHeight;
            }
        }

        public override Font ContextMenuTextFont
        {
            get { return Control.DefaultFont; }
        }

        public override UIColor BarBeginColor
        {
            get { return this.m_barBeginColor; }
        }

        public override UIColor BarEndColor
        {
            get { return this.m_barEndColor; }
        }

        public override UIColor BarPointsColor
        {
            get { return this.m_barPointsColor; }
        }

        public override UIColor BarPointsShadowColor
        {
            get { return this.m_barPointsShadowColor; }
        }

        public override UIColor BarItemBorderColor
        {
            get { return this.m_BarItemBorderColor; }
        }

        public override UIColor BarItemBeginSelectColor
        {
            get { return this.m_BarItemBeginSelectColor; }
        }

        public override UIColor BarItemEndSelectColor
        {
            get { return this.m_BarItemEndSelectColor; }
        }

        public override UIColor BarItemBeginColor
        {
            get { return this.m_BarItemBeginColor; }
        }

        public override UIColor BarItemEndColor
        {
            get { return this.m_BarItemEndColor; }
        }

        public override UIColor BarItemPushedBeginColor
        {
            get { return this.m_BarItemPushedBeginColor; }
        }

        public override UIColor BarItemPushedEndColor
        {
            get { return this.m_BarItemPushedEndColor; }
        }

        public override UIColor BarManagerBeginColor
        {
            get { return this.m_barManagerBeginColor; }
        }

        public override UIColor BarManagerEndColor
        {
            get { return this.m_barManagerEndColor; }
        }

        public override UIColor ToolBarCustomButtonColor
        {
            get { return this.m_toolBarCustomButtonColor; }
        }

        public override UIColor ToolBarCustomButtonBeginColor
        {
            get { return this.m_toolBarCustomButtonBeginColor; }
        }

        public override UIColor ToolBarCustomButtonEndColor
        {
            get { return this.m_toolBarCustomButtonEndColor; }
        }

        public override UIColor ToolBarCustomButtonShadowColor
        {
            get { return this.m_toolBarCustomButtonShadowColor; }
        }

        public override UIColor ComboBoxButtonBeginColor
        {
            get { return this.m_comboBoxButtonBeginColor; }
        }

        public override UIColor ComboBoxButtonEndColor
        {
            get { return this.m_comboBoxButtonEndColor; }
        }

        public override UIColor ComboBoxBorderColor
        {
            get { return this.m_ComboBoxBorderColor; }
        }

        public override UIColor ComboBoxShadowBorderColor
        {
            get { return this.m_ComboBoxShadowBorderColor; }
        }

        public override UIColor ComboBoxItemNormalBackgroundColor
        {
            get { return this.m_ComboBoxItemNormalBackgroundColor; }
        }

        public override UIColor ComboBoxItemSelectedBackgroundColor
        {
            get { return this.m_ComboBoxItemSelectedBackgroundColor; }
        }

        public override UIColor ComboBoxItemNormalTextColor
        {
            get { return this.m_ComboBoxItemNormalTextColor; }
        }

        public override UIColor ComboBoxItemSelectedTextColor
        {
            get { return this.m_ComboBoxItemSelectedTextColor; }
        }

        public override UIColor BarButtonSealedBeginColor
        {
            get { return this.m_BarButtonSealedBeginColor; }
        }

        public override UIColor BarButtonSealedEndColor
        {
            get { return this.m_BarButtonSealedEndColor; }
        }

        public override UIColor BarButtonNormalTextColor
        {
            get { return this.m_BarButtonNormalTextColor; }
        }

        public override UIColor BarButtonDisabledTextColor
        {
            get { return this.m_BarButtonDisabledTextColor; }
        }

        public override UIColor FLoatWindowLightColor
        {
            get { return this.m_FLoatWindowLightColor; }
        }

        public override UIColor FloatWindowDarkColor
        {
            get { return this.m_FloatWindowDarkColor; }
        }

        public override UIColor StatusBarFirstLineColor
        {
            get { return this.m_StatusBarFirstLineColor; }
        }

        public override UIColor StatusBarSecondLineColor
        {
            get { return this.m_StatusBarSecondLineColor; }
        }

        public override UIColor StatusBarThirdColor
        {
            get { return this.m_StatusBarThirdColor; }
        }

        public override UIColor StatusBarBeginColor
        {
            get { return this.m_StatusBarBeginColor; }
        }

        public override UIColor StatusBarMiddleColor
        {
            get { return this.m_StatusBarMiddleColor; }
        }

        public override UIColor StatusBarEndColor
        {
            get { return this.m_StatusBarEndColor; }
        }

        public override UIColor StatusBarItemLightColor
        {
            get { return this.m_StatusBarItemLightColor; }
        }

        public override UIColor StatusBarItemDarkColor
        {
            get { return this.m_StatusBarItemDarkColor; }
        }

        public override UIColor PaneMenuSplitterColor
        {
            get { return this.m_PaneMenuSplitterColor; }
        }

        public override UIColor PaneMenuPaneMenulColor
        {
            get { return this.m_PaneMenuPaneMenulColor; }
        }

        public override UIColor PaneMenuContainerColor
        {
            get { return this.m_PaneMenuContainerColor; }
        }

        #endregion
        #region Methods

        public override string ToString()
        {
            return "CustomSchema";
        }

        #endregion
    }
}
