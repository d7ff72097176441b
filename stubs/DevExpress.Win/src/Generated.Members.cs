// Stand-in members the project sets on the library's controls (designer settings kept as plain values; events and methods the code calls), written from the project's calls.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.Utils
{
    public partial class AppearanceObject
    {
        public System.Drawing.ContentAlignment ImageAlign { get; set; }
    }
    public partial class AppearanceOptions
    {
        public bool UseImageAlign { get; set; }
    }
    public partial class SvgImageCollection
    {
        public DevExpress.Utils.SvgImageColorizationMode ImageColorizationMode { get; set; }
    }
    public partial class ToolTipController
    {
        public ToolTipControllerHtmlTemplate HtmlTemplate { get; } = new ToolTipControllerHtmlTemplate();
        public int RoundRadius { get; set; }
    }
    public partial class ToolTipControllerHtmlTemplate
    {
        public string Styles { get; set; }
        public string Template { get; set; }
    }
}
namespace DevExpress.Utils.Drawing
{
}
namespace DevExpress.Utils.Html.Internal
{
}
namespace DevExpress.Utils.Svg
{
    public partial class SvgImage
    {
        public System.Drawing.Size SvgImageSize { get; set; }
    }
}
namespace DevExpress.XtraBars
{
    public partial class BarManager
    {
        public System.Drawing.Font DockWindowTabFont { get; set; }
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
    }
    public partial class BarItemImageOptions
    {
        public string ImageKey { get; set; }
        public string LargeImageKey { get; set; }
        public DevExpress.Utils.SvgImageColorizationMode SvgImageColorizationMode { get; set; }
    }
    public partial class BarButtonItem
    {
        public DevExpress.XtraBars.BarItemImageToTextAlignment ImageToTextAlignment { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowItemShortcut { get; set; }
    }
    public partial class BarSubItem
    {
        public BarSubItemOptionsMultiColumn OptionsMultiColumn { get; } = new BarSubItemOptionsMultiColumn();
        public DevExpress.XtraBars.Ribbon.RibbonItemStyles RibbonStyle { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowNavigationHeader { get; set; }
    }
    public partial class BarSubItemOptionsMultiColumn
    {
        public int ColumnCount { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowItemText { get; set; }
    }
}
namespace DevExpress.XtraBars.Docking2010
{
}
namespace DevExpress.XtraBars.Docking2010.Views
{
    public partial class BaseView
    {
        public BaseViewDocumentProperties DocumentProperties { get; } = new BaseViewDocumentProperties();
    }
    public partial class BaseViewDocumentProperties
    {
        public bool UseFormIconAsDocumentImage { get; set; }
    }
}
namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public partial class TabbedView
    {
        public event DevExpress.XtraBars.Docking2010.Views.DocumentCancelEventHandler BeginFloating;
        public event DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler EndDocking;
        public TabbedViewLoadingIndicatorProperties LoadingIndicatorProperties { get; } = new TabbedViewLoadingIndicatorProperties();
    }
    public partial class TabbedViewLoadingIndicatorProperties
    {
        public bool ShowDescription { get; set; }
    }
}
namespace DevExpress.XtraBars.Navigation
{
    public partial class AccordionElementImageOptions
    {
        public string ImageKey { get; set; }
    }
    public partial class AccordionControl
    {
        public event DevExpress.Utils.ContextItemClickEventHandler ContextButtonClick;
        public int GroupHeight { get; set; }
        public DevExpress.XtraBars.Navigation.AccordionControlResizeMode ResizeMode { get; set; }
    }
    public partial class AccordionControlElement
    {
        public int Height { get; set; }
        public object IsVisible { get; set; }
    }
    public partial class AccordionOptionsHamburgerMenu
    {
        public DevExpress.Utils.DefaultBoolean HighlightRootElements { get; set; }
    }
    public partial class CustomDrawElementEventArgs
    {
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
    }
    public partial class TileBar
    {
        public bool AllowGlyphSkinning { get; set; }
        public bool AllowSelectedItem { get; set; }
        public DevExpress.Utils.AppearanceObject AppearanceGroupText { get; } = new DevExpress.Utils.AppearanceObject();
        public int DropDownButtonWidth { get; set; }
        public TileBarDropDownOptions DropDownOptions { get; } = new TileBarDropDownOptions();
        public System.Collections.Generic.List<DevExpress.XtraBars.Navigation.TileBarGroup> Groups { get; } = new System.Collections.Generic.List<DevExpress.XtraBars.Navigation.TileBarGroup>();
        public int IndentBetweenGroups { get; set; }
        public int IndentBetweenItems { get; set; }
        public System.Windows.Forms.Padding ItemPadding { get; set; }
        public int MaxId { get; set; }
        public DevExpress.XtraEditors.TileControlScrollMode ScrollMode { get; set; }
        public DevExpress.XtraBars.Navigation.TileBarItem SelectedItem { get; set; }
        public event DevExpress.XtraEditors.TileItemClickEventHandler SelectedItemChanged;
        public int SelectionBorderWidth { get; set; }
        public DevExpress.XtraBars.Navigation.SelectionColorMode SelectionColorMode { get; set; }
        public bool ShowGroupText { get; set; }
        public int WideTileWidth { get; set; }
    }
    public partial class TileBarItem
    {
        public bool AllowSelectAnimation { get; set; }
        public TileBarItemAppearanceItem AppearanceItem { get; } = new TileBarItemAppearanceItem();
        public TileBarItemDropDownOptions DropDownOptions { get; } = new TileBarItemDropDownOptions();
        public System.Collections.Generic.List<object> Elements { get; } = new System.Collections.Generic.List<object>();
        public int Id { get; set; }
    }
    public partial class NavigationFrame
    {
        public DevExpress.Utils.Animation.Transitions TransitionType { get; set; }
    }
    public partial class NavigationPage
    {
        public DevExpress.Utils.ImageOptions ImageOptions { get; } = new DevExpress.Utils.ImageOptions();
    }
    public partial class TileBarAppearanceGroupTextOptions
    {
        public bool UseForeColor { get; set; }
    }
    public partial class TileBarDropDownOptions
    {
        public System.Drawing.Color BeakColor { get; set; }
    }
    public partial class TileBarItemAppearanceItem
    {
        public DevExpress.Utils.AppearanceObject Normal { get; } = new DevExpress.Utils.AppearanceObject();
    }
    public partial class TileBarItemAppearanceItemNormalOptions
    {
        public bool UseBackColor { get; set; }
    }
    public partial class TileBarItemDropDownOptions
    {
        public System.Drawing.Color BeakColor { get; set; }
    }
}
namespace DevExpress.XtraBars.Ribbon
{
    public partial class RibbonControl
    {
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
        public bool ShowItemCaptionsInCaptionBar { get; set; }
        public bool ShowItemCaptionsInPageHeader { get; set; }
    }
    public partial class RibbonPageGroup
    {
        public DevExpress.Utils.ImageOptions ImageOptions { get; } = new DevExpress.Utils.ImageOptions();
    }
}
namespace DevExpress.XtraEditors
{
    public partial class SplitContainerControl
    {
        public BorderStyles BorderStyle { get; set; }
        public DevExpress.Utils.ImageOptions CaptionImageOptions { get; } = new DevExpress.Utils.ImageOptions();
        public DevExpress.XtraEditors.ButtonsPanelControl.BaseButtonCollection CustomHeaderButtons { get; } = new DevExpress.XtraEditors.ButtonsPanelControl.BaseButtonCollection();
        public DevExpress.Utils.GroupElementLocation CustomHeaderButtonsLocation { get; set; }
        public bool ShowCaption { get; set; }
    }
    public partial class TextEdit
    {
        public DevExpress.Utils.ImageOptions ErrorImageOptions { get; } = new DevExpress.Utils.ImageOptions();
        public DevExpress.XtraBars.BarManager MenuManager { get; set; }
    }
    public partial class CheckEdit
    {
        public DevExpress.Utils.ImageOptions ErrorImageOptions { get; } = new DevExpress.Utils.ImageOptions();
        public DevExpress.XtraBars.BarManager MenuManager { get; set; }
    }
    public partial class StepProgressBar
    {
        public StepProgressBarAppearances Appearances { get; } = new StepProgressBarAppearances();
        public System.Drawing.ContentAlignment ContentAlignment { get; set; }
        public int DistanceBetweenContentBlockElements { get; set; }
        public int IndentBetweenItems { get; set; }
        public int IndicatorToContentBlockDistance { get; set; }
        public object LayoutMode { get; set; }
        public int ShadowSize { get; set; }
    }
    public partial class StepProgressBarItemIndicatorOptions
    {
        public IndicatorDrawMode ActiveStateDrawMode { get; set; }
        public DevExpress.Utils.ImageOptions ActiveStateImageOptions { get; } = new DevExpress.Utils.ImageOptions();
        public DefaultBoolean AutoCropImage { get; set; }
        public object InactiveStateDrawMode { get; set; }
        public DevExpress.Utils.ImageOptions InactiveStateImageOptions { get; } = new DevExpress.Utils.ImageOptions();
    }
    public partial class XtraSaveFileDialog
    {
    }
    public partial class SpinEdit
    {
        public DevExpress.Utils.ImageOptions ErrorImageOptions { get; } = new DevExpress.Utils.ImageOptions();
        public DevExpress.XtraBars.BarManager MenuManager { get; set; }
    }
    public partial class ComboBoxEdit
    {
        public DevExpress.Utils.ImageOptions ErrorImageOptions { get; } = new DevExpress.Utils.ImageOptions();
    }
    public partial class MemoEdit
    {
        public DevExpress.XtraBars.BarManager MenuManager { get; set; }
    }
    public partial class ControlNavigator
    {
        public bool AllowDrop { get; set; }
        public System.Collections.Generic.List<object> CustomButtons { get; } = new System.Collections.Generic.List<object>();
    }
    public partial class HyperlinkLabelControl
    {
        public bool LinkVisited { get; set; }
    }
    public partial class StepProgressBarItemProgress
    {
        public DevExpress.Utils.ImageOptions InactiveStateImageOptions { get; } = new DevExpress.Utils.ImageOptions();
    }
    public partial class DateEdit
    {
        public DevExpress.XtraBars.BarManager MenuManager { get; set; }
    }
    public partial class LabelControl
    {
        public DevExpress.XtraEditors.LineLocation LineLocation { get; set; }
    }
    public partial class SearchLookUpEdit
    {
        public DevExpress.Utils.ImageOptions ErrorImageOptions { get; } = new DevExpress.Utils.ImageOptions();
        public DevExpress.XtraBars.Ribbon.RibbonControl MenuManager { get; set; }
    }
    public partial class LookUpEdit
    {
        public event System.EventHandler BeforePopup;
    }
    public partial class GroupControl
    {
        public DevExpress.XtraEditors.ButtonsPanelControl.BaseButtonCollection CustomHeaderButtons { get; } = new DevExpress.XtraEditors.ButtonsPanelControl.BaseButtonCollection();
        public DevExpress.Utils.GroupElementLocation CustomHeaderButtonsLocation { get; set; }
    }
    public partial class ToggleSwitch
    {
        public BarManager MenuManager { get; set; }
    }
    public partial class CheckedListBoxControl
    {
        public string DisplayMember { get; set; }
        public event DevExpress.XtraEditors.ListBoxDrawItemEventHandler DrawItem;
        public int HorzScrollStep { get; set; }
        public string ValueMember { get; set; }
    }
    public partial class StepProgressBarAppearances
    {
        public StepProgressBarAppearancesFirstContentBlockAppearance FirstContentBlockAppearance { get; } = new StepProgressBarAppearancesFirstContentBlockAppearance();
        public StepProgressBarAppearancesItemAppearance ItemAppearance { get; } = new StepProgressBarAppearancesItemAppearance();
        public StepProgressBarAppearancesSecondContentBlockAppearance SecondContentBlockAppearance { get; } = new StepProgressBarAppearancesSecondContentBlockAppearance();
    }
    public partial class StepProgressBarAppearancesFirstContentBlockAppearance
    {
        public DevExpress.Utils.AppearanceObject Caption { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject CaptionActive { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject CaptionDisabled { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject CaptionInactive { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject Description { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject DescriptionActive { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject DescriptionDisabled { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject DescriptionInactive { get; } = new DevExpress.Utils.AppearanceObject();
    }
    public partial class StepProgressBarAppearancesFirstContentBlockAppearanceCaptionOptions
    {
        public bool UseFont { get; set; }
    }
    public partial class StepProgressBarAppearancesFirstContentBlockAppearanceCaptionActiveOptions
    {
        public bool UseFont { get; set; }
    }
    public partial class StepProgressBarAppearancesFirstContentBlockAppearanceCaptionDisabledOptions
    {
        public bool UseFont { get; set; }
    }
    public partial class StepProgressBarAppearancesFirstContentBlockAppearanceCaptionInactiveOptions
    {
        public bool UseFont { get; set; }
    }
    public partial class StepProgressBarAppearancesFirstContentBlockAppearanceDescriptionOptions
    {
        public bool UseFont { get; set; }
    }
    public partial class StepProgressBarAppearancesFirstContentBlockAppearanceDescriptionActiveOptions
    {
        public bool UseFont { get; set; }
    }
    public partial class StepProgressBarAppearancesFirstContentBlockAppearanceDescriptionDisabledOptions
    {
        public bool UseFont { get; set; }
    }
    public partial class StepProgressBarAppearancesFirstContentBlockAppearanceDescriptionInactiveOptions
    {
        public bool UseFont { get; set; }
    }
    public partial class StepProgressBarAppearancesItemAppearance
    {
        public StepProgressBarAppearancesItemAppearanceContentBlockAppearance ContentBlockAppearance { get; } = new StepProgressBarAppearancesItemAppearanceContentBlockAppearance();
    }
    public partial class StepProgressBarAppearancesItemAppearanceContentBlockAppearance
    {
        public DevExpress.Utils.AppearanceObject Caption { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject CaptionActive { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject CaptionDisabled { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject CaptionInactive { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject Description { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject DescriptionActive { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject DescriptionDisabled { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject DescriptionInactive { get; } = new DevExpress.Utils.AppearanceObject();
    }
    public partial class StepProgressBarAppearancesItemAppearanceContentBlockAppearanceCaptionOptions
    {
        public bool UseFont { get; set; }
    }
    public partial class StepProgressBarAppearancesItemAppearanceContentBlockAppearanceCaptionActiveOptions
    {
        public bool UseFont { get; set; }
    }
    public partial class StepProgressBarAppearancesItemAppearanceContentBlockAppearanceCaptionDisabledOptions
    {
        public bool UseFont { get; set; }
    }
    public partial class StepProgressBarAppearancesItemAppearanceContentBlockAppearanceCaptionInactiveOptions
    {
        public bool UseFont { get; set; }
    }
    public partial class StepProgressBarAppearancesItemAppearanceContentBlockAppearanceDescriptionOptions
    {
        public bool UseFont { get; set; }
    }
    public partial class StepProgressBarAppearancesItemAppearanceContentBlockAppearanceDescriptionActiveOptions
    {
        public bool UseFont { get; set; }
    }
    public partial class StepProgressBarAppearancesItemAppearanceContentBlockAppearanceDescriptionDisabledOptions
    {
        public bool UseFont { get; set; }
    }
    public partial class StepProgressBarAppearancesItemAppearanceContentBlockAppearanceDescriptionInactiveOptions
    {
        public bool UseFont { get; set; }
    }
    public partial class StepProgressBarAppearancesSecondContentBlockAppearance
    {
        public DevExpress.Utils.AppearanceObject Caption { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject CaptionActive { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject CaptionDisabled { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject CaptionInactive { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject Description { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject DescriptionActive { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject DescriptionDisabled { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject DescriptionInactive { get; } = new DevExpress.Utils.AppearanceObject();
    }
    public partial class StepProgressBarAppearancesSecondContentBlockAppearanceCaptionOptions
    {
        public bool UseFont { get; set; }
    }
    public partial class StepProgressBarAppearancesSecondContentBlockAppearanceCaptionActiveOptions
    {
        public bool UseFont { get; set; }
    }
    public partial class StepProgressBarAppearancesSecondContentBlockAppearanceCaptionDisabledOptions
    {
        public bool UseFont { get; set; }
    }
    public partial class StepProgressBarAppearancesSecondContentBlockAppearanceCaptionInactiveOptions
    {
        public bool UseFont { get; set; }
    }
    public partial class StepProgressBarAppearancesSecondContentBlockAppearanceDescriptionOptions
    {
        public bool UseFont { get; set; }
    }
    public partial class StepProgressBarAppearancesSecondContentBlockAppearanceDescriptionActiveOptions
    {
        public bool UseFont { get; set; }
    }
    public partial class StepProgressBarAppearancesSecondContentBlockAppearanceDescriptionDisabledOptions
    {
        public bool UseFont { get; set; }
    }
    public partial class StepProgressBarAppearancesSecondContentBlockAppearanceDescriptionInactiveOptions
    {
        public bool UseFont { get; set; }
    }
}
namespace DevExpress.XtraEditors.ButtonsPanelControl
{
}
namespace DevExpress.XtraEditors.Controls
{
}
namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemCheckEdit
    {
        public bool Enabled { get; set; } = true;
        public RepositoryItemCheckEditImageOptions ImageOptions { get; } = new RepositoryItemCheckEditImageOptions();
        public int RadioGroupIndex { get; set; }
    }
    public partial class RepositoryItemPictureEdit
    {
        public RepositoryItemPictureEditOptionsMask OptionsMask { get; } = new RepositoryItemPictureEditOptionsMask();
        public DevExpress.XtraEditors.Controls.CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowEditMenuItem { get; set; }
        public System.Drawing.Size SvgImageSize { get; set; }
    }
    public partial class RepositoryItemImageComboBox
    {
        public bool AutoComplete { get; set; }
        public bool ImmediatePopup { get; set; }
    }
    public partial class RepositoryItemGridLookUpEdit
    {
        public DevExpress.XtraEditors.Controls.BestFitMode BestFitMode { get; set; }
    }
    public partial class RepositoryItemLookUpEdit
    {
        public DevExpress.XtraEditors.PopupFilterMode PopupFilterMode { get; set; }
    }
    public partial class RepositoryItemRadioGroup
    {
        public int ColumnIndent { get; set; }
        public int FlowLayoutItemHorzIndent { get; set; }
        public DevExpress.XtraEditors.RadioItemHorzAlignment ItemHorzAlignment { get; set; }
        public DevExpress.XtraEditors.RadioItemVertAlignment ItemVertAlignment { get; set; }
        public System.Windows.Forms.Padding Padding { get; set; }
    }
    public partial class RepositoryItemMemoEdit
    {
        public System.Windows.Forms.Padding Padding { get; set; }
    }
    public partial class RepositoryItemCheckedComboBoxEdit
    {
        public bool AllowMultiSelect { get; set; }
        public int DropDownRows { get; set; }
    }
    public partial class RepositoryItemToggleSwitch
    {
        public object EditorToThumbWidthRatio { get; set; }
    }
    public partial class RepositoryItemCalcEdit
    {
        public bool UseMaskAsDisplayFormat { get; set; }
    }
    public partial class RepositoryItemDateEdit
    {
        public bool UseMaskAsDisplayFormat { get; set; }
        public DevExpress.XtraEditors.VistaCalendarInitialViewStyle VistaCalendarInitialViewStyle { get; set; }
    }
    public partial class RepositoryItemSearchLookUpEdit
    {
        public event DevExpress.XtraEditors.Controls.ClosedEventHandler Closed;
        public event DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler ParseEditValue;
    }
    public partial class RepositoryItemSpinEdit
    {
        public bool UseMaskAsDisplayFormat { get; set; }
    }
    public partial class RepositoryItemLookUpEditBase
    {
        public object BestFitMode { get; set; }
    }
    public partial class RepositoryItem
    {
        public string NullText { get; set; }
    }
    public partial class RepositoryItemTextEdit
    {
        public DevExpress.Utils.DefaultBoolean UseAdvancedMode { get; set; }
        public bool ValidateOnEnterKey { get; set; }
    }
    public partial class RepositoryItemComboBox
    {
        public object AutoComplete { get; set; }
    }
    public partial class RepositoryItemPictureEditOptionsMask
    {
        public DevExpress.XtraEditors.Controls.PictureEditMaskType MaskType { get; set; }
    }
    public partial class RepositoryItemCheckEditImageOptions
    {
        public DevExpress.Utils.Svg.SvgImage SvgImageChecked { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImageGrayed { get; set; }
        public System.Drawing.Size SvgImageSize { get; set; }
    }
}
namespace DevExpress.XtraEditors.ViewInfo
{
}
namespace DevExpress.XtraGrid
{
    public partial class GridControl
    {
        public DevExpress.XtraBars.BarManager MenuManager { get; set; }
    }
}
namespace DevExpress.XtraGrid.Columns
{
    public partial class GridColumn
    {
        public string FieldNameSortGroup { get; set; }
        public DevExpress.XtraGrid.ColumnFilterMode FilterMode { get; set; }
        public DevExpress.XtraGrid.ColumnGroupInterval GroupInterval { get; set; }
        public GridColumnOptionsEditForm OptionsEditForm { get; } = new GridColumnOptionsEditForm();
    }
    public partial class GridColumnOptionsEditForm
    {
        public DevExpress.XtraGrid.EditForm.EditFormColumnCaptionLocation CaptionLocation { get; set; }
        public int RowSpan { get; set; }
        public bool UseEditorColRowSpan { get; set; }
        public DefaultBoolean Visible { get; set; }
        public int VisibleIndex { get; set; }
    }
}
namespace DevExpress.XtraGrid.Views.Base
{
    public partial class ColumnViewOptionsFilter
    {
        public bool AllowMultiSelectInCheckedFilterPopup { get; set; }
    }
}
namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView
    {
        public System.Drawing.Rectangle CustomizationFormBounds { get; set; }
        public event DevExpress.XtraGrid.Views.Grid.GroupLevelStyleEventHandler GroupLevelStyle;
        public DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags ScrollStyle { get; set; }
        public bool SynchronizeClones { get; set; }
    }
    public partial class GridOptionsDetail
    {
        public bool AllowZoomDetail { get; set; }
        public bool EnableDetailToolTip { get; set; }
    }
    public partial class GridOptionsView
    {
        public DevExpress.Utils.DefaultBoolean ShowPreviewRowLines { get; set; }
    }
    public partial class GridOptionsCustomization
    {
        public DefaultBoolean AllowMergedGrouping { get; set; }
        public bool CustomizationFormSearchBoxVisible { get; set; }
    }
    public partial class GridOptionsMenu
    {
        public bool ShowGroupSummaryEditorItem { get; set; }
    }
    public partial class GridViewOptionsFind
    {
        public bool SearchInPreview { get; set; }
        public bool ShowSearchNavButtons { get; set; }
    }
}
namespace DevExpress.XtraGrid.Views.WinExplorer
{
    public partial class WinExplorerViewHitInfo
    {
        public DevExpress.XtraGrid.Views.WinExplorer.ViewInfo.WinExplorerViewHitTest HitTest { get; set; }
        public WinExplorerViewHitInfoItemInfo ItemInfo { get; } = new WinExplorerViewHitInfoItemInfo();
    }
    public partial class WinExplorerView
    {
        public int GroupCount { get; set; }
        public DevExpress.Utils.SvgImageCollection HtmlImages { get; set; }
        public WinExplorerViewOptionsHtmlTemplate OptionsHtmlTemplate { get; } = new WinExplorerViewOptionsHtmlTemplate();
    }
    public partial class WinExplorerViewOptionsView
    {
        public DevExpress.Utils.Drawing.ImageLayoutMode ImageLayoutMode { get; set; }
    }
    public partial class WinExplorerViewStyleOptions
    {
        public int HorizontalIndent { get; set; }
        public int IndentBetweenGroupAndItem { get; set; }
        public int IndentBetweenGroups { get; set; }
        public int VerticalIndent { get; set; }
    }
    public partial class WinExplorerViewHitInfoItemInfo
    {
        public WinExplorerViewHitInfoItemInfoTemplateElement TemplateElement { get; } = new WinExplorerViewHitInfoItemInfoTemplateElement();
    }
    public partial class WinExplorerViewHitInfoItemInfoTemplateElement
    {
        public object RootElement { get; set; }
        public DevExpress.Utils.Html.DxHtmlElement FindElementById(string id) => (RootElement as DevExpress.Utils.Html.DxHtmlElement)?.FindElementById(id);
        public DevExpress.Utils.Html.DxHtmlHitInfo CalcHitInfo(System.Drawing.Point point) => new DevExpress.Utils.Html.DxHtmlHitInfo(RootElement as DevExpress.Utils.Html.DxHtmlElement, point);
    }
    public partial class WinExplorerViewOptionsHtmlTemplate
    {
        public DevExpress.Utils.DefaultBoolean AllowContentSelection { get; set; }
    }
}
namespace DevExpress.XtraLayout
{
    public partial class LayoutControl
    {
        public bool AllowCustomization { get; set; }
        public LayoutControlOptionsCustomizationForm OptionsCustomizationForm { get; } = new LayoutControlOptionsCustomizationForm();
        public LayoutControlOptionsFocus OptionsFocus { get; } = new LayoutControlOptionsFocus();
    }
    public partial class LayoutControlGroup
    {
        public bool AllowCustomizeChildren { get; set; }
        public bool AllowHide { get; set; }
        public bool ExpandButtonVisible { get; set; }
        public bool Expanded { get; set; }
        public object GroupStyle { get; set; }
        public DevExpress.XtraLayout.Utils.Padding Padding { get; set; }
        public DevExpress.XtraLayout.Utils.Padding Spacing { get; set; }
    }
    public partial class LayoutControlItem
    {
        public DevExpress.Utils.HorzAlignment ContentHorzAlignment { get; set; }
        public Size MaxSize { get; set; }
        public Size MinSize { get; set; }
        public object SizeConstraintsType { get; set; }
        public Size TextSize { get; set; }
    }
    public partial class EmptySpaceItem
    {
        public bool AllowHotTrack { get; set; }
        public System.Drawing.Size TextSize { get; set; }
    }
    public partial class LayoutControlOptionsCustomizationForm
    {
        public System.Drawing.Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }
    public partial class LayoutControlOptionsFocus
    {
        public bool AllowFocusGroups { get; set; }
        public bool AllowFocusReadonlyEditors { get; set; }
        public bool AllowFocusTabbedGroups { get; set; }
        public bool EnableAutoTabOrder { get; set; }
    }
}
namespace DevExpress.XtraPdfViewer
{
    public partial class PdfViewer
    {
        public event PdfPasswordRequestedEventHandler PasswordRequested;
    }
}
namespace DevExpress.XtraReports.UI
{
    public partial class DetailBand
    {
        public bool Expanded { get; set; }
    }
    public partial class XRTable
    {
        public DevExpress.XtraReports.UI.VerticalAnchorStyles AnchorVertical { get; set; }
    }
    public partial class PageHeaderBand
    {
        public DevExpress.XtraReports.UI.PrintOnPages PrintOn { get; set; }
    }
    public partial class XRControlStyle
    {
        public float BorderWidth { get; set; }
    }
    public partial class ReportPrintTool
    {
    }
    public partial class XRGroupSortingSummary
    {
        public bool IgnoreNullValues { get; set; }
    }
}
namespace DevExpress.XtraRichEdit
{
    public partial class RichEditControl
    {
        public RichEditControlAppearance Appearance { get; } = new RichEditControlAppearance();
        public DevExpress.XtraRichEdit.DocumentLayoutUnit LayoutUnit { get; set; }
        public DevExpress.XtraBars.BarManager MenuManager { get; set; }
    }
    public partial class RichEditControlAppearance
    {
        public DevExpress.Utils.AppearanceObject Text { get; } = new DevExpress.Utils.AppearanceObject();
    }
    public partial class RichEditControlAppearanceTextOptions
    {
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
    }
}
namespace DevExpress.XtraTreeList
{
    public partial class TreeList
    {
        public TreeListOptionsDragAndDrop OptionsDragAndDrop { get; } = new TreeListOptionsDragAndDrop();
    }
    public partial class TreeListOptionsDragAndDrop
    {
        public DragNodesMode DragNodesMode { get; set; }
    }
}
namespace DevExpress.XtraTreeList.Columns
{
    public partial class TreeListColumn
    {
        public DevExpress.XtraGrid.ColumnSortMode SortMode { get; set; }
    }
}
namespace DevExpress.XtraTreeList.Nodes
{
}
namespace DevExpress.XtraVerticalGrid
{
    public partial class VGridControl
    {
        public VGridControlAppearance Appearance { get; } = new VGridControlAppearance();
        public event DevExpress.XtraVerticalGrid.Events.CustomDrawRowHeaderCellEventHandler CustomDrawRowHeaderCell;
        public event DevExpress.XtraVerticalGrid.Events.CustomDrawRowValueCellEventHandler CustomDrawRowValueCell;
        public event DevExpress.XtraVerticalGrid.Events.CustomDataEventHandler CustomUnboundData;
        public VGridControlOptionsFilter OptionsFilter { get; } = new VGridControlOptionsFilter();
        public VGridControlOptionsFind OptionsFind { get; } = new VGridControlOptionsFind();
        public VGridControlOptionsSelectionAndFocus OptionsSelectionAndFocus { get; } = new VGridControlOptionsSelectionAndFocus();
        public event DevExpress.XtraVerticalGrid.Events.PopupMenuShowingEventHandler PopupMenuShowing;
    }
    public partial class VGridOptionsView
    {
        public int MinRowAutoHeight { get; set; }
        public DevExpress.XtraVerticalGrid.ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }
    public partial class VGridControlAppearance
    {
        public DevExpress.Utils.AppearanceObject Category { get; } = new DevExpress.Utils.AppearanceObject();
    }
    public partial class VGridControlAppearanceCategoryOptions
    {
        public bool UseFont { get; set; }
    }
    public partial class VGridControlOptionsFilter
    {
        public bool AllowFilter { get; set; }
        public bool AllowFilterEditor { get; set; }
        public bool AllowMRUFilterList { get; set; }
    }
    public partial class VGridControlOptionsFind
    {
        public DevExpress.XtraVerticalGrid.FindPanelVisibility Visibility { get; set; }
    }
    public partial class VGridControlOptionsSelectionAndFocus
    {
        public bool EnableAppearanceFocusedRow { get; set; }
        public bool EnableAppearanceSelectedRowHeader { get; set; }
    }
}
namespace DevExpress.XtraVerticalGrid.Events
{
}
namespace DevExpress.XtraVerticalGrid.Rows
{
    public partial class RowProperties
    {
        public RowPropertiesDisplayFormat DisplayFormat { get; } = new RowPropertiesDisplayFormat();
        public object UnboundType { get; set; }
    }
    public partial class EditorRow
    {
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearanceCell { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.XtraVerticalGrid.Rows.FixedStyle InternalFixed { get; set; }
        public EditorRowOptionsRow OptionsRow { get; } = new EditorRowOptionsRow();
    }
    public partial class EditorRowAppearanceTextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }
    public partial class EditorRowAppearanceOptions
    {
        public bool UseTextOptions { get; set; }
    }
    public partial class EditorRowAppearanceCellOptions
    {
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }
    public partial class EditorRowAppearanceCellTextOptions
    {
        public DevExpress.Utils.HorzAlignment HAlignment { get; set; }
    }
    public partial class EditorRowOptionsRow
    {
        public DevExpress.Utils.DefaultBoolean AllowHtmlText { get; set; }
    }
    public partial class RowPropertiesDisplayFormat
    {
        public string FormatString { get; set; }
        /// <summary>
        /// The vertical grid's display text reads only FormatString: it uses this display format
        /// when the row's Format string is empty, and applies it to any IFormattable value whatever
        /// FormatType holds. In DevExpress, a FormatType of None leaves the format string
        /// unapplied.
        /// </summary>
        public DevExpress.Utils.FormatType FormatType { get; set; }
    }
}
namespace DevExpress.XtraReports.UI { public enum VerticalAnchorStyles { Top } }
namespace DevExpress.XtraReports.UI { public enum PrintOnPages { NotWithReportFooter } }
namespace DevExpress.XtraGrid.Views.Grid { public enum ScrollStyleFlags { LiveHorzScroll, LiveVertScroll, None } }
namespace DevExpress.Utils { public enum SvgImageColorizationMode { Full, None, SvgColors } }
namespace DevExpress.XtraBars { public enum BarItemImageToTextAlignment { BeforeText } }
namespace DevExpress.XtraEditors.Controls { public enum CameraMenuItemVisibility { Auto } }
namespace DevExpress.XtraRichEdit { public enum DocumentLayoutUnit { Pixel } }
namespace DevExpress.XtraRichEdit { public enum RichEditRulerVisibility { Hidden } }
namespace DevExpress.XtraEditors.Controls { public enum PictureEditMaskType { Circle, Regular } }
namespace DevExpress.XtraEditors { public enum PopupFilterMode { StartsWith } }
namespace DevExpress.XtraRichEdit { public enum RichEditCommentVisibility { Hidden } }
namespace DevExpress.XtraRichEdit { public enum DocumentCapability { Disabled } }
namespace DevExpress.XtraRichEdit { public enum RichEditBookmarkVisibility { Hidden } }
namespace DevExpress.XtraRichEdit { public enum RichEditRangePermissionVisibility { Hidden } }
namespace DevExpress.XtraRichEdit { public enum RichEditTableGridLinesVisibility { Hidden } }
namespace DevExpress.XtraEditors { public enum RadioItemHorzAlignment { Left, Near } }
namespace DevExpress.XtraEditors { public enum RadioItemVertAlignment { Center, Top } }
namespace DevExpress.Utils.Drawing { public enum ImageLayoutMode { Stretch } }
namespace DevExpress.XtraVerticalGrid { public enum FindPanelVisibility { Never } }
namespace DevExpress.XtraGrid.EditForm { public enum EditFormColumnCaptionLocation { Top } }
namespace DevExpress.XtraGrid { public enum ColumnGroupInterval { DisplayText } }
namespace DevExpress.XtraEditors { public enum StepProgressBarLayoutMode { FitItemsToWidth, UniformStretch, Vertical, Lines } }
namespace DevExpress.XtraEditors { public enum VistaCalendarInitialViewStyle { YearView } }
namespace DevExpress.XtraBars.Navigation { public enum AccordionControlResizeMode { InnerResizeZone } }
namespace DevExpress.XtraEditors { public enum TileControlScrollMode { ScrollButtons } }
namespace DevExpress.XtraBars.Navigation { public enum SelectionColorMode { AlwaysMarkSelectedItem } }
namespace DevExpress.Utils.Animation { public enum Transitions { Default } }
namespace DevExpress.XtraEditors { public enum LineLocation { Bottom } }
namespace DevExpress.Utils { public enum GroupStyle { Light, Title } }
