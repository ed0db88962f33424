// Stand-in of Mono.Android's Android.Views.View and Android.Widget.ImageView: a view keeps its Context, its
// background (set through a view's own SetBackground) and, as an ImageView, its image. On a managed peer (a
// binding's view) the image and background members reach the Java object behind it.
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;

namespace Android.Views {

	public class View : Java.Lang.Object {

		Drawable? background;

		/// <summary>
		/// attrs and defStyleAttr go unused here; Android's View reads attributes such as
		/// background and padding from them.
		/// </summary>
		public View (Context context, IAttributeSet? attrs, int defStyleAttr)
		{
			Context = context;
		}

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Context? Context { get; }

		public Resources? Resources => Context?.Resources;

		public virtual Drawable? Background {
			[Register ("getBackground", "()Landroid/graphics/drawable/Drawable;", "")]
			get {
				if (IsPeer)
					return GetObject<Drawable> (JNIEnv.CallObjectMethod (Handle, JavaMethod ("getBackground", "()Landroid/graphics/drawable/Drawable;")), JniHandleOwnership.TransferLocalRef);
				return background;
			}
			internal set { background = value; }
		}
	}
}

namespace Android.Widget {

	public class ImageView : Android.Views.View {

		Drawable? drawable;

		/// <summary>
		/// attrs is ignored here too; Android's ImageView reads src and scaleType from it.
		/// </summary>
		public ImageView (Context context, IAttributeSet? attrs, int defStyleAttr) : base (context, attrs, defStyleAttr)
		{
		}

		protected ImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual Drawable? Drawable {
			[Register ("getDrawable", "()Landroid/graphics/drawable/Drawable;", "")]
			get {
				if (IsPeer)
					return GetObject<Drawable> (JNIEnv.CallObjectMethod (Handle, JavaMethod ("getDrawable", "()Landroid/graphics/drawable/Drawable;")), JniHandleOwnership.TransferLocalRef);
				return drawable;
			}
		}

		[Register ("setImageDrawable", "(Landroid/graphics/drawable/Drawable;)V", "")]
		public virtual unsafe void SetImageDrawable (Drawable? drawable)
		{
			if (IsPeer) {
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (drawable);
				JNIEnv.CallVoidMethod (Handle, JavaMethod ("setImageDrawable", "(Landroid/graphics/drawable/Drawable;)V"), args);
				return;
			}
			// Only stored here; Android's ImageView also sets the drawable's callback and bounds
			// and invalidates the view.
			this.drawable = drawable;
		}

		// On a managed peer, SetImageDrawable takes the BitmapDrawable to the Java object.
		public virtual void SetImageBitmap (Bitmap? bm) => SetImageDrawable (bm == null ? null : new BitmapDrawable (bm));

		public sealed class ScaleType : Java.Lang.Enum {

			ScaleType (string name) : base (name)
			{
			}

			public static ScaleType Center { get; } = new ScaleType ("CENTER");
			public static ScaleType CenterCrop { get; } = new ScaleType ("CENTER_CROP");
			public static ScaleType CenterInside { get; } = new ScaleType ("CENTER_INSIDE");
			public static ScaleType FitCenter { get; } = new ScaleType ("FIT_CENTER");
			public static ScaleType FitEnd { get; } = new ScaleType ("FIT_END");
			public static ScaleType FitStart { get; } = new ScaleType ("FIT_START");
			public static ScaleType FitXy { get; } = new ScaleType ("FIT_XY");
			public static ScaleType Matrix { get; } = new ScaleType ("MATRIX");
		}
	}
}
