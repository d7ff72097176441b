/*
 * Static helpers that map the plugin's own enums and strings to framework types: image formats to
 * System.Drawing ImageFormat and language names to Language.
 */
using System;
using System.Drawing.Imaging;

namespace Brirelio.Elm.Viewgen.Shared
{
    public class OptionsUtils
    {
        /// <summary>
        /// Every value not listed, including a JPEG one, maps to ImageFormat.Jpeg.
        /// </summary>
        public static ImageFormat ConvertFromImgFormat(ImgFormat imgFormat)
        {
            switch (imgFormat)
            {
                case ImgFormat.BMP:
                    return ImageFormat.Bmp;
                case ImgFormat.EMF:
                    return ImageFormat.Emf;
                case ImgFormat.EXIF:
                    return ImageFormat.Exif;
                case ImgFormat.GIF:
                    return ImageFormat.Gif;
                case ImgFormat.PNG:
                    return ImageFormat.Png;
                case ImgFormat.TIFF:
                    return ImageFormat.Tiff;
                case ImgFormat.WMF:
                    return ImageFormat.Wmf;
                default:
                    return ImageFormat.Jpeg;
            }
        }

        /// <summary>
        /// Compares ignoring case with the enum names, so "fr" gives FR; any unknown text gives DE,
        /// and a null argument throws NullReferenceException.
        /// </summary>
        public static Language ConvertFromString(String language)
        {
            if (language.Equals(Language.DE.ToString(), StringComparison.CurrentCultureIgnoreCase))
            {
                return Language.DE;
            }
            if (language.Equals(Language.FR.ToString(), StringComparison.CurrentCultureIgnoreCase))
            {
                return Language.FR;
            }
            if (language.Equals(Language.IT.ToString(), StringComparison.CurrentCultureIgnoreCase))
            {
                return Language.IT;
            }

            return Language.DE; // Default
        }
    }
}
