// Stand-in for DevExpress HTML templates (see Utils.More.cs): image elements, element bounds and hit tests.
using System.Drawing;

namespace DevExpress.Utils.Html
{
    /// <summary>An img element of a template; Src names an image of the template's image collection.</summary>
    public partial class DxHtmlImageElement : DxHtmlElement
    {
        public string Src { get => GetAttribute("src"); set => SetAttribute("src", value); }
    }

    /// <summary>Where an element is drawn.</summary>
    public partial class DxHtmlElementViewInfo
    {
        public Rectangle ClientRectangle { get; set; }
    }

    /// <summary>The elements of a template under a point.</summary>
    public partial class DxHtmlHitInfo
    {
        private readonly DxHtmlElement _root;
        private readonly Point _point;

        public DxHtmlHitInfo(DxHtmlElement root, Point point) { _root = root; _point = point; }

        /// <summary>Whether the element with the id (or, with orParents, one of its children) lies under the point.</summary>
        public bool HasId(string id, bool orParents)
        {
            var element = _root?.Id == id ? _root : _root?.FindElementById(id);
            return element != null && element.ViewInfo.ClientRectangle.Contains(_point);
        }
    }
}
