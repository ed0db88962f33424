// Replacement of the bound Java library's com.selvitix.roundedimageview.RoundedImageView: an ImageView whose image,
// and whose background while it mutates the background, are RoundedDrawables carrying its corners, border, oval
// and tile modes. Its first values come from the attribute set it is inflated with.
using System;
using System.Globalization;
using System.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Com.Selvitix.Roundedimageview {

	[Register ("com/selvitix/roundedimageview/RoundedImageView")]
	public class RoundedImageView : ImageView {

		public const float DefaultRadius = 0f;
		public const float DefaultBorderWidth = 0f;

		[Register ("DEFAULT_TILE_MODE")]
		public static readonly Shader.TileMode DefaultTileMode = Shader.TileMode.Clamp;

		readonly float [] cornerRadii = { DefaultRadius, DefaultRadius, DefaultRadius, DefaultRadius };
		float borderWidth = DefaultBorderWidth;
		ColorStateList borderColors = ColorStateList.ValueOf (RoundedDrawable.DefaultBorderColor);
		bool oval;
		bool mutateBackground;
		Shader.TileMode tileModeX = DefaultTileMode;
		Shader.TileMode tileModeY = DefaultTileMode;

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public RoundedImageView (Context context) : this (context, null)
		{
		}

		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public RoundedImageView (Context context, IAttributeSet? attrs) : this (context, attrs, 0)
		{
		}

		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public RoundedImageView (Context context, IAttributeSet? attrs, int defStyle) : base (context, attrs, defStyle)
		{
			string? Attribute (string name) => attrs?.GetAttributeValue (null, name);
			if (Attribute ("cornerRadius") is string radius)
				CornerRadius = float.Parse (radius, CultureInfo.InvariantCulture);
			if (Attribute ("borderWidth") is string width)
				BorderWidth = float.Parse (width, CultureInfo.InvariantCulture);
			if (Attribute ("borderColor") is string color)
				BorderColor = ParseColor (color);
			if (Attribute ("oval") is string isOval)
				IsOval = bool.Parse (isOval);
			if (Attribute ("mutateBackground") is string mutate)
				MutatesBackground = bool.Parse (mutate);
			if (Attribute ("tileModeX") is string modeX)
				TileModeX = ParseTileMode (modeX);
			if (Attribute ("tileModeY") is string modeY)
				TileModeY = ParseTileMode (modeY);
		}

		// #RRGGBB (opaque) or #AARRGGBB.
		static int ParseColor (string color)
		{
			uint argb = uint.Parse (color.AsSpan (1), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture);
			return (int) (color.Length switch {
				7 => argb | 0xFF000000,
				9 => argb,
				_ => throw new ArgumentException ($"Unknown color: {color}"),
			});
		}

		static Shader.TileMode ParseTileMode (string mode) => mode switch {
			"clamp" => Shader.TileMode.Clamp,
			"repeat" => Shader.TileMode.Repeat,
			"mirror" => Shader.TileMode.Mirror,
			_ => throw new ArgumentException ($"Unknown tile mode: {mode}"),
		};

		public override void SetImageDrawable (Drawable? drawable)
		{
			base.SetImageDrawable (RoundedDrawable.FromDrawable (drawable));
			UpdateDrawableAttrs ();
		}

		/// <summary>
		/// Declared without override, so it hides the platform method instead of overriding it: a
		/// SetBackground call made through a View or ImageView reference runs the platform setter
		/// and skips the wrapping here. In Java, a setBackground(Drawable) method declared in the
		/// class overrides View.setBackground and is reached either way.
		/// </summary>
		[Register ("setBackground", "(Landroid/graphics/drawable/Drawable;)V", "")]
		public void SetBackground (Drawable? background)
		{
			Background = mutateBackground ? RoundedDrawable.FromDrawable (background) : background;
			UpdateDrawableAttrs ();
		}

		void UpdateDrawableAttrs ()
		{
			UpdateAttrs (Drawable);
			if (mutateBackground)
				UpdateAttrs (Background);
		}

		void UpdateAttrs (Drawable? drawable)
		{
			(drawable as RoundedDrawable)?.SetBorderWidth (borderWidth)
				.SetBorderColor (borderColors)
				.SetOval (oval)
				.SetTileModeX (tileModeX)
				.SetTileModeY (tileModeY)
				.SetCornerRadius (cornerRadii [Corner.TopLeft], cornerRadii [Corner.TopRight], cornerRadii [Corner.BottomRight], cornerRadii [Corner.BottomLeft]);
		}

		public int BorderColor {
			[Register ("getBorderColor", "()I", "")]
			get => borderColors.DefaultColor;
			[Register ("setBorderColor", "(I)V", "")]
			set => SetBorderColor (ColorStateList.ValueOf (value));
		}

		public ColorStateList BorderColors {
			[Register ("getBorderColors", "()Landroid/content/res/ColorStateList;", "")]
			get => borderColors;
		}

		[Register ("setBorderColor", "(Landroid/content/res/ColorStateList;)V", "")]
		public void SetBorderColor (ColorStateList colors)
		{
			borderColors = colors;
			UpdateDrawableAttrs ();
		}

		public float BorderWidth {
			[Register ("getBorderWidth", "()F", "")]
			get => borderWidth;
			[Register ("setBorderWidth", "(F)V", "")]
			set {
				borderWidth = value;
				UpdateDrawableAttrs ();
			}
		}

		[Register ("setBorderWidth", "(I)V", "")]
		public void SetBorderWidth (int resId) => BorderWidth = Resources!.GetDimension (resId);

		public float CornerRadius {
			[Register ("getCornerRadius", "()F", "")]
			get => MaxCornerRadius;
			[Register ("setCornerRadius", "(F)V", "")]
			set => SetCornerRadius (value, value, value, value);
		}

		public float MaxCornerRadius {
			[Register ("getMaxCornerRadius", "()F", "")]
			get => cornerRadii.Max ();
		}

		[Register ("getCornerRadius", "(I)F", "")]
		public float GetCornerRadius (int corner) => cornerRadii [corner];

		[Register ("setCornerRadius", "(IF)V", "")]
		public void SetCornerRadius (int corner, float radius)
		{
			cornerRadii [corner] = radius;
			UpdateDrawableAttrs ();
		}

		[Register ("setCornerRadius", "(FFFF)V", "")]
		public void SetCornerRadius (float topLeft, float topRight, float bottomLeft, float bottomRight)
		{
			cornerRadii [Corner.TopLeft] = topLeft;
			cornerRadii [Corner.TopRight] = topRight;
			cornerRadii [Corner.BottomLeft] = bottomLeft;
			cornerRadii [Corner.BottomRight] = bottomRight;
			UpdateDrawableAttrs ();
		}

		[Register ("setCornerRadiusDimen", "(I)V", "")]
		public void SetCornerRadiusDimen (int resId) => CornerRadius = Resources!.GetDimension (resId);

		[Register ("setCornerRadiusDimen", "(II)V", "")]
		public void SetCornerRadiusDimen (int corner, int resId) => SetCornerRadius (corner, Resources!.GetDimension (resId));

		public bool IsOval {
			[Register ("isOval", "()Z", "")]
			get => oval;
			[Register ("setOval", "(Z)V", "")]
			set {
				oval = value;
				UpdateDrawableAttrs ();
			}
		}

		// Turning it on makes the present background a RoundedDrawable.
		public bool MutatesBackground {
			[Register ("mutatesBackground", "()Z", "")]
			get => mutateBackground;
			[Register ("mutateBackground", "(Z)V", "")]
			set {
				mutateBackground = value;
				SetBackground (Background);
			}
		}

		public Shader.TileMode TileModeX {
			[Register ("getTileModeX", "()Landroid/graphics/Shader$TileMode;", "")]
			get => tileModeX;
			[Register ("setTileModeX", "(Landroid/graphics/Shader$TileMode;)V", "")]
			set {
				tileModeX = value;
				UpdateDrawableAttrs ();
			}
		}

		public Shader.TileMode TileModeY {
			[Register ("getTileModeY", "()Landroid/graphics/Shader$TileMode;", "")]
			get => tileModeY;
			[Register ("setTileModeY", "(Landroid/graphics/Shader$TileMode;)V", "")]
			set {
				tileModeY = value;
				UpdateDrawableAttrs ();
			}
		}
	}
}
