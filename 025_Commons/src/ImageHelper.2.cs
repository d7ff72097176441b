/*
 * Scales an image down to a target size and never enlarges it.
 */
using System.Drawing;
using System.Drawing.Imaging;

namespace Commons
{
    public class ImageHelper
    {
        public static Image ResizeImage(Image image, int width, int height)
        {
            if (image == null)
                return null;

            // If either side is already smaller than the target, the same instance is returned,
            // not a copy.
            if (image.Width < width || image.Height < height)
                return image;
            

            // Portrait images keep their shape by narrowing the width. Example: 200x400 into
            // 100x100 gives ratio 2 and width 50, so the result is a 50x100 bitmap. Landscape
            // images are drawn into exactly width by height.
            if (image.Width > 0 && image.Width < image.Height)
            {
                var ratio = (decimal)image.Height / (decimal)image.Width;
                width = (int)((decimal)width / ratio);
            }

            var res = new Bitmap(width, height);
            using (var g = Graphics.FromImage(res))
            {
                g.DrawImage(image,
                    new Rectangle(0, 0, width, height),
                    new Rectangle(0, 0, image.Width, image.Height),
                    GraphicsUnit.Pixel
                    );
            }
            return res;
        }
    }
}
