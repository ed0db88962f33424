/*
 * Builds RoundedDrawables from helper bitmaps, draws them into fresh bitmaps and checks the colour
 * or alpha of chosen pixels, so shape, border, scaling and tiling are shown by where paint lands.
 * Coordinate bitmaps let the scale-type and tile-mode cases name the exact source pixel drawn at a
 * point. Other cases check setter chaining, getters, and how the conversion helpers treat nulls
 * and existing instances.
 */
using System.Linq;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Widget;
using Xunit;
using static ImageViews.Rounded.Tests.Bitmaps;

namespace ImageViews.Rounded.Tests {

	public class RoundedDrawableTests {

		/// <summary>
		/// A managed subclass with no members of its own, so a drawable made through the
		/// constructor instead of FromBitmap can be checked to behave the same.
		/// </summary>
		sealed class Subclassed : RoundedDrawable {
			public Subclassed (Bitmap bitmap) : base (bitmap)
			{
			}
		}

		[Fact]
		public void Draws_the_bitmap_with_rounded_corners_and_a_border ()
		{
			var drawable = RoundedDrawable.FromBitmap (Solid (100, 60, Blue))!;
			drawable.SetCornerRadius (20)!.SetBorderWidth (4)!.SetBorderColor (Red);

			var drawn = Draw (drawable, 100, 60);

			// With radius 20 on a 100x60 image, each corner pixel lies outside its arc and stays
			// transparent, while the centre shows the bitmap's blue.
			foreach (var (x, y) in new [] { (0, 0), (99, 0), (0, 59), (99, 59) })
				Assert.Equal (0, Alpha (drawn.GetPixel (x, y)));
			Assert.Equal (Blue, drawn.GetPixel (50, 30));
			// Each point is one pixel in from the middle of an edge, inside the 4-pixel border, so
			// it must be red.
			foreach (var (x, y) in new [] { (50, 1), (50, 58), (1, 30), (98, 30) })
				Assert.Equal (Red, drawn.GetPixel (x, y));
		}

		[Fact]
		public void Oval_is_an_ellipse_in_the_bounds ()
		{
			var drawn = Draw (RoundedDrawable.FromBitmap (Solid (100, 60, Blue))!.SetOval (true)!, 100, 60);

			// The ellipse has centre (50, 30) and semi-axes 50 and 30. (10, 5) gives 0.64 + 0.69 >
			// 1, which is outside. (10, 30) gives 0.64 and (50, 2) about 0.87, so both are inside.
			Assert.Equal (0, Alpha (drawn.GetPixel (10, 5)));
			Assert.Equal (Blue, drawn.GetPixel (10, 30));
			Assert.Equal (Blue, drawn.GetPixel (50, 2));
		}

		[Fact]
		public void Each_corner_radius_rounds_its_own_corner ()
		{
			var single = Draw (RoundedDrawable.FromBitmap (Solid (100, 60, Blue))!.SetCornerRadius (ICorner.TopRight, 20)!, 100, 60);
			// The four-value form takes top-left, top-right, bottom-right, bottom-left.
			var four = RoundedDrawable.FromBitmap (Solid (100, 60, Blue))!.SetCornerRadius (0, 0, 20, 0)!;

			// Only the top-right corner has a radius, so only (99, 0) is transparent. Alphas are
			// listed top-left, top-right, bottom-left, bottom-right.
			Assert.Equal (new [] { 255, 0, 255, 255 }, new [] { single.GetPixel (0, 0), single.GetPixel (99, 0), single.GetPixel (0, 59), single.GetPixel (99, 59) }.Select (Alpha));
			Assert.Equal (20, four.GetCornerRadius (ICorner.BottomRight));
			Assert.Equal (0, four.GetCornerRadius (ICorner.BottomLeft));
			// The third value, 20, went to the bottom-right corner, so only (99, 59) comes out
			// transparent.
			var drawn = Draw (four, 100, 60);
			Assert.Equal (new [] { 255, 255, 255, 0 }, new [] { drawn.GetPixel (0, 0), drawn.GetPixel (99, 0), drawn.GetPixel (0, 59), drawn.GetPixel (99, 59) }.Select (Alpha));
		}

		[Fact]
		public void Setters_hand_back_the_drawable_and_getters_read_what_was_set ()
		{
			var source = Solid (10, 10, Blue);
			var drawable = RoundedDrawable.FromBitmap (source)!;
			var colors = ColorStateList.ValueOf (Red);
			var filter = new LightingColorFilter (0, 0);

			Assert.Same (drawable, drawable.SetCornerRadius (ICorner.TopLeft, 3));
			Assert.Same (drawable, drawable.SetCornerRadius (ICorner.BottomLeft, 5));
			Assert.Same (drawable, drawable.SetBorderWidth (2));
			Assert.Same (drawable, drawable.SetBorderColor (colors));
			Assert.Same (drawable, drawable.SetOval (true));
			Assert.Same (drawable, drawable.SetScaleType (ImageView.ScaleType.CenterCrop));
			Assert.Same (drawable, drawable.SetTileModeX (Shader.TileMode.Repeat));
			Assert.Same (drawable, drawable.SetTileModeY (Shader.TileMode.Mirror));
			drawable.SetAlpha (100);
			drawable.SetColorFilter (filter);

			// CornerRadius reads 5 after top-left 3 and bottom-left 5, the larger of the two.
			Assert.Equal (3, drawable.GetCornerRadius (ICorner.TopLeft));
			Assert.Equal (5, drawable.CornerRadius);
			Assert.Equal (2, drawable.BorderWidth);
			Assert.Equal (Red, drawable.BorderColor);
			Assert.Same (colors, drawable.BorderColors);
			Assert.True (drawable.IsOval);
			Assert.Same (ImageView.ScaleType.CenterCrop, drawable.ScaleType);
			Assert.Same (Shader.TileMode.Repeat, drawable.TileModeX);
			Assert.Same (Shader.TileMode.Mirror, drawable.TileModeY);
			Assert.Equal (100, drawable.Alpha);
			Assert.Same (filter, drawable.ColorFilter);
			Assert.Same (source, drawable.SourceBitmap);
			Assert.Equal (-3, drawable.Opacity); // PixelFormat.TRANSLUCENT
		}

		[Fact]
		public void Alpha_and_color_filter_change_the_drawn_pixels ()
		{
			var faded = RoundedDrawable.FromBitmap (Solid (10, 10, Blue))!;
			faded.SetAlpha (128);
			var filtered = RoundedDrawable.FromBitmap (Solid (10, 10, Blue))!;
			filtered.SetColorFilter (new LightingColorFilter (0, Red));

			// Alpha 128 carries through to the drawn pixel. The lighting filter multiplies red,
			// green and blue by 0 and adds red's channels, turning blue into red while leaving
			// alpha at 255.
			Assert.Equal (128, Alpha (Draw (faded, 10, 10).GetPixel (5, 5)));
			Assert.Equal (Red, Draw (filtered, 10, 10).GetPixel (5, 5));
		}

		// A 40x20 bitmap in square bounds: where a drawn pixel's colour comes from in the bitmap.
		[Theory]
		[InlineData ("FitXy", 80, 10, 10, 5, 2)]
		[InlineData ("FitCenter", 80, 10, 30, 5, 5)]
		[InlineData ("FitStart", 80, 10, 10, 5, 5)]
		[InlineData ("FitEnd", 80, 10, 50, 5, 5)]
		[InlineData ("CenterCrop", 80, 40, 40, 20, 10)]
		[InlineData ("Center", 30, 2, 16, 7, 11)]
		[InlineData ("CenterInside", 30, 2, 16, 3, 11)]
		[InlineData ("Matrix", 80, 5, 5, 5, 5)]
		public void Scale_type_places_the_bitmap_as_an_ImageView_does (string scaleType, int size, int x, int y, int sourceX, int sourceY)
		{
			// The ScaleType is looked up by its property name. FitXy scales by 2 across and 4
			// down, so (10, 10) reads (5, 2). FitCenter scales by 2 to 80x40, 20 pixels down, so
			// (10, 30) reads (5, 5). CenterCrop scales by 4 to 160x80, 40 pixels left, so (40, 40)
			// reads (20, 10). Center keeps the size at offset (-5, 5), so (2, 16) reads (7, 11).
			var type = (ImageView.ScaleType) typeof (ImageView.ScaleType).GetProperty (scaleType)!.GetValue (null)!;
			var drawable = RoundedDrawable.FromBitmap (Coordinates (40, 20))!.SetScaleType (type)!;

			Assert.Equal (Place (sourceX, sourceY), Draw (drawable, size, size).GetPixel (x, y));
		}

		// A 40x20 bitmap at the top left of 80x80 bounds: what fills the rest.
		[Theory]
		[InlineData ("Clamp", 39, 19)]
		[InlineData ("Repeat", 5, 5)]
		[InlineData ("Mirror", 34, 14)]
		public void Tile_modes_fill_the_bounds_beyond_the_bitmap (string tileMode, int sourceX, int sourceY)
		{
			var mode = (Shader.TileMode) typeof (Shader.TileMode).GetProperty (tileMode)!.GetValue (null)!;
			var drawable = RoundedDrawable.FromBitmap (Coordinates (40, 20))!.SetScaleType (ImageView.ScaleType.Matrix)!.SetTileModeX (mode)!.SetTileModeY (mode)!;

			// Pixel (45, 25) is 5 beyond the bitmap's right and bottom edges. Clamp repeats the
			// edge pixel (39, 19), Repeat starts over at (5, 5), and Mirror reflects back to (39 -
			// 5, 19 - 5) = (34, 14).
			Assert.Equal (Place (sourceX, sourceY), Draw (drawable, 80, 80).GetPixel (45, 25));
		}

		[Fact]
		public void From_drawable_and_to_bitmap ()
		{
			var source = Solid (40, 40, Blue);
			var bitmapDrawable = new BitmapDrawable (source);
			var rounded = Assert.IsType<RoundedDrawable> (RoundedDrawable.FromDrawable (bitmapDrawable));
			rounded.SetCornerRadius (10);

			// FromDrawable hands a RoundedDrawable back unchanged, and DrawableToBitmap gives a
			// BitmapDrawable's own bitmap rather than a copy.
			Assert.Same (rounded, RoundedDrawable.FromDrawable (rounded));
			Assert.Same (source, RoundedDrawable.DrawableToBitmap (bitmapDrawable));
			Assert.Null (RoundedDrawable.FromBitmap (null));
			Assert.Null (RoundedDrawable.FromDrawable (null));
			// Both paths render the rounded drawable into a new 40x40 bitmap, so the 10-pixel
			// corner is clear and the middle is blue.
			foreach (var bitmap in new [] { rounded.ToBitmap ()!, RoundedDrawable.DrawableToBitmap (rounded)! }) {
				Assert.NotSame (source, bitmap);
				Assert.Equal ((40, 40), (bitmap.Width, bitmap.Height));
				Assert.Equal (0, Alpha (bitmap.GetPixel (0, 0)));
				Assert.Equal (Blue, bitmap.GetPixel (20, 20));
			}
		}

		[Fact]
		public void A_managed_subclass_is_made_and_used_through_the_nonvirtual_path ()
		{
			var drawable = new Subclassed (Solid (100, 60, Blue));

			Assert.Same (drawable, drawable.SetCornerRadius (20));
			Assert.Same (drawable, drawable.SetBorderWidth (4));
			Assert.Equal (20, drawable.CornerRadius);
			Assert.Same (drawable, RoundedDrawable.FromDrawable (drawable));
			var drawn = Draw (drawable, 100, 60);
			Assert.Equal (0, Alpha (drawn.GetPixel (0, 0)));
			Assert.Equal (Blue, drawn.GetPixel (50, 30));
			// No border colour was set, so the 4-pixel border at (50, 1) shows
			// RoundedDrawable.DefaultBorderColor.
			Assert.Equal (RoundedDrawable.DefaultBorderColor, drawn.GetPixel (50, 1));
		}
	}
}
