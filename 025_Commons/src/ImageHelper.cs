/*
 * Scales an image down into a target box by drawing it with GDI+. An image smaller than the box in
 * either dimension is not scaled, and that same instance is returned.
 */
using System.Drawing;

namespace Commons
{
	public class ImageHelper
	{
		public static Image ResizeImage(Image image, int width, int height)
		{
			if (image == null)
			{
				return null;
			}

			/* Dont blow up small images */
			if (image.Width < width || image.Height < height)
			{
				return image;
			}

			// Only portrait images get a narrower width. For example, 800x1200 into 400x400 gives
			// a ratio of 1.5 and a width of 266, while the height stays 400.
			if (image.Width > 0 && image.Width < image.Height)
			{
				var ratio = (decimal)image.Height / image.Width;
				width     = (int)(width / ratio);
			}

			var destinationImage = new Bitmap(width, height);

			using (var graphics = Graphics.FromImage(destinationImage))
			{
				graphics.DrawImage(image, new Rectangle(0, 0, width, height), new Rectangle(0, 0, image.Width, image.Height), GraphicsUnit.Pixel);
			}

			return destinationImage;
		}
	}
}
