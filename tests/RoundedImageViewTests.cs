/*
 * Each case builds its own RoundedImageView on a context that, as the dimension case relies on,
 * supplies Radius as 14 and Width as 5. The cases check defaults, values read from an XML
 * attribute set, corner order and maximum, and resource lookups. They also check that each setting
 * reaches the RoundedDrawable the view keeps as its image and, while it mutates the background, as
 * its background.
 */
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Xunit;
using static ImageViews.Rounded.Tests.Bitmaps;

namespace ImageViews.Rounded.Tests {

	public class RoundedImageViewTests {

		const int Radius = 0x7f050001;
		const int Width = 0x7f050002;

		readonly Context context = new Context (new Dictionary<int, float> { [Radius] = 14, [Width] = 5 });

		sealed class Subclassed : RoundedImageView {
			public Subclassed (Context context) : base (context)
			{
			}
		}

		/// <summary>
		/// MoveToContent puts the reader on the element, so its attributes are what
		/// Xml.AsAttributeSet exposes. The string must hold one element, such as &lt;view
		/// cornerRadius="12"/&gt;.
		/// </summary>
		static IAttributeSet Attributes (string element)
		{
			var reader = XmlReader.Create (new StringReader (element));
			reader.MoveToContent ();
			return Xml.AsAttributeSet (reader);
		}

		[Fact]
		public void A_new_view_has_the_defaults ()
		{
			var view = new RoundedImageView (context);

			Assert.Equal (RoundedImageView.DefaultRadius, view.CornerRadius);
			Assert.Equal (RoundedImageView.DefaultBorderWidth, view.BorderWidth);
			Assert.Same (Shader.TileMode.Clamp, RoundedImageView.DefaultTileMode);
			Assert.Same (RoundedImageView.DefaultTileMode, view.TileModeX);
			Assert.Same (RoundedImageView.DefaultTileMode, view.TileModeY);
			Assert.False (view.IsOval);
			Assert.False (view.MutatesBackground);
		}

		[Theory]
		[InlineData (false, "#FFFF0000", unchecked ((int) 0xFFFF0000))]
		[InlineData (true, "#00FF00", unchecked ((int) 0xFF00FF00))]
		public void The_attribute_set_gives_the_first_values (bool withDefStyle, string borderColor, int color)
		{
			var attrs = Attributes ($"<view cornerRadius=\"12\" borderWidth=\"3\" borderColor=\"{borderColor}\" oval=\"true\" mutateBackground=\"true\" tileModeX=\"repeat\" tileModeY=\"mirror\"/>");
			// The two-argument constructor passes defStyle 0 to the three-argument one, so both
			// paths must agree. "#00FF00" has 7 characters, so the view ORs in full alpha to give
			// 0xFF00FF00, while the 9-character form is kept as written.
			var view = withDefStyle ? new RoundedImageView (context, attrs, 0) : new RoundedImageView (context, attrs);

			Assert.Equal (12, view.CornerRadius);
			Assert.Equal (3, view.BorderWidth);
			Assert.Equal (color, view.BorderColor);
			Assert.True (view.IsOval);
			Assert.True (view.MutatesBackground);
			Assert.Same (Shader.TileMode.Repeat, view.TileModeX);
			Assert.Same (Shader.TileMode.Mirror, view.TileModeY);
		}

		[Fact]
		public void Corner_radii_agree_and_the_largest_is_the_corner_radius ()
		{
			var view = new RoundedImageView (context);
			// The four-value form takes top-left, top-right, bottom-left, bottom-right.
			view.SetCornerRadius (1, 2, 3, 4);
			view.SetCornerRadius (ICorner.TopRight, 9);

			// SetCornerRadius(1, 2, 3, 4) followed by top-right 9 leaves 1, 9, 3, 4, so
			// CornerRadius and MaxCornerRadius both read the largest, 9. Setting CornerRadius
			// afterwards writes all four corners.
			Assert.Equal (new float [] { 1, 9, 3, 4 }, new [] { ICorner.TopLeft, ICorner.TopRight, ICorner.BottomLeft, ICorner.BottomRight }.Select (view.GetCornerRadius));
			Assert.Equal (9, view.CornerRadius);
			Assert.Equal (9, view.MaxCornerRadius);
			view.CornerRadius = 6;
			Assert.Equal (6, view.GetCornerRadius (ICorner.BottomRight));
		}

		[Fact]
		public void Dimension_resources_come_from_the_context ()
		{
			var view = new RoundedImageView (context);

			// The int overloads take resource ids. SetCornerRadiusDimen(Radius) sets every corner
			// to 14, the two-argument form changes only top-left to 5, and SetBorderWidth(Width)
			// reads 5 instead of using the id as a width.
			view.SetCornerRadiusDimen (Radius);
			Assert.Equal (14, view.GetCornerRadius (ICorner.BottomLeft));
			view.SetCornerRadiusDimen (ICorner.TopLeft, Width);
			Assert.Equal (5, view.GetCornerRadius (ICorner.TopLeft));
			Assert.Equal (14, view.GetCornerRadius (ICorner.TopRight));
			view.SetBorderWidth (Width);
			Assert.Equal (5, view.BorderWidth);
			// An id the context lacks makes GetDimension throw Resources.NotFoundException, which
			// both setters let through.
			Assert.Throws<Resources.NotFoundException> (() => view.SetCornerRadiusDimen (0x7f059999));
			Assert.Throws<Resources.NotFoundException> (() => view.SetBorderWidth (0x7f059999));
		}

		[Fact]
		public void Settings_read_back ()
		{
			var view = new RoundedImageView (context);
			var colors = ColorStateList.ValueOf (Red);

			view.SetBorderColor (colors);
			Assert.Equal (Red, view.BorderColor);
			Assert.Same (colors, view.BorderColors);
			// Setting BorderColor replaces the whole list with one built from that colour, so
			// BorderColors now defaults to blue.
			view.BorderColor = Blue;
			Assert.Equal (Blue, view.BorderColors.DefaultColor);
			view.IsOval = true;
			view.MutatesBackground = true;
			view.TileModeX = Shader.TileMode.Mirror;
			view.TileModeY = Shader.TileMode.Repeat;
			Assert.True (view.IsOval);
			Assert.True (view.MutatesBackground);
			Assert.Same (Shader.TileMode.Mirror, view.TileModeX);
			Assert.Same (Shader.TileMode.Repeat, view.TileModeY);
		}

		[Fact]
		public void The_image_becomes_a_rounded_drawable_that_follows_the_view ()
		{
			var view = new RoundedImageView (context, Attributes ("<view cornerRadius=\"12\" borderWidth=\"3\" borderColor=\"#FFFF0000\" oval=\"true\" tileModeX=\"repeat\"/>"));
			view.SetImageBitmap (Solid (100, 60, Blue));

			var drawable = Assert.IsType<RoundedDrawable> (view.Drawable);
			Assert.Equal (12, drawable.CornerRadius);
			Assert.Equal (3, drawable.BorderWidth);
			Assert.Equal (Red, drawable.BorderColor);
			Assert.True (drawable.IsOval);
			Assert.Same (Shader.TileMode.Repeat, drawable.TileModeX);
			// tileModeY was not in the attribute set, so it keeps the Clamp default.
			Assert.Same (Shader.TileMode.Clamp, drawable.TileModeY);

			view.SetCornerRadius (ICorner.BottomRight, 30);
			view.IsOval = false;
			view.TileModeY = Shader.TileMode.Mirror;
			// The view changes the drawable it already holds rather than replacing it.
			Assert.Same (drawable, view.Drawable);
			Assert.Equal (30, drawable.GetCornerRadius (ICorner.BottomRight));
			Assert.False (drawable.IsOval);
			Assert.Same (Shader.TileMode.Mirror, drawable.TileModeY);

			view.SetImageDrawable (new BitmapDrawable (Solid (10, 10, Blue)));
			// A new image is wrapped and given the current settings; here the radii are 12, 12, 12
			// and 30, read back as 30.
			Assert.Equal (30, Assert.IsType<RoundedDrawable> (view.Drawable).CornerRadius);
		}

		[Fact]
		public void The_background_is_rounded_only_while_the_view_mutates_it ()
		{
			var view = new RoundedImageView (context);
			view.CornerRadius = 8;
			var plain = new BitmapDrawable (Solid (20, 20, Blue));

			view.SetBackground (plain);
			// While the view does not mutate its background, SetBackground keeps the drawable
			// exactly as given.
			Assert.Same (plain, view.Background);

			// Turning mutation on rewraps the present background at once, carrying radius 8. A
			// later background is wrapped too, and a BorderWidth set afterwards reaches it.
			view.MutatesBackground = true;
			Assert.Equal (8, Assert.IsType<RoundedDrawable> (view.Background).CornerRadius);
			view.SetBackground (new BitmapDrawable (Solid (20, 20, Blue)));
			view.BorderWidth = 2;
			var background = Assert.IsType<RoundedDrawable> (view.Background);
			Assert.Equal (8, background.CornerRadius);
			Assert.Equal (2, background.BorderWidth);
		}

		[Fact]
		public void A_managed_subclass_is_made_and_used_through_the_nonvirtual_path ()
		{
			// A subclass with only a constructor, to check that a view made through it still
			// passes its settings to the image.
			var view = new Subclassed (context);

			view.SetCornerRadius (ICorner.TopLeft, 7);
			view.BorderWidth = 2;
			view.SetImageBitmap (Solid (10, 10, Blue));

			Assert.Equal (7, view.CornerRadius);
			var drawable = Assert.IsType<RoundedDrawable> (view.Drawable);
			Assert.Equal (7, drawable.GetCornerRadius (ICorner.TopLeft));
			Assert.Equal (2, drawable.BorderWidth);
		}
	}
}
