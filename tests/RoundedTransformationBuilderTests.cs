/*
 * Tests for RoundedTransformationBuilder. Each test builds a transformation through the fluent
 * setters, runs it on small bitmaps from the static Bitmaps helpers, and checks the result's size,
 * alpha or colors at chosen pixels. Other tests compare cache keys to show which settings change
 * them. The helpers Solid, Coordinates, Place, Alpha, Blue and Red all come from the Bitmaps
 * import.
 */
using System.Linq;
using Android.Content.Res;
using Android.Widget;
using Xunit;
using static ImageViews.Rounded.Tests.Bitmaps;

namespace ImageViews.Rounded.Tests {

	public class RoundedTransformationBuilderTests {

		[Fact]
		public void The_transformation_rounds_a_bitmap_into_a_new_one ()
		{
			var source = Solid (100, 60, Blue);
			var transformation = new RoundedTransformationBuilder ().CornerRadius (20).BorderWidth (4).BorderColor (Red).Oval (false).Build ();

			var result = transformation.Transform (source);

			Assert.NotSame (source, result);
			Assert.Equal ((100, 60), (result.Width, result.Height));
			// With a 20-pixel radius, each corner pixel lies outside its arc, so all four come
			// back fully transparent.
			Assert.Equal (new [] { 0, 0, 0, 0 }, new [] { result.GetPixel (0, 0), result.GetPixel (99, 0), result.GetPixel (0, 59), result.GetPixel (99, 59) }.Select (Alpha));
			// Points one pixel in from the top and left edges fall inside the 4-pixel border.
			Assert.Equal (new [] { Red, Red }, new [] { result.GetPixel (50, 1), result.GetPixel (1, 30) });
			Assert.Equal (Blue, result.GetPixel (50, 30));
			// The source bitmap is left unchanged.
			Assert.Equal (Blue, source.GetPixel (0, 0));
		}

		[Fact]
		public void Oval_and_single_corners_shape_the_result ()
		{
			var oval = new RoundedTransformationBuilder ().Oval (true).Build ().Transform (Solid (100, 60, Blue));
			var corner = new RoundedTransformationBuilder ().CornerRadius (ICorner.BottomLeft, 20).Build ().Transform (Solid (100, 60, Blue));

			// (10,5) is outside the ellipse inscribed in 100x60: ((10-50)/50)² + ((5-30)/30)² ≈
			// 0.64 + 0.69 > 1. At (10,30) the sum is only 0.64, so that pixel stays inside.
			Assert.Equal (0, Alpha (oval.GetPixel (10, 5)));
			Assert.Equal (Blue, oval.GetPixel (10, 30));
			// Only the bottom-left corner, (0,59), is cut away.
			Assert.Equal (new [] { 255, 255, 0, 255 }, new [] { corner.GetPixel (0, 0), corner.GetPixel (99, 0), corner.GetPixel (0, 59), corner.GetPixel (99, 59) }.Select (Alpha));
		}

		[Fact]
		public void Center_crop_places_the_source_in_a_bitmap_of_its_own_size ()
		{
			var result = new RoundedTransformationBuilder ().ScaleType (ImageView.ScaleType.CenterCrop).Build ().Transform (Coordinates (40, 20));

			Assert.Equal ((40, 20), (result.Width, result.Height));
			Assert.Equal (Place (0, 0), result.GetPixel (0, 0));
			// An off-center pixel matching Place(31,17) shows the source was neither shifted nor
			// scaled.
			Assert.Equal (Place (31, 17), result.GetPixel (31, 17));
		}

		[Fact]
		public void Equal_settings_share_a_key_and_a_color_state_list_works_as_its_color ()
		{
			var fromInt = new RoundedTransformationBuilder ().BorderWidth (4).BorderColor (Red).Build ();
			var fromList = new RoundedTransformationBuilder ().BorderWidth (4).BorderColor (ColorStateList.ValueOf (Red)).Build ();

			// An int color and a single-color ColorStateList produce the same key.
			Assert.Equal (fromInt.Key (), fromList.Key ());
			Assert.Equal (Red, fromList.Transform (Solid (20, 20, Blue)).GetPixel (10, 1));
		}

		[Fact]
		public void The_key_differs_when_any_setting_differs ()
		{
			var keys = new [] {
				new RoundedTransformationBuilder (),
				new RoundedTransformationBuilder ().CornerRadius (5),
				new RoundedTransformationBuilder ().CornerRadius (ICorner.TopRight, 5),
				new RoundedTransformationBuilder ().BorderWidth (5),
				new RoundedTransformationBuilder ().BorderColor (Red),
				new RoundedTransformationBuilder ().Oval (true),
				new RoundedTransformationBuilder ().ScaleType (ImageView.ScaleType.CenterCrop),
			}.Select (builder => builder.Build ().Key ());

			// Each builder differs from the default in exactly one setting, so all seven keys must
			// differ.
			Assert.Equal (7, keys.Distinct ().Count ());
		}

		[Fact]
		public void Dp_values_are_pixels_times_the_system_density ()
		{
			var metrics = Resources.System.DisplayMetrics;
			// The system metrics are shared, so the finally block resets the density. At density
			// 2, 10dp becomes 20, 3dp becomes 6 and 2dp becomes 4, matching the px builder.
			metrics.Density = 2;
			try {
				var dp = new RoundedTransformationBuilder ().CornerRadiusDp (10).CornerRadiusDp (ICorner.BottomLeft, 3).BorderWidthDp (2).Build ();
				var px = new RoundedTransformationBuilder ().CornerRadius (20).CornerRadius (ICorner.BottomLeft, 6).BorderWidth (4).Build ();

				Assert.Equal (px.Key (), dp.Key ());
			} finally {
				metrics.Density = 1;
			}
		}

		[Fact]
		public void Each_setter_hands_back_the_builder ()
		{
			var builder = new RoundedTransformationBuilder ();

			Assert.Same (builder, builder.CornerRadius (1));
			Assert.Same (builder, builder.CornerRadius (ICorner.TopLeft, 1));
			Assert.Same (builder, builder.CornerRadiusDp (1));
			Assert.Same (builder, builder.CornerRadiusDp (ICorner.TopLeft, 1));
			Assert.Same (builder, builder.BorderWidth (1));
			Assert.Same (builder, builder.BorderWidthDp (1));
			Assert.Same (builder, builder.BorderColor (Red));
			Assert.Same (builder, builder.BorderColor (ColorStateList.ValueOf (Red)));
			Assert.Same (builder, builder.Oval (true));
			Assert.Same (builder, builder.ScaleType (ImageView.ScaleType.FitXy));
		}
	}
}
