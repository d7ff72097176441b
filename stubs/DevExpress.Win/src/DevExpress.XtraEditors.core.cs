// Stand-in (DevExpress WinForms): types of DevExpress.XtraEditors(.Controls) that the main program's designers name.
namespace DevExpress.XtraEditors
{
    /// <summary>How an SVG image box fits its image (kept as a plain value: SVG images show blank).</summary>
    public enum SvgImageSizeMode { Clip, Stretch, Zoom, Squeeze }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>How a picture editor fits its image.</summary>
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }
}
