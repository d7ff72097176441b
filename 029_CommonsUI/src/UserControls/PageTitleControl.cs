/*
 * Fills an HTML template's title, subtitle and context tokens and its icon. The values come either
 * from the chainable setters or from renderer callbacks, which receive the chosen accordion
 * element and its top-level ancestor. AccordionControl wires selection and click events so that
 * each change recomputes all four values in UpdateContent and then redraws them in Decorate. The
 * setters only store values, so nothing changes on screen until Decorate runs.
 */
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using System;

namespace CommonsUI.UserControls
{
    public partial class PageTitleControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Tokens are replaced literally with string.Replace, and a null value simply removes the
        /// token from the output.
        /// </summary>
        private const string TitleToken = "{$Title}";
        private const string SubtitleToken = "{$Subtitle}";
        private const string ContextTitleToken = "{$ContextTitle}";

        private SvgImage _image;
        private string _title;
        private string _subtitle;
        private string _contextTitle;
        private AccordionControl _accordionControl;
        /// <summary>
        /// Holds the unfilled designer template, captured on the first Decorate, so that every
        /// later substitution starts from the tokens again.
        /// </summary>
        private string _originalTemplate;

        /// <summary>
        /// Each renderer is called with the root element first and the chosen element second.
        /// </summary>
        private Func<AccordionControlElement, AccordionControlElement, string> _titleRenderer;
        private Func<AccordionControlElement, AccordionControlElement, string> _subTitleRenderer;
        private Func<AccordionControlElement, AccordionControlElement, string> _contextTypeRenderer;
        private Func<AccordionControlElement, AccordionControlElement, SvgImage> _iconRenderer;

        public PageTitleControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the renderers and fills the header at once if a selection already exists. It
        /// returns this so calls can be chained.
        /// </summary>
        public PageTitleControl AccordionControl(AccordionControl control,
            Func<AccordionControlElement, AccordionControlElement, string> titleRenderer = null,
            Func<AccordionControlElement, AccordionControlElement, string> subTitleRenderer = null,
            Func<AccordionControlElement, AccordionControlElement, string> contextTypeRenderer = null,
            Func<AccordionControlElement, AccordionControlElement, SvgImage> iconRenderer = null)
        {
            // the pages call this on every switch: the accordion's events are wired once
            var wired = _accordionControl == control;
            _accordionControl = control;
            this._titleRenderer = titleRenderer;
            this._subTitleRenderer = subTitleRenderer;
            this._contextTypeRenderer = contextTypeRenderer;
            this._iconRenderer = iconRenderer;
            if (_accordionControl.SelectedElement != null)
            {
                this.Init(_accordionControl.SelectedElement);
            }
            if (!wired)
            {
                _accordionControl.SelectedElementChanged += (sender, args) => this.Init(args.Element);
                _accordionControl.ElementClick += (sender, args) => this.Init(args.Element);
            }
            return this;
        }

        private void Init(AccordionControlElement element)
        {
            UpdateContent(element);
        }

        /// <summary>
        /// Every field is overwritten by its renderer's result, so a field without a renderer
        /// becomes null and replaces any value set directly.
        /// </summary>
        public void UpdateContent(AccordionControlElement element = null)
        {
            if (element == null)
            {
                element = _accordionControl.SelectedElement;
            }
            // get TitleText from root item
            var root = this.GetRoot(element);
            // For example, a child "Orders" under a top-level "Sales" element gives renderers the
            // arguments (Sales, Orders).
            _image = _iconRenderer?.Invoke(root, element);
            _title = _titleRenderer?.Invoke(root, element);
            _subtitle = _subTitleRenderer?.Invoke(root, element);
            _contextTitle = _contextTypeRenderer?.Invoke(root, element);

            Decorate();
        }



        public PageTitleControl Image(SvgImage image)
        {
            _image = image;
            return this;
        }


        public PageTitleControl Title(string text)
        {
            _title = text;
            return this;
        }

        public PageTitleControl Subitle(string text)
        {
            _subtitle = text;
            return this;
        }

        public PageTitleControl ContextTitle(string text)
        {
            _contextTitle = text;
            return this;
        }

        public PageTitleControl Decorate()
        {
            // Without this cached copy, a second call would find no tokens left in the already
            // filled template.
            if (string.IsNullOrEmpty(_originalTemplate))
            {
                _originalTemplate = htmlContentControl.HtmlTemplate.Template;
            }
            string templateHtml = _originalTemplate.Replace(TitleToken, _title);
            templateHtml = templateHtml.Replace(SubtitleToken, _subtitle);
            templateHtml = templateHtml.Replace(ContextTitleToken, _contextTitle);
            htmlContentControl.HtmlTemplate.Template = templateHtml;
            // Forces the template to build its elements so that FindElementById below can find
            // them. A missing id is skipped through the null-conditional call.
            htmlContentControl.ForceInitialize();

            // search for independent sub-elements
            htmlContentControl.FindElementById("contextItemSeparator")?.Style.SetVisibility(
                string.IsNullOrEmpty(_subtitle) ?
                DevExpress.Utils.Html.Internal.CssVisibility.Hidden : DevExpress.Utils.Html.Internal.CssVisibility.Visible);

            // The icon and the separator use Hidden, which keeps their space. The context type
            // uses Display None, which collapses it.
            htmlContentControl.FindElementById("theIcon")?.Style.SetVisibility(
                _image == null ?
                DevExpress.Utils.Html.Internal.CssVisibility.Hidden : DevExpress.Utils.Html.Internal.CssVisibility.Visible);

            htmlContentControl.FindElementById("contextItemType")?.Style.SetDisplay(
                string.IsNullOrEmpty(_contextTitle) ?
                DevExpress.Utils.Html.Internal.CssDisplay.None : DevExpress.Utils.Html.Internal.CssDisplay.Inline);

            // When the image is null, the previous collection stays in place, but the icon element
            // is already hidden above.
            if (_image != null)
            {
                htmlContentControl.HtmlImages = new SvgImageCollection() { { "icon", _image } };
            }
            return this;
        }


        /// <summary>
        /// Walks OwnerElement links up to the top-level element. A top-level element returns
        /// itself, and a null input returns null.
        /// </summary>
        private AccordionControlElement GetRoot(AccordionControlElement element)
        {
            var root = element;
            while (root?.OwnerElement != null)
            {
                root = root.OwnerElement;
            }
            return root;

        }

    }
}
