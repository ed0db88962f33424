// Stand-in of Mono.Android's Android.Graphics.Drawables.Drawable and BitmapDrawable. SetBounds on a managed peer
// (a binding's drawable) reaches the Java object behind it.
using System;
using Android.Runtime;
using SkiaSharp;

namespace Android.Graphics.Drawables {

	public abstract class Drawable : Java.Lang.Object {

		protected Drawable ()
		{
		}

		protected Drawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Rect Bounds { get; } = new Rect ();

		public virtual int IntrinsicWidth => -1;

		public virtual int IntrinsicHeight => -1;

		public abstract int Opacity { get; }

		[Register ("setBounds", "(IIII)V", "")]
		public unsafe void SetBounds (int left, int top, int right, int bottom)
		{
			if (IsPeer) {
				JValue* args = stackalloc JValue [4];
				args [0] = new JValue (left);
				args [1] = new JValue (top);
				args [2] = new JValue (right);
				args [3] = new JValue (bottom);
				JNIEnv.CallVoidMethod (Handle, JavaMethod ("setBounds", "(IIII)V"), args);
				return;
			}
			// Only stored here; Android's setBounds also calls OnBoundsChange when the bounds
			// change.
			Bounds.Left = left;
			Bounds.Top = top;
			Bounds.Right = right;
			Bounds.Bottom = bottom;
		}

		public abstract void Draw (Canvas canvas);

		public abstract void SetAlpha (int alpha);

		public abstract void SetColorFilter (ColorFilter? colorFilter);
	}

	// Draws its bitmap scaled to its bounds.
	public class BitmapDrawable : Drawable {

		int alpha = 255;
		ColorFilter? colorFilter;

		public BitmapDrawable (Bitmap bitmap)
		{
			Bitmap = bitmap;
		}

		public Bitmap Bitmap { get; }

		public override int IntrinsicWidth => Bitmap.Width;

		public override int IntrinsicHeight => Bitmap.Height;

		/// <summary>
		/// Fixed here; Android's BitmapDrawable reports opaque for a fill-gravity bitmap without
		/// alpha at paint alpha 255.
		/// </summary>
		public override int Opacity => -3; // PixelFormat.TRANSLUCENT

		public override void Draw (Canvas canvas)
		{
			using var paint = new SKPaint { Color = SKColors.Black.WithAlpha ((byte) alpha), ColorFilter = colorFilter?.Filter };
			canvas.Surface.DrawBitmap (Bitmap.Pixels, new SKRect (Bounds.Left, Bounds.Top, Bounds.Right, Bounds.Bottom), paint);
		}

		public override void SetAlpha (int alpha) => this.alpha = alpha;

		public override void SetColorFilter (ColorFilter? colorFilter) => this.colorFilter = colorFilter;
	}
}
