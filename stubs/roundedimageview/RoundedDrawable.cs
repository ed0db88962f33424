// Replacement of the bound Java library's com.selvitix.roundedimageview.RoundedDrawable: a drawable that fills its
// bounds with a bitmap, placed by a scale type and tiled by tile modes, shaped as an oval or a rectangle with four
// corner radii, with a border along the inside of that shape. SkiaSharp draws it.
using System;
using System.Linq;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Widget;
using SkiaSharp;

namespace Com.Selvitix.Roundedimageview {

	[Register ("com/selvitix/roundedimageview/RoundedDrawable")]
	public class RoundedDrawable : Drawable {

		public const int DefaultBorderColor = unchecked ((int) 0xFF000000);

		readonly Bitmap bitmap;
		readonly float [] cornerRadii = new float [4];
		float borderWidth;
		ColorStateList borderColors = ColorStateList.ValueOf (DefaultBorderColor);
		bool oval;
		ImageView.ScaleType scaleType = ImageView.ScaleType.FitCenter;
		Shader.TileMode tileModeX = Shader.TileMode.Clamp;
		Shader.TileMode tileModeY = Shader.TileMode.Clamp;
		int alpha = 255;
		ColorFilter? colorFilter;

		[Register (".ctor", "(Landroid/graphics/Bitmap;)V", "")]
		public RoundedDrawable (Bitmap bitmap)
		{
			this.bitmap = bitmap;
		}

		[Register ("fromBitmap", "(Landroid/graphics/Bitmap;)Lcom/selvitix/roundedimageview/RoundedDrawable;", "")]
		public static RoundedDrawable? FromBitmap (Bitmap? bitmap) => bitmap == null ? null : new RoundedDrawable (bitmap);

		[Register ("fromDrawable", "(Landroid/graphics/drawable/Drawable;)Landroid/graphics/drawable/Drawable;", "")]
		public static Drawable? FromDrawable (Drawable? drawable) =>
			drawable == null || drawable is RoundedDrawable ? drawable : FromBitmap (DrawableToBitmap (drawable));

		// A BitmapDrawable's own bitmap; any other drawable drawn into a new bitmap of its intrinsic size.
		[Register ("drawableToBitmap", "(Landroid/graphics/drawable/Drawable;)Landroid/graphics/Bitmap;", "")]
		public static Bitmap DrawableToBitmap (Drawable drawable)
		{
			if (drawable is BitmapDrawable bitmapDrawable)
				return bitmapDrawable.Bitmap;
			var bitmap = Bitmap.CreateBitmap (drawable.IntrinsicWidth, drawable.IntrinsicHeight, Bitmap.Config.Argb8888);
			drawable.SetBounds (0, 0, bitmap.Width, bitmap.Height);
			drawable.Draw (new Canvas (bitmap));
			return bitmap;
		}

		[Register ("toBitmap", "()Landroid/graphics/Bitmap;", "")]
		public Bitmap ToBitmap () => DrawableToBitmap (this);

		public override int IntrinsicWidth => bitmap.Width;

		public override int IntrinsicHeight => bitmap.Height;

		public Bitmap SourceBitmap {
			[Register ("getSourceBitmap", "()Landroid/graphics/Bitmap;", "")]
			get => bitmap;
		}

		public override int Opacity {
			[Register ("getOpacity", "()I", "")]
			get => -3; // PixelFormat.TRANSLUCENT
		}

		public int Alpha {
			[Register ("getAlpha", "()I", "")]
			get => alpha;
		}

		[Register ("setAlpha", "(I)V", "")]
		public override void SetAlpha (int alpha) => this.alpha = alpha;

		public ColorFilter? ColorFilter {
			[Register ("getColorFilter", "()Landroid/graphics/ColorFilter;", "")]
			get => colorFilter;
		}

		[Register ("setColorFilter", "(Landroid/graphics/ColorFilter;)V", "")]
		public override void SetColorFilter (ColorFilter? colorFilter) => this.colorFilter = colorFilter;

		// The largest of the four corners.
		public float CornerRadius {
			[Register ("getCornerRadius", "()F", "")]
			get => cornerRadii.Max ();
		}

		[Register ("getCornerRadius", "(I)F", "")]
		public float GetCornerRadius (int corner) => cornerRadii [corner];

		[Register ("setCornerRadius", "(F)Lcom/selvitix/roundedimageview/RoundedDrawable;", "")]
		public RoundedDrawable SetCornerRadius (float radius) => SetCornerRadius (radius, radius, radius, radius);

		[Register ("setCornerRadius", "(IF)Lcom/selvitix/roundedimageview/RoundedDrawable;", "")]
		public RoundedDrawable SetCornerRadius (int corner, float radius)
		{
			cornerRadii [corner] = radius;
			return this;
		}

		[Register ("setCornerRadius", "(FFFF)Lcom/selvitix/roundedimageview/RoundedDrawable;", "")]
		public RoundedDrawable SetCornerRadius (float topLeft, float topRight, float bottomRight, float bottomLeft)
		{
			cornerRadii [Corner.TopLeft] = topLeft;
			cornerRadii [Corner.TopRight] = topRight;
			cornerRadii [Corner.BottomRight] = bottomRight;
			cornerRadii [Corner.BottomLeft] = bottomLeft;
			return this;
		}

		public float BorderWidth {
			[Register ("getBorderWidth", "()F", "")]
			get => borderWidth;
		}

		[Register ("setBorderWidth", "(F)Lcom/selvitix/roundedimageview/RoundedDrawable;", "")]
		public RoundedDrawable SetBorderWidth (float width)
		{
			borderWidth = width;
			return this;
		}

		public int BorderColor {
			[Register ("getBorderColor", "()I", "")]
			get => borderColors.DefaultColor;
		}

		public ColorStateList BorderColors {
			[Register ("getBorderColors", "()Landroid/content/res/ColorStateList;", "")]
			get => borderColors;
		}

		[Register ("setBorderColor", "(I)Lcom/selvitix/roundedimageview/RoundedDrawable;", "")]
		public RoundedDrawable SetBorderColor (int color) => SetBorderColor (ColorStateList.ValueOf (color));

		[Register ("setBorderColor", "(Landroid/content/res/ColorStateList;)Lcom/selvitix/roundedimageview/RoundedDrawable;", "")]
		public RoundedDrawable SetBorderColor (ColorStateList colors)
		{
			borderColors = colors;
			return this;
		}

		public bool IsOval {
			[Register ("isOval", "()Z", "")]
			get => oval;
		}

		[Register ("setOval", "(Z)Lcom/selvitix/roundedimageview/RoundedDrawable;", "")]
		public RoundedDrawable SetOval (bool oval)
		{
			this.oval = oval;
			return this;
		}

		public ImageView.ScaleType ScaleType {
			[Register ("getScaleType", "()Landroid/widget/ImageView$ScaleType;", "")]
			get => scaleType;
		}

		[Register ("setScaleType", "(Landroid/widget/ImageView$ScaleType;)Lcom/selvitix/roundedimageview/RoundedDrawable;", "")]
		public RoundedDrawable SetScaleType (ImageView.ScaleType scaleType)
		{
			this.scaleType = scaleType;
			return this;
		}

		public Shader.TileMode TileModeX {
			[Register ("getTileModeX", "()Landroid/graphics/Shader$TileMode;", "")]
			get => tileModeX;
		}

		[Register ("setTileModeX", "(Landroid/graphics/Shader$TileMode;)Lcom/selvitix/roundedimageview/RoundedDrawable;", "")]
		public RoundedDrawable SetTileModeX (Shader.TileMode tileModeX)
		{
			this.tileModeX = tileModeX;
			return this;
		}

		public Shader.TileMode TileModeY {
			[Register ("getTileModeY", "()Landroid/graphics/Shader$TileMode;", "")]
			get => tileModeY;
		}

		[Register ("setTileModeY", "(Landroid/graphics/Shader$TileMode;)Lcom/selvitix/roundedimageview/RoundedDrawable;", "")]
		public RoundedDrawable SetTileModeY (Shader.TileMode tileModeY)
		{
			this.tileModeY = tileModeY;
			return this;
		}

		[Register ("draw", "(Landroid/graphics/Canvas;)V", "")]
		public override void Draw (Canvas canvas)
		{
			var bounds = new SKRect (Bounds.Left, Bounds.Top, Bounds.Right, Bounds.Bottom);
			using var shader = SKShader.CreateBitmap (bitmap.Pixels, tileModeX.Mode, tileModeY.Mode, Placement (bounds));
			using var paint = NewPaint (SKColors.Black);
			paint.Shader = shader;
			DrawShape (canvas.Surface, bounds, 0, paint);
			if (borderWidth <= 0)
				return;
			using var border = NewPaint (new SKColor ((uint) borderColors.DefaultColor));
			border.Style = SKPaintStyle.Stroke;
			border.StrokeWidth = borderWidth;
			DrawShape (canvas.Surface, bounds, borderWidth / 2, border);
		}

		// Under a shader only the colour's alpha counts.
		SKPaint NewPaint (SKColor color) => new SKPaint {
			IsAntialias = true,
			Color = color.WithAlpha ((byte) (color.Alpha * alpha / 255)),
			ColorFilter = colorFilter?.Filter,
		};


		// The bitmap's place in the bounds, as Android's ImageView places it for each scale type, moved by whole
		// pixels.
		SKMatrix Placement (SKRect bounds)
		{
			float scaleX = bounds.Width / bitmap.Width, scaleY = bounds.Height / bitmap.Height;
			if (scaleType != ImageView.ScaleType.FitXy) {
				if (scaleType == ImageView.ScaleType.Center || scaleType == ImageView.ScaleType.Matrix)
					scaleX = 1;
				else if (scaleType == ImageView.ScaleType.CenterCrop)
					scaleX = Math.Max (scaleX, scaleY);
				else if (scaleType == ImageView.ScaleType.CenterInside)
					scaleX = Math.Min (1, Math.Min (scaleX, scaleY));
				else
					scaleX = Math.Min (scaleX, scaleY);
				scaleY = scaleX;
			}
			float align = scaleType == ImageView.ScaleType.Matrix || scaleType == ImageView.ScaleType.FitStart ? 0
				: scaleType == ImageView.ScaleType.FitEnd ? 1 : 0.5f;
			return SKMatrix.CreateScaleTranslation (scaleX, scaleY,
				bounds.Left + MathF.Floor ((bounds.Width - bitmap.Width * scaleX) * align + 0.5f),
				bounds.Top + MathF.Floor ((bounds.Height - bitmap.Height * scaleY) * align + 0.5f));
		}

		// The oval or the rounded rectangle of the bounds, moved inwards by inset on every side.
		void DrawShape (SKCanvas canvas, SKRect bounds, float inset, SKPaint paint)
		{
			bounds.Inflate (-inset, -inset);
			if (oval) {
				canvas.DrawOval (bounds, paint);
				return;
			}
			using var shape = new SKRoundRect ();
			shape.SetRectRadii (bounds, new [] { Corner.TopLeft, Corner.TopRight, Corner.BottomRight, Corner.BottomLeft }
				.Select (corner => new SKPoint (Math.Max (0, cornerRadii [corner] - inset), Math.Max (0, cornerRadii [corner] - inset))).ToArray ());
			canvas.DrawRoundRect (shape, paint);
		}
	}
}
