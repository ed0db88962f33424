/*
 * Exposes a Java Drawable subclass to C#, whose members get and set corner radii, border width and
 * colors, oval mode, scale type and tile modes, plus static helpers that convert between Drawable
 * and Bitmap. Outbound calls go through JNI: a member looks up its Java method ID once, caches it
 * in a static field, packs its arguments into a stack JValue array and invokes the Java method on
 * this object's handle. Inbound calls come through the cb_ delegates and n_ callbacks named in
 * each Register attribute, so Java can reach overrides written in C# subclasses. Instance members
 * compare GetType() with ThresholdType to choose a virtual JNI call or a nonvirtual call against
 * the class handle from class_ref.
 */
using System;
using Android.Runtime;

namespace ImageViews.Rounded {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.selvitix.roundedimageview']/class[@name='RoundedDrawable']"
	[global::Android.Runtime.Register ("com/selvitix/roundedimageview/RoundedDrawable", DoNotGenerateAcw=true)]
	public class RoundedDrawable : global::Android.Graphics.Drawables.Drawable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selvitix.roundedimageview']/class[@name='RoundedDrawable']/field[@name='DEFAULT_BORDER_COLOR']"
		[Register ("DEFAULT_BORDER_COLOR")]
		public const int DefaultBorderColor = (int) -16777216;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selvitix.roundedimageview']/class[@name='RoundedDrawable']/field[@name='TAG']"
		[Register ("TAG")]
		public const string Tag = "RoundedDrawable";

		/// <summary>
		/// Cached global class reference, filled on first use by FindClass. The "new" hides the
		/// base Drawable's field so that lookups from this class resolve
		/// com/selvitix/roundedimageview/RoundedDrawable and not android.graphics.drawable.Drawable.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class through JNIEnv.FindClass. Every method ID lookup and every
		/// static call in this class passes this handle, so the Java class must be loadable before
		/// any member here is used.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/selvitix/roundedimageview/RoundedDrawable", ref java_class_handle);
			}
		}

		/// <summary>
		/// The nonvirtual branches below pass this class handle to CallNonvirtual*Method. For a
		/// managed subclass, that makes the Java implementation declared on this class run, instead
		/// of a dispatch that would come back into the subclass's managed override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each instance member compares GetType() with this type. An exact match means a plain
		/// RoundedDrawable, which takes a normal virtual JNI call. Any managed subclass fails the
		/// match and takes the nonvirtual path, so returning a different type here would change the
		/// dispatch of every instance member.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RoundedDrawable); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one returned from a JNI call. transfer
		/// says whether this wrapper takes over the given reference or leaves it with the caller
		/// (DoNotTransfer). GetObject uses this constructor when it has to build a managed peer for
		/// a Java handle it has not seen before.
		/// </summary>
		protected RoundedDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java constructor that takes a Bitmap. It is looked up on the first
		/// construction of a plain RoundedDrawable and reused afterwards. The subclass branch never
		/// reads it, because it constructs through the subclass's own Java type.
		/// </summary>
		static IntPtr id_ctor_Landroid_graphics_Bitmap_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selvitix.roundedimageview']/class[@name='RoundedDrawable']/constructor[@name='RoundedDrawable' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register (".ctor", "(Landroid/graphics/Bitmap;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0603", Justification = "Known native reference burn.")]
		public unsafe RoundedDrawable (global::Android.Graphics.Bitmap? bitmap) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and only the managed peer is
			// being attached. Creating a second Java instance here would leave the first one
			// without its peer, so construction stops.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// JNI signature of the one-argument constructor: it takes a Bitmap and returns void.
			// The same string selects the constructor on this class and on a subclass's Java type.
			const global::System.String __id = "(Landroid/graphics/Bitmap;)V";
			// One JValue per Java parameter. Stack memory is enough because the array is only read
			// during the create calls below. JValue(bitmap) stores the bitmap's handle, or a Java
			// null when bitmap is null.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (bitmap);
			// A managed subclass is allocated from its own Java type, so Java-side virtual calls
			// on the new object reach the subclass's overrides. This branch finds the constructor
			// by signature on each call instead of using the cached ID.
			if (((object) this).GetType () != typeof (RoundedDrawable)) {
				// StartCreateInstance allocates the Java object and returns a local reference.
				// TransferLocalRef makes this wrapper take that reference over, after which Handle
				// is non-zero.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the bitmap argument on the object allocated
				// above. It comes after SetHandle, so the constructor runs against the object this
				// wrapper now holds.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, __id, __args);
				// The JValue holds only the bitmap's raw handle. Without KeepAlive, the collector
				// could finalize the bitmap wrapper and release that reference while the Java
				// constructor is still reading it.
				global::System.GC.KeepAlive (bitmap);
				return;
			}

			// Path for a plain RoundedDrawable: the constructor ID is fetched once from class_ref
			// and cached. If another thread does a second lookup, it stores the same ID.
			if (id_ctor_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_ctor_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/graphics/Bitmap;)V");
			// Allocates through class_ref with the cached ID and hands the new local reference to
			// this wrapper, the same ownership step as in the subclass branch.
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_graphics_Bitmap_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Landroid_graphics_Bitmap_, __args);
			// Keeps the bitmap wrapper reachable until the Java constructor has finished with its
			// handle, for the same reason as in the subclass branch.
			global::System.GC.KeepAlive (bitmap);
		}


		/// <summary>
		/// Delegate that Java calls for getAlpha. It is created on first request and held in a
		/// static field, so one delegate serves every instance and stays referenced for as long as
		/// the class is loaded.
		/// </summary>
		static Delegate cb_getAlpha;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in the Register attribute on Alpha when
		/// it binds native methods for a Java type that overrides this class, so it has no caller
		/// in C#. JNINativeWrapper.CreateDelegate wraps n_GetAlpha so that a managed exception does
		/// not escape unhandled into Java.
		/// </summary>
		static Delegate GetGetAlphaHandler ()
		{
			if (cb_getAlpha == null)
				cb_getAlpha = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAlpha);
			return cb_getAlpha;
		}

		/// <summary>
		/// Runs when Java calls getAlpha on an object whose Java type maps to a managed subclass.
		/// It finds the managed peer for native__this and reads Alpha virtually, so a C# override
		/// of Alpha supplies the int that Java receives.
		/// </summary>
		static int n_GetAlpha (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the caller's JNI frame, and
			// the peer lookup must not release it. The ! only silences the nullable warning; a
			// missing peer would fail on the next line with a NullReferenceException.
			global::ImageViews.Rounded.RoundedDrawable __this = global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Alpha;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getAlpha on class_ref; zero means it has not been looked up yet.
		/// </summary>
		static IntPtr id_getAlpha;
		/// <summary>
		/// Reads alpha from the Java object. For a plain instance the value comes from a virtual
		/// call. For a managed subclass it comes from this class's Java getAlpha, which is what
		/// base.Alpha inside a subclass override needs.
		/// </summary>
		public virtual unsafe int Alpha {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.selvitix.roundedimageview']/class[@name='RoundedDrawable']/method[@name='getAlpha' and count(parameter)=0]"
			[Register ("getAlpha", "()I", "GetGetAlphaHandler")]
			get {
				// The first read pays for GetMethodID and later reads reuse the ID. Only the
				// exact-type branch uses this cached ID.
				if (id_getAlpha == IntPtr.Zero)
					id_getAlpha = JNIEnv.GetMethodID (class_ref, "getAlpha", "()I");
				try {

					// A virtual call on a subclass instance would land in the subclass's Java
					// type, whose getAlpha calls back into the managed override. If that override
					// read base.Alpha, the cycle would repeat without end. The nonvirtual branch
					// avoids this, but it looks up its method ID again on every call.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getAlpha);
					else
						return JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlpha", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Same delegate-caching pattern as cb_getAlpha, here for the int getter getBorderColor.
		/// </summary>
		static Delegate cb_getBorderColor;
#pragma warning disable 0169
		static Delegate GetGetBorderColorHandler ()
		{
			if (cb_getBorderColor == null)
				cb_getBorderColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBorderColor);
			return cb_getBorderColor;
		}

		static int n_GetBorderColor (IntPtr jnienv, IntPtr native__this)
		{
			global::ImageViews.Rounded.RoundedDrawable __this = global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.BorderColor;
		}
#pragma warning restore 0169

		static IntPtr id_getBorderColor;
		/// <summary>
		/// Returns the raw int that the Java getter produces. No conversion to
		/// Android.Graphics.Color happens here, so callers that want a Color must convert it
		/// themselves.
		/// </summary>
		public virtual unsafe int BorderColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.selvitix.roundedimageview']/class[@name='RoundedDrawable']/method[@name='getBorderColor' and count(parameter)=0]"
			[Register ("getBorderColor", "()I", "GetGetBorderColorHandler")]
			get {
				if (id_getBorderColor == IntPtr.Zero)
					id_getBorderColor = JNIEnv.GetMethodID (class_ref, "getBorderColor", "()I");
				try {

					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getBorderColor);
					else
						return JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBorderColor", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// The ColorStateList result crosses back to Java as an IntPtr, which is why this
		/// delegate's type is Func&lt;IntPtr, IntPtr, IntPtr&gt; rather than a typed return.
		/// </summary>
		static Delegate cb_getBorderColors;
#pragma warning disable 0169
		static Delegate GetGetBorderColorsHandler ()
		{
			if (cb_getBorderColors == null)
				cb_getBorderColors = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBorderColors);
			return cb_getBorderColors;
		}

		/// <summary>
		/// Returns a new JNI local reference to the Java object behind the managed result.
		/// ToLocalJniHandle yields IntPtr.Zero for null, so a subclass that returns null hands Java
		/// a null ColorStateList.
		/// </summary>
		static IntPtr n_GetBorderColors (IntPtr jnienv, IntPtr native__this)
		{
			global::ImageViews.Rounded.RoundedDrawable __this = global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.BorderColors);
		}
#pragma warning restore 0169

		static IntPtr id_getBorderColors;
		/// <summary>
		/// State-dependent border colors as a ColorStateList wrapper, or null when the Java getter
		/// returns null.
		/// </summary>
		public virtual unsafe global::Android.Content.Res.ColorStateList? BorderColors {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.selvitix.roundedimageview']/class[@name='RoundedDrawable']/method[@name='getBorderColors' and count(parameter)=0]"
			[Register ("getBorderColors", "()Landroid/content/res/ColorStateList;", "GetGetBorderColorsHandler")]
			get {
				if (id_getBorderColors == IntPtr.Zero)
					id_getBorderColors = JNIEnv.GetMethodID (class_ref, "getBorderColors", "()Landroid/content/res/ColorStateList;");
				try {

					// TransferLocalRef lets the new wrapper take over the local reference returned
					// by the call. GetObject returns null for a zero handle, which is how a Java
					// null becomes a C# null here.
					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Content.Res.ColorStateList> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getBorderColors), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Content.Res.ColorStateList> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBorderColors", "()Landroid/content/res/ColorStateList;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Float getters use Func&lt;IntPtr, IntPtr, float&gt;, so the value crosses JNI as a
		/// primitive with no wrapper object.
		/// </summary>
		static Delegate cb_getBorderWidth;
#pragma warning disable 0169
		static Delegate GetGetBorderWidthHandler ()
		{
			if (cb_getBorderWidth == null)
				cb_getBorderWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetBorderWidth);
			return cb_getBorderWidth;
		}

		static float n_GetBorderWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::ImageViews.Rounded.RoundedDrawable __this = global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.BorderWidth;
		}
#pragma warning restore 0169

		static IntPtr id_getBorderWidth;
		/// <summary>
		/// Border width as read by the Java getter. CallFloatMethod and CallNonvirtualFloatMethod
		/// return the JNI float directly, with no unit conversion on this side.
		/// </summary>
		public virtual unsafe float BorderWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.selvitix.roundedimageview']/class[@name='RoundedDrawable']/method[@name='getBorderWidth' and count(parameter)=0]"
			[Register ("getBorderWidth", "()F", "GetGetBorderWidthHandler")]
			get {
				if (id_getBorderWidth == IntPtr.Zero)
					id_getBorderWidth = JNIEnv.GetMethodID (class_ref, "getBorderWidth", "()F");
				try {

					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod (((global::Java.Lang.Object) this).Handle, id_getBorderWidth);
					else
						return JNIEnv.CallNonvirtualFloatMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBorderWidth", "()F"));
				} finally {
				}
			}
		}

		static Delegate cb_getColorFilter;
#pragma warning disable 0169
		static Delegate GetGetColorFilterHandler ()
		{
			if (cb_getColorFilter == null)
				cb_getColorFilter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetColorFilter);
			return cb_getColorFilter;
		}

		static IntPtr n_GetColorFilter (IntPtr jnienv, IntPtr native__this)
		{
			global::ImageViews.Rounded.RoundedDrawable __this = global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ColorFilter);
		}
#pragma warning restore 0169

		static IntPtr id_getColorFilter;
		/// <summary>
		/// Color filter held by the Java object, wrapped as ColorFilter. The result is null when
		/// the Java getter returns null.
		/// </summary>
		public virtual unsafe global::Android.Graphics.ColorFilter? ColorFilter {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.selvitix.roundedimageview']/class[@name='RoundedDrawable']/method[@name='getColorFilter' and count(parameter)=0]"
			[Register ("getColorFilter", "()Landroid/graphics/ColorFilter;", "GetGetColorFilterHandler")]
			get {
				if (id_getColorFilter == IntPtr.Zero)
					id_getColorFilter = JNIEnv.GetMethodID (class_ref, "getColorFilter", "()Landroid/graphics/ColorFilter;");
				try {

					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Graphics.ColorFilter> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getColorFilter), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Graphics.ColorFilter> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColorFilter", "()Landroid/graphics/ColorFilter;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the parameterless getCornerRadius. It is kept apart from
		/// cb_getCornerRadius_I because the two Java overloads have different signatures, ()F and
		/// (I)F.
		/// </summary>
		static Delegate cb_getCornerRadius;
#pragma warning disable 0169
		static Delegate GetGetCornerRadiusHandler ()
		{
			if (cb_getCornerRadius == null)
				cb_getCornerRadius = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetCornerRadius);
			return cb_getCornerRadius;
		}

		static float n_GetCornerRadius (IntPtr jnienv, IntPtr native__this)
		{
			global::ImageViews.Rounded.RoundedDrawable __this = global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CornerRadius;
		}
#pragma warning restore 0169

		static IntPtr id_getCornerRadius;
		/// <summary>
		/// Parameterless radius getter, bound to the JNI signature ()F. GetCornerRadius(int) reads
		/// a single corner through the separate (I)F method.
		/// </summary>
		public virtual unsafe float CornerRadius {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.selvitix.roundedimageview']/class[@name='RoundedDrawable']/method[@name='getCornerRadius' and count(parameter)=0]"
			[Register ("getCornerRadius", "()F", "GetGetCornerRadiusHandler")]
			get {
				if (id_getCornerRadius == IntPtr.Zero)
					id_getCornerRadius = JNIEnv.GetMethodID (class_ref, "getCornerRadius", "()F");
				try {

					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod (((global::Java.Lang.Object) this).Handle, id_getCornerRadius);
					else
						return JNIEnv.CallNonvirtualFloatMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCornerRadius", "()F"));
				} finally {
				}
			}
		}

		static Delegate cb_isOval;
#pragma warning disable 0169
		static Delegate GetIsOvalHandler ()
		{
			if (cb_isOval == null)
				cb_isOval = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOval);
			return cb_isOval;
		}

		static bool n_IsOval (IntPtr jnienv, IntPtr native__this)
		{
			global::ImageViews.Rounded.RoundedDrawable __this = global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsOval;
		}
#pragma warning restore 0169

		static IntPtr id_isOval;
		/// <summary>
		/// Oval-mode flag from Java. CallBooleanMethod converts the JNI boolean to a C# bool.
		/// </summary>
		public virtual unsafe bool IsOval {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.selvitix.roundedimageview']/class[@name='RoundedDrawable']/method[@name='isOval' and count(parameter)=0]"
			[Register ("isOval", "()Z", "GetIsOvalHandler")]
			get {
				if (id_isOval == IntPtr.Zero)
					id_isOval = JNIEnv.GetMethodID (class_ref, "isOval", "()Z");
				try {

					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isOval);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isOval", "()Z"));
				} finally {
				}
			}
		}

		static Delegate cb_getOpacity;
#pragma warning disable 0169
		static Delegate GetGetOpacityHandler ()
		{
			if (cb_getOpacity == null)
				cb_getOpacity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOpacity);
			return cb_getOpacity;
		}

		static int n_GetOpacity (IntPtr jnienv, IntPtr native__this)
		{
			global::ImageViews.Rounded.RoundedDrawable __this = global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Opacity;
		}
#pragma warning restore 0169

		static IntPtr id_getOpacity;
		/// <summary>
		/// Overrides the abstract Drawable.Opacity. Framework code reading opacity on this drawable
		/// reaches the Java getOpacity, either through this property or, for subclasses, through
		/// n_GetOpacity.
		/// </summary>
		public override unsafe int Opacity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.selvitix.roundedimageview']/class[@name='RoundedDrawable']/method[@name='getOpacity' and count(parameter)=0]"
			[Register ("getOpacity", "()I", "GetGetOpacityHandler")]
			get {
				if (id_getOpacity == IntPtr.Zero)
					id_getOpacity = JNIEnv.GetMethodID (class_ref, "getOpacity", "()I");
				try {

					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getOpacity);
					else
						return JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOpacity", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_getScaleType;
#pragma warning disable 0169
		static Delegate GetGetScaleTypeHandler ()
		{
			if (cb_getScaleType == null)
				cb_getScaleType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScaleType);
			return cb_getScaleType;
		}

		static IntPtr n_GetScaleType (IntPtr jnienv, IntPtr native__this)
		{
			global::ImageViews.Rounded.RoundedDrawable __this = global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ScaleType);
		}
#pragma warning restore 0169

		static IntPtr id_getScaleType;
		/// <summary>
		/// ScaleType is a Java enum wrapped as a class, so the result is an object reference that
		/// GetObject resolves, and it may be null.
		/// </summary>
		public virtual unsafe global::Android.Widget.ImageView.ScaleType? ScaleType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.selvitix.roundedimageview']/class[@name='RoundedDrawable']/method[@name='getScaleType' and count(parameter)=0]"
			[Register ("getScaleType", "()Landroid/widget/ImageView$ScaleType;", "GetGetScaleTypeHandler")]
			get {
				if (id_getScaleType == IntPtr.Zero)
					id_getScaleType = JNIEnv.GetMethodID (class_ref, "getScaleType", "()Landroid/widget/ImageView$ScaleType;");
				try {

					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView.ScaleType> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getScaleType), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView.ScaleType> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScaleType", "()Landroid/widget/ImageView$ScaleType;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getSourceBitmap;
#pragma warning disable 0169
		static Delegate GetGetSourceBitmapHandler ()
		{
			if (cb_getSourceBitmap == null)
				cb_getSourceBitmap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSourceBitmap);
			return cb_getSourceBitmap;
		}

		static IntPtr n_GetSourceBitmap (IntPtr jnienv, IntPtr native__this)
		{
			global::ImageViews.Rounded.RoundedDrawable __this = global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SourceBitmap);
		}
#pragma warning restore 0169

		static IntPtr id_getSourceBitmap;
		/// <summary>
		/// Bitmap held by the Java object, wrapped again on every read. The returned wrapper owns
		/// the local reference that the call produced.
		/// </summary>
		public virtual unsafe global::Android.Graphics.Bitmap? SourceBitmap {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.selvitix.roundedimageview']/class[@name='RoundedDrawable']/method[@name='getSourceBitmap' and count(parameter)=0]"
			[Register ("getSourceBitmap", "()Landroid/graphics/Bitmap;", "GetGetSourceBitmapHandler")]
			get {
				if (id_getSourceBitmap == IntPtr.Zero)
					id_getSourceBitmap = JNIEnv.GetMethodID (class_ref, "getSourceBitmap", "()Landroid/graphics/Bitmap;");
				try {

					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSourceBitmap), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSourceBitmap", "()Landroid/graphics/Bitmap;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getTileModeX;
#pragma warning disable 0169
		static Delegate GetGetTileModeXHandler ()
		{
			if (cb_getTileModeX == null)
				cb_getTileModeX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTileModeX);
			return cb_getTileModeX;
		}

		static IntPtr n_GetTileModeX (IntPtr jnienv, IntPtr native__this)
		{
			global::ImageViews.Rounded.RoundedDrawable __this = global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.TileModeX);
		}
#pragma warning restore 0169

		static IntPtr id_getTileModeX;
		/// <summary>
		/// Horizontal tile mode, a Java enum object, read the same way as ScaleType.
		/// </summary>
		public virtual unsafe global::Android.Graphics.Shader.TileMode? TileModeX {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.selvitix.roundedimageview']/class[@name='RoundedDrawable']/method[@name='getTileModeX' and count(parameter)=0]"
			[Register ("getTileModeX", "()Landroid/graphics/Shader$TileMode;", "GetGetTileModeXHandler")]
			get {
				if (id_getTileModeX == IntPtr.Zero)
					id_getTileModeX = JNIEnv.GetMethodID (class_ref, "getTileModeX", "()Landroid/graphics/Shader$TileMode;");
				try {

					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Graphics.Shader.TileMode> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getTileModeX), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Graphics.Shader.TileMode> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTileModeX", "()Landroid/graphics/Shader$TileMode;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getTileModeY;
#pragma warning disable 0169
		static Delegate GetGetTileModeYHandler ()
		{
			if (cb_getTileModeY == null)
				cb_getTileModeY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTileModeY);
			return cb_getTileModeY;
		}

		static IntPtr n_GetTileModeY (IntPtr jnienv, IntPtr native__this)
		{
			global::ImageViews.Rounded.RoundedDrawable __this = global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.TileModeY);
		}
#pragma warning restore 0169

		static IntPtr id_getTileModeY;
		/// <summary>
		/// Vertical counterpart of TileModeX, with the same dispatch and null handling.
		/// </summary>
		public virtual unsafe global::Android.Graphics.Shader.TileMode? TileModeY {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.selvitix.roundedimageview']/class[@name='RoundedDrawable']/method[@name='getTileModeY' and count(parameter)=0]"
			[Register ("getTileModeY", "()Landroid/graphics/Shader$TileMode;", "GetGetTileModeYHandler")]
			get {
				if (id_getTileModeY == IntPtr.Zero)
					id_getTileModeY = JNIEnv.GetMethodID (class_ref, "getTileModeY", "()Landroid/graphics/Shader$TileMode;");
				try {

					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Graphics.Shader.TileMode> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getTileModeY), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Graphics.Shader.TileMode> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTileModeY", "()Landroid/graphics/Shader$TileMode;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_draw_Landroid_graphics_Canvas_;
#pragma warning disable 0169
		static Delegate GetDraw_Landroid_graphics_Canvas_Handler ()
		{
			if (cb_draw_Landroid_graphics_Canvas_ == null)
				cb_draw_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Draw_Landroid_graphics_Canvas_);
			return cb_draw_Landroid_graphics_Canvas_;
		}

		/// <summary>
		/// Java's draw(Canvas) reaches here for subclass instances and is forwarded to the managed
		/// Draw, so a C# override can paint before or after calling base.Draw.
		/// </summary>
		static void n_Draw_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas)
		{
			global::ImageViews.Rounded.RoundedDrawable __this = global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The canvas reference belongs to the Java caller, so its wrapper is made with
			// DoNotTransfer. A zero native_canvas gives a null canvas, which the ! passes on
			// unchecked.
			global::Android.Graphics.Canvas? canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer);
			__this.Draw (canvas!);
		}
#pragma warning restore 0169

		static IntPtr id_draw_Landroid_graphics_Canvas_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvitix.roundedimageview']/class[@name='RoundedDrawable']/method[@name='draw' and count(parameter)=1 and parameter[1][@type='android.graphics.Canvas']]"
		[Register ("draw", "(Landroid/graphics/Canvas;)V", "GetDraw_Landroid_graphics_Canvas_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0603", Justification = "Known native reference burn.")]
		public override unsafe void Draw (global::Android.Graphics.Canvas? canvas)
		{
			// Draws through the Java draw method onto the given canvas. The method ID is cached on
			// the first call.
			if (id_draw_Landroid_graphics_Canvas_ == IntPtr.Zero)
				id_draw_Landroid_graphics_Canvas_ = JNIEnv.GetMethodID (class_ref, "draw", "(Landroid/graphics/Canvas;)V");
			try {
				// The single argument slot carries the canvas handle, or a Java null when canvas
				// is null.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (canvas);

				// Uses the same exact-type dispatch as the getters. The nonvirtual branch is what
				// lets a C# Draw override call base.Draw without looping back into itself.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_draw_Landroid_graphics_Canvas_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "draw", "(Landroid/graphics/Canvas;)V"), __args);
			} finally {
				// Placed in finally so the canvas wrapper stays reachable through the whole JNI
				// call, even when that call throws; the JValue holds only its handle.
				global::System.GC.KeepAlive (canvas);
			}
		}

		static IntPtr id_drawableToBitmap_Landroid_graphics_drawable_Drawable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvitix.roundedimageview']/class[@name='RoundedDrawable']/method[@name='drawableToBitmap' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable']]"
		[Register ("drawableToBitmap", "(Landroid/graphics/drawable/Drawable;)Landroid/graphics/Bitmap;", "")]
		public static unsafe global::Android.Graphics.Bitmap? DrawableToBitmap (global::Android.Graphics.Drawables.Drawable? drawable)
		{
			// Static helper with no instance, so there is no dispatch choice to make. The static
			// method ID is cached once, and the call always runs on class_ref.
			if (id_drawableToBitmap_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
				id_drawableToBitmap_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetStaticMethodID (class_ref, "drawableToBitmap", "(Landroid/graphics/drawable/Drawable;)Landroid/graphics/Bitmap;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (drawable);
				// The Bitmap wrapper takes over the returned local reference. A Java null comes
				// back as a C# null.
				global::Android.Graphics.Bitmap? __ret = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallStaticObjectMethod  (class_ref, id_drawableToBitmap_Landroid_graphics_drawable_Drawable_, __args), JniHandleOwnership.TransferLocalRef);

				return __ret;
			} finally {
				// Keeps the drawable wrapper reachable until the static call has read its handle.
				global::System.GC.KeepAlive (drawable);
			}
		}

		static IntPtr id_fromBitmap_Landroid_graphics_Bitmap_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvitix.roundedimageview']/class[@name='RoundedDrawable']/method[@name='fromBitmap' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("fromBitmap", "(Landroid/graphics/Bitmap;)Lcom/selvitix/roundedimageview/RoundedDrawable;", "")]
		public static unsafe global::ImageViews.Rounded.RoundedDrawable? FromBitmap (global::Android.Graphics.Bitmap? bitmap)
		{
			// Static factory. The Java method returns a RoundedDrawable, and GetObject maps it to
			// a managed peer: it reuses a registered peer for that Java object or creates one
			// through the (IntPtr, JniHandleOwnership) constructor.
			if (id_fromBitmap_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_fromBitmap_Landroid_graphics_Bitmap_ = JNIEnv.GetStaticMethodID (class_ref, "fromBitmap", "(Landroid/graphics/Bitmap;)Lcom/selvitix/roundedimageview/RoundedDrawable;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (bitmap);
				// TransferLocalRef hands the returned reference to the peer. A null Java result
				// gives null here.
				global::ImageViews.Rounded.RoundedDrawable? __ret = global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromBitmap_Landroid_graphics_Bitmap_, __args), JniHandleOwnership.TransferLocalRef);

				return __ret;
			} finally {
				global::System.GC.KeepAlive (bitmap);
			}
		}

		static IntPtr id_fromDrawable_Landroid_graphics_drawable_Drawable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvitix.roundedimageview']/class[@name='RoundedDrawable']/method[@name='fromDrawable' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable']]"
		[Register ("fromDrawable", "(Landroid/graphics/drawable/Drawable;)Landroid/graphics/drawable/Drawable;", "")]
		public static unsafe global::Android.Graphics.Drawables.Drawable? FromDrawable (global::Android.Graphics.Drawables.Drawable? drawable)
		{
			// Unlike FromBitmap, the declared return type is the base Drawable. Callers must test
			// or cast the result before using RoundedDrawable members on it.
			if (id_fromDrawable_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
				id_fromDrawable_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetStaticMethodID (class_ref, "fromDrawable", "(Landroid/graphics/drawable/Drawable;)Landroid/graphics/drawable/Drawable;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (drawable);
				// GetObject<Drawable> chooses the managed wrapper for the returned Java object. A
				// null return stays null.
				global::Android.Graphics.Drawables.Drawable? __ret = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromDrawable_Landroid_graphics_drawable_Drawable_, __args), JniHandleOwnership.TransferLocalRef);

				return __ret;
			} finally {
				global::System.GC.KeepAlive (drawable);
			}
		}

		static Delegate cb_getCornerRadius_I;
#pragma warning disable 0169
		static Delegate GetGetCornerRadius_IHandler ()
		{
			if (cb_getCornerRadius_I == null)
				cb_getCornerRadius_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, float>) n_GetCornerRadius_I);
			return cb_getCornerRadius_I;
		}

		/// <summary>
		/// Java's getCornerRadius(int) on a subclass instance comes here. It calls the managed
		/// GetCornerRadius and passes the corner index through unchanged.
		/// </summary>
		static float n_GetCornerRadius_I (IntPtr jnienv, IntPtr native__this, int corner)
		{
			global::ImageViews.Rounded.RoundedDrawable __this = global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetCornerRadius (corner);
		}
#pragma warning restore 0169

		static IntPtr id_getCornerRadius_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvitix.roundedimageview']/class[@name='RoundedDrawable']/method[@name='getCornerRadius' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getCornerRadius", "(I)F", "GetGetCornerRadius_IHandler")]
		public virtual unsafe float GetCornerRadius ([global::Android.Runtime.IntDefAttribute (Type="ImageViews.Rounded.ICorner", Fields=new string[] { "TopLeft", "TopRight", "BottomLeft", "BottomRight" })] int corner)
		{
			// Reads the radius of one corner. corner is expected to be one of the ICorner
			// constants listed in the IntDef attribute, but that attribute only documents the
			// allowed values; nothing is checked here, so any int reaches Java as it is.
			if (id_getCornerRadius_I == IntPtr.Zero)
				id_getCornerRadius_I = JNIEnv.GetMethodID (class_ref, "getCornerRadius", "(I)F");
			try {
				JValue* __args = stackalloc JValue [1];
				// JValue(int) sends the corner as a JNI int in the only argument slot.
				__args [0] = new JValue (corner);

				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod (((global::Java.Lang.Object) this).Handle, id_getCornerRadius_I, __args);
				else
					return JNIEnv.CallNonvirtualFloatMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCornerRadius", "(I)F"), __args);
			} finally {
			}
		}

		static Delegate cb_setAlpha_I;
#pragma warning disable 0169
		static Delegate GetSetAlpha_IHandler ()
		{
			if (cb_setAlpha_I == null)
				cb_setAlpha_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAlpha_I);
			return cb_setAlpha_I;
		}

		/// <summary>
		/// Forwards Java's setAlpha to the managed SetAlpha, so a subclass override also sees alpha
		/// changes made by framework code.
		/// </summary>
		static void n_SetAlpha_I (IntPtr jnienv, IntPtr native__this, int alpha)
		{
			global::ImageViews.Rounded.RoundedDrawable __this = global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAlpha (alpha);
		}
#pragma warning restore 0169

		static IntPtr id_setAlpha_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvitix.roundedimageview']/class[@name='RoundedDrawable']/method[@name='setAlpha' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setAlpha", "(I)V", "GetSetAlpha_IHandler")]
		public override unsafe void SetAlpha (int alpha)
		{
			// Overrides Drawable.SetAlpha and passes alpha to the Java setter unchanged. No range
			// check is made on this side.
			if (id_setAlpha_I == IntPtr.Zero)
				id_setAlpha_I = JNIEnv.GetMethodID (class_ref, "setAlpha", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (alpha);

				// A subclass instance goes through the nonvirtual branch, so base.SetAlpha inside
				// a C# override runs the Java setter instead of re-entering the override.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setAlpha_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAlpha", "(I)V"), __args);
			} finally {
			}
		}

		static Delegate cb_setBorderColor_Landroid_content_res_ColorStateList_;
#pragma warning disable 0169
		static Delegate GetSetBorderColor_Landroid_content_res_ColorStateList_Handler ()
		{
			if (cb_setBorderColor_Landroid_content_res_ColorStateList_ == null)
				cb_setBorderColor_Landroid_content_res_ColorStateList_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBorderColor_Landroid_content_res_ColorStateList_);
			return cb_setBorderColor_Landroid_content_res_ColorStateList_;
		}

		/// <summary>
		/// Java's setBorderColor(ColorStateList) for subclass instances. It wraps the argument,
		/// calls the managed override and returns a new local reference to the drawable that the
		/// override returns, or zero for null.
		/// </summary>
		static IntPtr n_SetBorderColor_Landroid_content_res_ColorStateList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_colors)
		{
			global::ImageViews.Rounded.RoundedDrawable __this = global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// colors is borrowed from the Java caller (DoNotTransfer). A zero handle becomes a
			// null wrapper, which colors! passes on unchecked.
			global::Android.Content.Res.ColorStateList? colors = global::Java.Lang.Object.GetObject<global::Android.Content.Res.ColorStateList> (native_colors, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.SetBorderColor (colors!));
		}
#pragma warning restore 0169

		static IntPtr id_setBorderColor_Landroid_content_res_ColorStateList_;
		/// <summary>
		///  <para><code> setBorderColor ( )</code></para>
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvitix.roundedimageview']/class[@name='RoundedDrawable']/method[@name='setBorderColor' and count(parameter)=1 and parameter[1][@type='android.content.res.ColorStateList']]"
		[Register ("setBorderColor", "(Landroid/content/res/ColorStateList;)Lcom/selvitix/roundedimageview/RoundedDrawable;", "GetSetBorderColor_Landroid_content_res_ColorStateList_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0603", Justification = "Known native reference burn.")]
		public virtual unsafe global::ImageViews.Rounded.RoundedDrawable? SetBorderColor (global::Android.Content.Res.ColorStateList? colors)
		{
			// Sets a state-dependent border color and returns the RoundedDrawable that the Java
			// setter returns, so calls can be chained, as in
			// drawable.SetBorderColor(list).SetBorderWidth(2f).
			if (id_setBorderColor_Landroid_content_res_ColorStateList_ == IntPtr.Zero)
				id_setBorderColor_Landroid_content_res_ColorStateList_ = JNIEnv.GetMethodID (class_ref, "setBorderColor", "(Landroid/content/res/ColorStateList;)Lcom/selvitix/roundedimageview/RoundedDrawable;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (colors);
				global::ImageViews.Rounded.RoundedDrawable? __ret;

				// Either branch resolves the returned handle into a managed RoundedDrawable. If
				// Java returns the same object, GetObject finds this wrapper's registered peer
				// instead of building a new one.
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setBorderColor_Landroid_content_res_ColorStateList_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBorderColor", "(Landroid/content/res/ColorStateList;)Lcom/selvitix/roundedimageview/RoundedDrawable;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Keeps the ColorStateList wrapper reachable until Java has read its handle and
				// the result has been wrapped.
				global::System.GC.KeepAlive (colors);
			}
		}

		static Delegate cb_setBorderColor_I;
#pragma warning disable 0169
		static Delegate GetSetBorderColor_IHandler ()
		{
			if (cb_setBorderColor_I == null)
				cb_setBorderColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetBorderColor_I);
			return cb_setBorderColor_I;
		}

		/// <summary>
		/// Java's setBorderColor(int) for subclass instances. The int color reaches the managed
		/// overload without conversion.
		/// </summary>
		static IntPtr n_SetBorderColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::ImageViews.Rounded.RoundedDrawable __this = global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle ( __this.SetBorderColor (color));
		}
#pragma warning restore 0169

		static IntPtr id_setBorderColor_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvitix.roundedimageview']/class[@name='RoundedDrawable']/method[@name='setBorderColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setBorderColor", "(I)Lcom/selvitix/roundedimageview/RoundedDrawable;", "GetSetBorderColor_IHandler")]
		public virtual unsafe global::ImageViews.Rounded.RoundedDrawable? SetBorderColor (int color)
		{
			// Int overload of SetBorderColor, which sends the color as a raw 32-bit value. It
			// shares the Java name setBorderColor with the ColorStateList overload, and JNI tells
			// the two apart only by signature, (I) here against the ColorStateList one.
			if (id_setBorderColor_I == IntPtr.Zero)
				id_setBorderColor_I = JNIEnv.GetMethodID (class_ref, "setBorderColor", "(I)Lcom/selvitix/roundedimageview/RoundedDrawable;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (color);

				// The returned reference is wrapped the same way as in the ColorStateList
				// overload, so chaining works with either overload.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setBorderColor_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBorderColor", "(I)Lcom/selvitix/roundedimageview/RoundedDrawable;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_setBorderWidth_F;
#pragma warning disable 0169
		static Delegate GetSetBorderWidth_FHandler ()
		{
			if (cb_setBorderWidth_F == null)
				cb_setBorderWidth_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_SetBorderWidth_F);
			return cb_setBorderWidth_F;
		}

		/// <summary>
		/// Java's setBorderWidth(float) on a subclass instance is forwarded to the managed
		/// override, and its RoundedDrawable result goes back as a local reference.
		/// </summary>
		static IntPtr n_SetBorderWidth_F (IntPtr jnienv, IntPtr native__this, float width)
		{
			global::ImageViews.Rounded.RoundedDrawable __this = global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle ( __this.SetBorderWidth (width));
		}
#pragma warning restore 0169

		static IntPtr id_setBorderWidth_F;
		/// <summary>
		///  <para><code> setBorderWidth ( )</code></para>
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvitix.roundedimageview']/class[@name='RoundedDrawable']/method[@name='setBorderWidth' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setBorderWidth", "(F)Lcom/selvitix/roundedimageview/RoundedDrawable;", "GetSetBorderWidth_FHandler")]
		public virtual unsafe global::ImageViews.Rounded.RoundedDrawable? SetBorderWidth (float width)
		{
			// Sets the border width and returns the Java setter's result for chaining. The float
			// is passed unchanged, with no unit conversion here, so any density scaling must be
			// done before the call.
			if (id_setBorderWidth_F == IntPtr.Zero)
				id_setBorderWidth_F = JNIEnv.GetMethodID (class_ref, "setBorderWidth", "(F)Lcom/selvitix/roundedimageview/RoundedDrawable;");
			try {
				JValue* __args = stackalloc JValue [1];
				// JValue(float) carries the width as a JNI float, matching the (F) signature.
				__args [0] = new JValue (width);

				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setBorderWidth_F, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBorderWidth", "(F)Lcom/selvitix/roundedimageview/RoundedDrawable;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_setColorFilter_Landroid_graphics_ColorFilter_;
#pragma warning disable 0169
		static Delegate GetSetColorFilter_Landroid_graphics_ColorFilter_Handler ()
		{
			if (cb_setColorFilter_Landroid_graphics_ColorFilter_ == null)
				cb_setColorFilter_Landroid_graphics_ColorFilter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetColorFilter_Landroid_graphics_ColorFilter_);
			return cb_setColorFilter_Landroid_graphics_ColorFilter_;
		}

		/// <summary>
		/// Forwards Java's setColorFilter to the managed SetColorFilter, so a subclass override
		/// sees filters set by framework code. The filter wrapper is borrowed, not owned.
		/// </summary>
		static void n_SetColorFilter_Landroid_graphics_ColorFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cf)
		{
			global::ImageViews.Rounded.RoundedDrawable __this = global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.ColorFilter? cf = global::Java.Lang.Object.GetObject<global::Android.Graphics.ColorFilter> (native_cf, JniHandleOwnership.DoNotTransfer);
			__this.SetColorFilter (cf!);
		}
#pragma warning restore 0169

		static IntPtr id_setColorFilter_Landroid_graphics_ColorFilter_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvitix.roundedimageview']/class[@name='RoundedDrawable']/method[@name='setColorFilter' and count(parameter)=1 and parameter[1][@type='android.graphics.ColorFilter']]"
		[Register ("setColorFilter", "(Landroid/graphics/ColorFilter;)V", "GetSetColorFilter_Landroid_graphics_ColorFilter_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0603", Justification = "Known native reference burn.")]
		public override unsafe void SetColorFilter (global::Android.Graphics.ColorFilter? cf)
		{
			// Overrides Drawable.SetColorFilter and passes cf straight to Java. A null cf is sent
			// as a Java null.
			if (id_setColorFilter_Landroid_graphics_ColorFilter_ == IntPtr.Zero)
				id_setColorFilter_Landroid_graphics_ColorFilter_ = JNIEnv.GetMethodID (class_ref, "setColorFilter", "(Landroid/graphics/ColorFilter;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (cf);

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setColorFilter_Landroid_graphics_ColorFilter_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColorFilter", "(Landroid/graphics/ColorFilter;)V"), __args);
			} finally {
				// Keeps the filter wrapper alive until Java has read its handle.
				global::System.GC.KeepAlive (cf);
			}
		}

		static Delegate cb_setCornerRadius_F;
#pragma warning disable 0169
		static Delegate GetSetCornerRadius_FHandler ()
		{
			if (cb_setCornerRadius_F == null)
				cb_setCornerRadius_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_SetCornerRadius_F);
			return cb_setCornerRadius_F;
		}

		/// <summary>
		/// Forwards Java's one-float setCornerRadius to the managed overload and sends its result
		/// back as a local reference.
		/// </summary>
		static IntPtr n_SetCornerRadius_F (IntPtr jnienv, IntPtr native__this, float radius)
		{
			global::ImageViews.Rounded.RoundedDrawable __this = global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle ( __this.SetCornerRadius (radius));
		}
#pragma warning restore 0169

		static IntPtr id_setCornerRadius_F;
		/// <summary>
		///  <para><code> setCornerRadius ( )</code></para>
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvitix.roundedimageview']/class[@name='RoundedDrawable']/method[@name='setCornerRadius' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setCornerRadius", "(F)Lcom/selvitix/roundedimageview/RoundedDrawable;", "GetSetCornerRadius_FHandler")]
		public virtual unsafe global::ImageViews.Rounded.RoundedDrawable? SetCornerRadius (float radius)
		{
			// Sets a single radius value through the Java (F) overload and returns the Java result
			// for chaining. The (FFFF) and (IF) overloads below set radii per corner.
			if (id_setCornerRadius_F == IntPtr.Zero)
				id_setCornerRadius_F = JNIEnv.GetMethodID (class_ref, "setCornerRadius", "(F)Lcom/selvitix/roundedimageview/RoundedDrawable;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (radius);

				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setCornerRadius_F, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCornerRadius", "(F)Lcom/selvitix/roundedimageview/RoundedDrawable;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_setCornerRadius_FFFF;
#pragma warning disable 0169
		static Delegate GetSetCornerRadius_FFFFHandler ()
		{
			if (cb_setCornerRadius_FFFF == null)
				cb_setCornerRadius_FFFF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, float, float, IntPtr>) n_SetCornerRadius_FFFF);
			return cb_setCornerRadius_FFFF;
		}

		/// <summary>
		/// The four floats arrive in Java's parameter order and are forwarded in that same order,
		/// so the bottomRight-before-bottomLeft order is kept.
		/// </summary>
		static IntPtr n_SetCornerRadius_FFFF (IntPtr jnienv, IntPtr native__this, float topLeft, float topRight, float bottomRight, float bottomLeft)
		{
			global::ImageViews.Rounded.RoundedDrawable __this = global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle ( __this.SetCornerRadius (topLeft, topRight, bottomRight, bottomLeft));
		}
#pragma warning restore 0169

		static IntPtr id_setCornerRadius_FFFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvitix.roundedimageview']/class[@name='RoundedDrawable']/method[@name='setCornerRadius' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register ("setCornerRadius", "(FFFF)Lcom/selvitix/roundedimageview/RoundedDrawable;", "GetSetCornerRadius_FFFFHandler")]
		public virtual unsafe global::ImageViews.Rounded.RoundedDrawable? SetCornerRadius (float topLeft, float topRight, float bottomRight, float bottomLeft)
		{
			// Per-corner radii in the order topLeft, topRight, bottomRight, bottomLeft. This
			// differs from the ICorner list on GetCornerRadius, where BottomLeft comes before
			// BottomRight. For example, SetCornerRadius(4f, 8f, 12f, 16f) gives the bottom-right
			// corner 12 and the bottom-left corner 16.
			if (id_setCornerRadius_FFFF == IntPtr.Zero)
				id_setCornerRadius_FFFF = JNIEnv.GetMethodID (class_ref, "setCornerRadius", "(FFFF)Lcom/selvitix/roundedimageview/RoundedDrawable;");
			try {
				// Four slots filled in parameter order. JNI reads them by position against the
				// (FFFF) signature, so swapping two assignments would swap those corners.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (topLeft);
				__args [1] = new JValue (topRight);
				__args [2] = new JValue (bottomRight);
				__args [3] = new JValue (bottomLeft);

				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setCornerRadius_FFFF, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCornerRadius", "(FFFF)Lcom/selvitix/roundedimageview/RoundedDrawable;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_setCornerRadius_IF;
#pragma warning disable 0169
		static Delegate GetSetCornerRadius_IFHandler ()
		{
			if (cb_setCornerRadius_IF == null)
				cb_setCornerRadius_IF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, float, IntPtr>) n_SetCornerRadius_IF);
			return cb_setCornerRadius_IF;
		}

		/// <summary>
		/// Forwards Java's setCornerRadius(int, float) with the corner index and radius unchanged.
		/// </summary>
		static IntPtr n_SetCornerRadius_IF (IntPtr jnienv, IntPtr native__this, int corner, float radius)
		{
			global::ImageViews.Rounded.RoundedDrawable __this = global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle ( __this.SetCornerRadius (corner, radius));
		}
#pragma warning restore 0169

		static IntPtr id_setCornerRadius_IF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvitix.roundedimageview']/class[@name='RoundedDrawable']/method[@name='setCornerRadius' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[Register ("setCornerRadius", "(IF)Lcom/selvitix/roundedimageview/RoundedDrawable;", "GetSetCornerRadius_IFHandler")]
		public virtual unsafe global::ImageViews.Rounded.RoundedDrawable? SetCornerRadius ([global::Android.Runtime.IntDefAttribute (Type="ImageViews.Rounded.ICorner", Fields=new string[] { "TopLeft", "TopRight", "BottomLeft", "BottomRight" })] int corner, float radius)
		{
			// Sets the radius of one corner named by an ICorner constant and returns the Java
			// result for chaining. As with GetCornerRadius, the corner int is not checked here.
			if (id_setCornerRadius_IF == IntPtr.Zero)
				id_setCornerRadius_IF = JNIEnv.GetMethodID (class_ref, "setCornerRadius", "(IF)Lcom/selvitix/roundedimageview/RoundedDrawable;");
			try {
				// Two slots, matching (IF): slot 0 holds the corner as a JNI int and slot 1 holds
				// the radius as a JNI float.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (corner);
				__args [1] = new JValue (radius);

				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setCornerRadius_IF, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCornerRadius", "(IF)Lcom/selvitix/roundedimageview/RoundedDrawable;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_setOval_Z;
#pragma warning disable 0169
		static Delegate GetSetOval_ZHandler ()
		{
			if (cb_setOval_Z == null)
				cb_setOval_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetOval_Z);
			return cb_setOval_Z;
		}

		/// <summary>
		/// Java's setOval(boolean) for subclass instances, forwarded to the managed override as a
		/// bool.
		/// </summary>
		static IntPtr n_SetOval_Z (IntPtr jnienv, IntPtr native__this, bool oval)
		{
			global::ImageViews.Rounded.RoundedDrawable __this = global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle ( __this.SetOval (oval));
		}
#pragma warning restore 0169

		static IntPtr id_setOval_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvitix.roundedimageview']/class[@name='RoundedDrawable']/method[@name='setOval' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setOval", "(Z)Lcom/selvitix/roundedimageview/RoundedDrawable;", "GetSetOval_ZHandler")]
		public virtual unsafe global::ImageViews.Rounded.RoundedDrawable? SetOval (bool oval)
		{
			// Switches oval mode on or off and returns the Java result for chaining. How oval mode
			// combines with the corner radii is decided in Java.
			if (id_setOval_Z == IntPtr.Zero)
				id_setOval_Z = JNIEnv.GetMethodID (class_ref, "setOval", "(Z)Lcom/selvitix/roundedimageview/RoundedDrawable;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (oval);

				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setOval_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOval", "(Z)Lcom/selvitix/roundedimageview/RoundedDrawable;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_setScaleType_Landroid_widget_ImageView_ScaleType_;
#pragma warning disable 0169
		static Delegate GetSetScaleType_Landroid_widget_ImageView_ScaleType_Handler ()
		{
			if (cb_setScaleType_Landroid_widget_ImageView_ScaleType_ == null)
				cb_setScaleType_Landroid_widget_ImageView_ScaleType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetScaleType_Landroid_widget_ImageView_ScaleType_);
			return cb_setScaleType_Landroid_widget_ImageView_ScaleType_;
		}

		/// <summary>
		/// Wraps the Java ScaleType argument without taking ownership and forwards it to the
		/// managed SetScaleType. Its result goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_SetScaleType_Landroid_widget_ImageView_ScaleType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scaleType)
		{
			global::ImageViews.Rounded.RoundedDrawable __this = global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Widget.ImageView.ScaleType? scaleType = global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView.ScaleType> (native_scaleType, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.SetScaleType (scaleType!));
		}
#pragma warning restore 0169

		static IntPtr id_setScaleType_Landroid_widget_ImageView_ScaleType_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvitix.roundedimageview']/class[@name='RoundedDrawable']/method[@name='setScaleType' and count(parameter)=1 and parameter[1][@type='android.widget.ImageView.ScaleType']]"
		[Register ("setScaleType", "(Landroid/widget/ImageView$ScaleType;)Lcom/selvitix/roundedimageview/RoundedDrawable;", "GetSetScaleType_Landroid_widget_ImageView_ScaleType_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0603", Justification = "Known native reference burn.")]
		public virtual unsafe global::ImageViews.Rounded.RoundedDrawable? SetScaleType (global::Android.Widget.ImageView.ScaleType? scaleType)
		{
			// Sets the scale type and returns the Java result for chaining. scaleType is a Java
			// enum object, so it travels as a reference, and a null is sent as a Java null.
			if (id_setScaleType_Landroid_widget_ImageView_ScaleType_ == IntPtr.Zero)
				id_setScaleType_Landroid_widget_ImageView_ScaleType_ = JNIEnv.GetMethodID (class_ref, "setScaleType", "(Landroid/widget/ImageView$ScaleType;)Lcom/selvitix/roundedimageview/RoundedDrawable;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (scaleType);
				global::ImageViews.Rounded.RoundedDrawable? __ret;

				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setScaleType_Landroid_widget_ImageView_ScaleType_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScaleType", "(Landroid/widget/ImageView$ScaleType;)Lcom/selvitix/roundedimageview/RoundedDrawable;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Keeps the ScaleType wrapper reachable until the call and the wrapping of its
				// result are done.
				global::System.GC.KeepAlive (scaleType);
			}
		}

		static Delegate cb_setTileModeX_Landroid_graphics_Shader_TileMode_;
#pragma warning disable 0169
		static Delegate GetSetTileModeX_Landroid_graphics_Shader_TileMode_Handler ()
		{
			if (cb_setTileModeX_Landroid_graphics_Shader_TileMode_ == null)
				cb_setTileModeX_Landroid_graphics_Shader_TileMode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTileModeX_Landroid_graphics_Shader_TileMode_);
			return cb_setTileModeX_Landroid_graphics_Shader_TileMode_;
		}

		/// <summary>
		/// Forwards Java's setTileModeX to the managed override. The tile mode is borrowed from the
		/// caller and the result is returned as a local reference.
		/// </summary>
		static IntPtr n_SetTileModeX_Landroid_graphics_Shader_TileMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tileModeX)
		{
			global::ImageViews.Rounded.RoundedDrawable __this = global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Shader.TileMode? tileModeX = global::Java.Lang.Object.GetObject<global::Android.Graphics.Shader.TileMode> (native_tileModeX, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.SetTileModeX (tileModeX!));
		}
#pragma warning restore 0169

		static IntPtr id_setTileModeX_Landroid_graphics_Shader_TileMode_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvitix.roundedimageview']/class[@name='RoundedDrawable']/method[@name='setTileModeX' and count(parameter)=1 and parameter[1][@type='android.graphics.Shader.TileMode']]"
		[Register ("setTileModeX", "(Landroid/graphics/Shader$TileMode;)Lcom/selvitix/roundedimageview/RoundedDrawable;", "GetSetTileModeX_Landroid_graphics_Shader_TileMode_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0603", Justification = "Known native reference burn.")]
		public virtual unsafe global::ImageViews.Rounded.RoundedDrawable? SetTileModeX (global::Android.Graphics.Shader.TileMode? tileModeX)
		{
			// Sets the horizontal tile mode. The call has the same shape as SetScaleType, with the
			// same chaining result and null handling.
			if (id_setTileModeX_Landroid_graphics_Shader_TileMode_ == IntPtr.Zero)
				id_setTileModeX_Landroid_graphics_Shader_TileMode_ = JNIEnv.GetMethodID (class_ref, "setTileModeX", "(Landroid/graphics/Shader$TileMode;)Lcom/selvitix/roundedimageview/RoundedDrawable;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (tileModeX);
				global::ImageViews.Rounded.RoundedDrawable? __ret;

				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setTileModeX_Landroid_graphics_Shader_TileMode_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTileModeX", "(Landroid/graphics/Shader$TileMode;)Lcom/selvitix/roundedimageview/RoundedDrawable;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Keeps the tile mode wrapper alive through the JNI call.
				global::System.GC.KeepAlive (tileModeX);
			}
		}

		static Delegate cb_setTileModeY_Landroid_graphics_Shader_TileMode_;
#pragma warning disable 0169
		static Delegate GetSetTileModeY_Landroid_graphics_Shader_TileMode_Handler ()
		{
			if (cb_setTileModeY_Landroid_graphics_Shader_TileMode_ == null)
				cb_setTileModeY_Landroid_graphics_Shader_TileMode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTileModeY_Landroid_graphics_Shader_TileMode_);
			return cb_setTileModeY_Landroid_graphics_Shader_TileMode_;
		}

		/// <summary>
		/// Vertical counterpart of the setTileModeX callback above.
		/// </summary>
		static IntPtr n_SetTileModeY_Landroid_graphics_Shader_TileMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tileModeY)
		{
			global::ImageViews.Rounded.RoundedDrawable __this = global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Shader.TileMode? tileModeY = global::Java.Lang.Object.GetObject<global::Android.Graphics.Shader.TileMode> (native_tileModeY, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.SetTileModeY (tileModeY!));
		}
#pragma warning restore 0169

		static IntPtr id_setTileModeY_Landroid_graphics_Shader_TileMode_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvitix.roundedimageview']/class[@name='RoundedDrawable']/method[@name='setTileModeY' and count(parameter)=1 and parameter[1][@type='android.graphics.Shader.TileMode']]"
		[Register ("setTileModeY", "(Landroid/graphics/Shader$TileMode;)Lcom/selvitix/roundedimageview/RoundedDrawable;", "GetSetTileModeY_Landroid_graphics_Shader_TileMode_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0603", Justification = "Known native reference burn.")]
		public virtual unsafe global::ImageViews.Rounded.RoundedDrawable? SetTileModeY (global::Android.Graphics.Shader.TileMode? tileModeY)
		{
			// Vertical counterpart of SetTileModeX; it uses the same Shader$TileMode signature and
			// returns the Java result for chaining.
			if (id_setTileModeY_Landroid_graphics_Shader_TileMode_ == IntPtr.Zero)
				id_setTileModeY_Landroid_graphics_Shader_TileMode_ = JNIEnv.GetMethodID (class_ref, "setTileModeY", "(Landroid/graphics/Shader$TileMode;)Lcom/selvitix/roundedimageview/RoundedDrawable;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (tileModeY);
				global::ImageViews.Rounded.RoundedDrawable? __ret;

				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setTileModeY_Landroid_graphics_Shader_TileMode_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTileModeY", "(Landroid/graphics/Shader$TileMode;)Lcom/selvitix/roundedimageview/RoundedDrawable;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				global::System.GC.KeepAlive (tileModeY);
			}
		}

		static Delegate cb_toBitmap;
#pragma warning disable 0169
		static Delegate GetToBitmapHandler ()
		{
			if (cb_toBitmap == null)
				cb_toBitmap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToBitmap);
			return cb_toBitmap;
		}

		/// <summary>
		/// Java's toBitmap() on a subclass instance returns whatever the managed ToBitmap override
		/// produces, converted to a new local reference, or zero when the override returns null.
		/// </summary>
		static IntPtr n_ToBitmap (IntPtr jnienv, IntPtr native__this)
		{
			global::ImageViews.Rounded.RoundedDrawable __this = global::Java.Lang.Object.GetObject<global::ImageViews.Rounded.RoundedDrawable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle ( __this.ToBitmap ());
		}
#pragma warning restore 0169

		static IntPtr id_toBitmap;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvitix.roundedimageview']/class[@name='RoundedDrawable']/method[@name='toBitmap' and count(parameter)=0]"
		[Register ("toBitmap", "()Landroid/graphics/Bitmap;", "GetToBitmapHandler")]
		public virtual unsafe global::Android.Graphics.Bitmap? ToBitmap ()
		{
			// Asks the Java object for a Bitmap through toBitmap. This is a separate Java call
			// from the SourceBitmap getter, and nothing here assumes the two return the same
			// object.
			if (id_toBitmap == IntPtr.Zero)
				id_toBitmap = JNIEnv.GetMethodID (class_ref, "toBitmap", "()Landroid/graphics/Bitmap;");
			try {

				// The new Bitmap wrapper owns the returned local reference. A subclass instance
				// takes the nonvirtual branch, so base.ToBitmap inside a C# override reaches this
				// class's Java method.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_toBitmap), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toBitmap", "()Landroid/graphics/Bitmap;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
