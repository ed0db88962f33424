/*
 * Helpers that make solid or position-coded ARGB_8888 bitmaps, draw a drawable into a new bitmap
 * the size of the bounds they give it, and read the alpha byte of a packed colour.
 */
using Android.Graphics;
using Android.Graphics.Drawables;

namespace ImageViews.Rounded.Tests {

	static class Bitmaps {

		public const int Red = unchecked ((int) 0xFFFF0000);
		public const int Blue = unchecked ((int) 0xFF0000FF);

		public static Bitmap Solid (int width, int height, int color)
		{
			var bitmap = Bitmap.CreateBitmap (width, height, Bitmap.Config.Argb8888);
			bitmap.EraseColor (color);
			return bitmap;
		}

		// Each pixel's colour names its place: red is x, green is y.
		public static Bitmap Coordinates (int width, int height)
		{
			var bitmap = Bitmap.CreateBitmap (width, height, Bitmap.Config.Argb8888);
			for (int x = 0; x < width; x++)
				for (int y = 0; y < height; y++)
					bitmap.SetPixel (x, y, Place (x, y));
			return bitmap;
		}

		/// <summary>
		/// x goes in the red byte and y in the green, so Place(5, 2) is 0xFF050200; a value above
		/// 255 would spill into the next byte.
		/// </summary>
		public static int Place (int x, int y) => unchecked ((int) 0xFF000000) | x << 16 | y << 8;

		public static Bitmap Draw (Drawable drawable, int width, int height)
		{
			var target = Bitmap.CreateBitmap (width, height, Bitmap.Config.Argb8888);
			drawable.SetBounds (0, 0, width, height);
			drawable.Draw (new Canvas (target));
			return target;
		}

		/// <summary>
		/// The mask drops the sign bits that the arithmetic shift copies in: Red gives -1 before
		/// the mask and 255 after it.
		/// </summary>
		public static int Alpha (int color) => (color >> 24) & 0xFF;
	}
}
