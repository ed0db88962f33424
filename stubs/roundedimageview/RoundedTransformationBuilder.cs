// Replacement of the bound Java library's com.selvitix.roundedimageview.RoundedTransformationBuilder: builds a
// Picasso Transformation that draws each bitmap as a RoundedDrawable with the settings given, into a new bitmap.
using System;
using Android.Content.Res;
using Android.Graphics;
using Android.Runtime;
using Android.Widget;
using Square.Picasso;

namespace Com.Selvitix.Roundedimageview {

	[Register ("com/selvitix/roundedimageview/RoundedTransformationBuilder")]
	public class RoundedTransformationBuilder : Java.Lang.Object {

		readonly float [] cornerRadii = new float [4];
		bool oval;
		float borderWidth;
		ColorStateList borderColor = ColorStateList.ValueOf (RoundedDrawable.DefaultBorderColor);
		ImageView.ScaleType scaleType = ImageView.ScaleType.FitCenter;

		[Register (".ctor", "()V", "")]
		public RoundedTransformationBuilder ()
		{
		}

		// Display-independent pixels in pixels, by the system's display density.
		static float Dp (float value) => value * Resources.System.DisplayMetrics.Density;

		[Register ("scaleType", "(Landroid/widget/ImageView$ScaleType;)Lcom/selvitix/roundedimageview/RoundedTransformationBuilder;", "")]
		public RoundedTransformationBuilder ScaleType (ImageView.ScaleType scaleType)
		{
			this.scaleType = scaleType;
			return this;
		}

		[Register ("cornerRadius", "(F)Lcom/selvitix/roundedimageview/RoundedTransformationBuilder;", "")]
		public RoundedTransformationBuilder CornerRadius (float radius)
		{
			Array.Fill (cornerRadii, radius);
			return this;
		}

		[Register ("cornerRadius", "(IF)Lcom/selvitix/roundedimageview/RoundedTransformationBuilder;", "")]
		public RoundedTransformationBuilder CornerRadius (int corner, float radius)
		{
			cornerRadii [corner] = radius;
			return this;
		}

		[Register ("cornerRadiusDp", "(F)Lcom/selvitix/roundedimageview/RoundedTransformationBuilder;", "")]
		public RoundedTransformationBuilder CornerRadiusDp (float radius) => CornerRadius (Dp (radius));

		[Register ("cornerRadiusDp", "(IF)Lcom/selvitix/roundedimageview/RoundedTransformationBuilder;", "")]
		public RoundedTransformationBuilder CornerRadiusDp (int corner, float radius) => CornerRadius (corner, Dp (radius));

		[Register ("borderWidth", "(F)Lcom/selvitix/roundedimageview/RoundedTransformationBuilder;", "")]
		public RoundedTransformationBuilder BorderWidth (float width)
		{
			borderWidth = width;
			return this;
		}

		[Register ("borderWidthDp", "(F)Lcom/selvitix/roundedimageview/RoundedTransformationBuilder;", "")]
		public RoundedTransformationBuilder BorderWidthDp (float width) => BorderWidth (Dp (width));

		[Register ("borderColor", "(I)Lcom/selvitix/roundedimageview/RoundedTransformationBuilder;", "")]
		public RoundedTransformationBuilder BorderColor (int color) => BorderColor (ColorStateList.ValueOf (color));

		[Register ("borderColor", "(Landroid/content/res/ColorStateList;)Lcom/selvitix/roundedimageview/RoundedTransformationBuilder;", "")]
		public RoundedTransformationBuilder BorderColor (ColorStateList colors)
		{
			borderColor = colors;
			return this;
		}

		[Register ("oval", "(Z)Lcom/selvitix/roundedimageview/RoundedTransformationBuilder;", "")]
		public RoundedTransformationBuilder Oval (bool oval)
		{
			this.oval = oval;
			return this;
		}

		// The transformation keeps the settings as they are now; later calls on the builder don't reach it.
		[Register ("build", "()Lcom/squareup/picasso/Transformation;", "")]
		public ITransformation Build ()
		{
			var radii = (float []) cornerRadii.Clone ();
			var (isOval, width, colors, type) = (oval, borderWidth, borderColor, scaleType);
			return new Transformation (
				source => RoundedDrawable.FromBitmap (source)!
					.SetScaleType (type)
					.SetCornerRadius (radii [Corner.TopLeft], radii [Corner.TopRight], radii [Corner.BottomRight], radii [Corner.BottomLeft])
					.SetOval (isOval)
					.SetBorderWidth (width)
					.SetBorderColor (colors)
					.ToBitmap (),
				$"r:{string.Join (",", radii)} b:{width} c:{colors.DefaultColor} o:{isOval} s:{type}");
		}

		sealed class Transformation : Java.Lang.Object, ITransformation {

			readonly Func<Bitmap, Bitmap> transform;
			readonly string key;

			public Transformation (Func<Bitmap, Bitmap> transform, string key)
			{
				this.transform = transform;
				this.key = key;
			}

			/// <summary>
			/// The source bitmap is left as it is here; the library's transformation recycles the
			/// source whenever the result is a different bitmap.
			/// </summary>
			public Bitmap Transform (Bitmap source) => transform (source);

			public string Key () => key;
		}
	}
}
