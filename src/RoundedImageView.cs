/*
 * Exposes a Java image view class to managed code as RoundedImageView, forwarding its properties
 * and methods over JNI to the Java object behind Handle. A call from C# looks up a JNI method ID
 * once and caches it in a static field. It then packs the arguments into a stack-allocated JValue
 * array and invokes the Java method, virtually or non-virtually depending on whether the instance
 * is a managed subclass. Calls in the other direction arrive through static n_ callbacks, which
 * the Register attributes tie to Java through the Get...Handler methods. Each callback recovers
 * the managed wrapper with GetSelf and runs the virtual C# member, so a subclass override also
 * takes effect when Java code calls the method. All ID and delegate caches are static and shared
 * by every instance, and class_ref must resolve the Java class before any method or field ID can
 * be fetched.
 */
using Android.Content;
using Android.Util;
using Android.Graphics;
using Android.Widget;

using Android.Runtime;
using Android.Content.Res;
using Android.Graphics.Drawables;

namespace ImageViews.Rounded
{
    /// <summary>
    /// Maps this type onto the Java class named in the attribute. DoNotGenerateAcw = true means no
    /// Java wrapper class is produced for this type itself, because the Java class it binds already
    /// exists.
    /// </summary>
    [Register("com/selvitix/roundedimageview/RoundedImageView", DoNotGenerateAcw = true)]
    public class RoundedImageView : ImageView
    {
        /// <summary>
        /// Mirrors the Java DEFAULT_BORDER_WIDTH constant. Because it is a C# const, the 0f is
        /// compiled into callers and is never read from Java at run time.
        /// </summary>
        [Register("DEFAULT_BORDER_WIDTH")]
        public const float DefaultBorderWidth = 0f;
        /// <summary>
        /// Mirrors the Java DEFAULT_RADIUS constant in the same way, as a compile-time 0f.
        /// </summary>
        [Register("DEFAULT_RADIUS")]
        public const float DefaultRadius = 0f;

        /// <summary>
        /// The JNI form of the Java class name, with slashes instead of dots. class_ref resolves
        /// it, so it must match the name in the class's Register attribute.
        /// </summary>
        private const string JavaClassName = "com/selvitix/roundedimageview/RoundedImageView";

        /// <summary>
        /// Cached JNI field ID for the Java static DEFAULT_TILE_MODE. It stays zero until
        /// DefaultTileMode is first read.
        /// </summary>
        private static System.IntPtr DEFAULT_TILE_MODE_jfieldId;
        /// <summary>
        /// Global class reference that JNIEnv.FindClass fills in on the first use of class_ref and
        /// then reuses.
        /// </summary>
        internal static System.IntPtr java_class_handle;

        /// <summary>
        /// One constructor method ID per Java constructor signature, each fetched on first use.
        /// They are only used when the instance being built is exactly RoundedImageView.
        /// </summary>
        private static System.IntPtr id_ctor_Landroid_content_Context_;
        private static System.IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
        private static System.IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;

        /// <summary>
        /// Each cb_ field holds the delegate Java invokes when a managed subclass overrides the
        /// matching member, and each id_ field caches the JNI method ID for one Java signature. All
        /// start null or zero, are filled on first use and are shared by every instance. Holding
        /// each delegate in a static field keeps it reachable for as long as Java may call through
        /// it.
        /// </summary>
        private static System.Delegate cb_getBorderColor;
        private static System.Delegate cb_setBorderColor_I;
        private static System.IntPtr id_getBorderColor;
        private static System.IntPtr id_setBorderColor_I;
        private static System.Delegate cb_getBorderColors;
        private static System.IntPtr id_getBorderColors;
        private static System.Delegate cb_getBorderWidth;
        private static System.Delegate cb_setBorderWidth_F;
        private static System.IntPtr id_getBorderWidth;
        private static System.IntPtr id_setBorderWidth_F;
        private static System.Delegate cb_getCornerRadius;
        private static System.Delegate cb_setCornerRadius_F;
        private static System.IntPtr id_getCornerRadius;
        private static System.IntPtr id_setCornerRadius_F;
        private static System.Delegate cb_isOval;
        private static System.Delegate cb_setOval_Z;
        private static System.IntPtr id_isOval;
        private static System.IntPtr id_setOval_Z;
        private static System.Delegate cb_getMaxCornerRadius;
        private static System.IntPtr id_getMaxCornerRadius;
        private static System.Delegate cb_mutatesBackground;
        private static System.Delegate cb_mutateBackground_Z;
        private static System.IntPtr id_mutatesBackground;
        private static System.IntPtr id_mutateBackground_Z;
        private static System.Delegate cb_getTileModeX;
        private static System.Delegate cb_setTileModeX_Landroid_graphics_Shader_TileMode_;
        private static System.IntPtr id_getTileModeX;
        private static System.IntPtr id_setTileModeX_Landroid_graphics_Shader_TileMode_;
        private static System.Delegate cb_getTileModeY;
        private static System.Delegate cb_setTileModeY_Landroid_graphics_Shader_TileMode_;
        private static System.IntPtr id_getTileModeY;
        private static System.IntPtr id_setTileModeY_Landroid_graphics_Shader_TileMode_;
        /// <summary>
        /// The _I suffix separates the per-corner getCornerRadius(I)F overload from the no-argument
        /// getter cached in cb_getCornerRadius and id_getCornerRadius.
        /// </summary>
        private static System.Delegate cb_getCornerRadius_I;
        private static System.IntPtr id_getCornerRadius_I;
        private static System.Delegate cb_setBackground_Landroid_graphics_drawable_Drawable_;
        private static System.IntPtr id_setBackground_Landroid_graphics_drawable_Drawable_;
        private static System.Delegate cb_setBorderColor_Landroid_content_res_ColorStateList_;
        private static System.IntPtr id_setBorderColor_Landroid_content_res_ColorStateList_;
        private static System.Delegate cb_setBorderWidth_I;
        private static System.IntPtr id_setBorderWidth_I;
        private static System.Delegate cb_setCornerRadius_FFFF;
        private static System.IntPtr id_setCornerRadius_FFFF;
        private static System.Delegate cb_setCornerRadius_IF;
        private static System.IntPtr id_setCornerRadius_IF;
        private static System.Delegate cb_setCornerRadiusDimen_I;
        private static System.IntPtr id_setCornerRadiusDimen_I;
        private static System.Delegate cb_setCornerRadiusDimen_II;
        private static System.IntPtr id_setCornerRadiusDimen_II;

        /// <summary>
        /// Reads the Java static field anew on every access; only the field ID is cached. The
        /// result is a managed wrapper for a Shader.TileMode object.
        /// </summary>
        [Register("DEFAULT_TILE_MODE")]
        public static Shader.TileMode DefaultTileMode
        {
            get
            {
                // The type descriptor uses $ because TileMode is nested inside Shader. If the
                // descriptor were wrong, the lookup would fail on first access.
                if (DEFAULT_TILE_MODE_jfieldId == System.IntPtr.Zero)
                    DEFAULT_TILE_MODE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "DEFAULT_TILE_MODE", "Landroid/graphics/Shader$TileMode;");
                System.IntPtr value = JNIEnv.GetStaticObjectField(class_ref, DEFAULT_TILE_MODE_jfieldId);
                // GetStaticObjectField returns a local reference, and TransferLocalRef hands that
                // reference to the wrapper so it is released rather than leaked.
                return Java.Lang.Object.GetObject<Shader.TileMode>(value, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Passing java_class_handle by ref lets FindClass store the class reference on the first
        /// lookup and return the cached one after that.
        /// </summary>
        internal static System.IntPtr class_ref
        {
            get { return JNIEnv.FindClass(JavaClassName, ref java_class_handle); }
        }

        /// <summary>
        /// The Java class at which this binding stops. Non-virtual calls in the members below
        /// target it, so they reach this class's own Java implementation.
        /// </summary>
        protected override System.IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// Each member compares this with GetType(). Equality means no managed subclass is
        /// involved, so a plain virtual Java call is enough.
        /// </summary>
        protected override System.Type ThresholdType
        {
            get { return typeof(RoundedImageView); }
        }

        /// <summary>
        /// Wraps an existing Java object instead of creating one. The transfer argument says
        /// whether the wrapper takes ownership of javaReference.
        /// </summary>
        protected RoundedImageView(System.IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates the Java object with its (Context) constructor and binds it to this wrapper. The
        /// base call starts the wrapper with no handle.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe RoundedImageView(Context context)
            : base(System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle here means a Java object is already bound to this wrapper, so
            // creating another would orphan it.
            if (Handle != System.IntPtr.Zero)
                return;

            // Must match the Java constructor exactly. It serves both the ID lookup for the base
            // class and subclass creation.
            const string signature = "(Landroid/content/Context;)V";
            // The arguments live on this stack frame only. JNI reads them synchronously during the
            // create calls, so no heap copy is needed.
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(context);

            // For a managed subclass, the Java instance must come from the Java class registered
            // for that subclass, so Java can reach its overrides. JNIEnv resolves that class from
            // GetType().
            if (GetType() != typeof(RoundedImageView))
            {
                // StartCreateInstance allocates the Java object, and SetHandle binds it with
                // TransferLocalRef before FinishCreateInstance runs the Java constructor. Any
                // overridden method the constructor calls can therefore already find this wrapper
                // through GetSelf.
                SetHandle(JNIEnv.StartCreateInstance(GetType(), signature, args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, signature, args);
                // args holds only the raw handle of context, so KeepAlive stops its wrapper from
                // being collected and releasing that handle before the Java constructor has
                // returned.
                System.GC.KeepAlive(context);
                return;
            }

            // This is the path for exactly RoundedImageView: the constructor ID is fetched once
            // and reused for every later instance of this class.
            if (id_ctor_Landroid_content_Context_ == System.IntPtr.Zero)
                id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID(class_ref, "<init>", signature);
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_, args);
            System.GC.KeepAlive(context);
        }

        /// <summary>
        /// Follows the same creation flow as the single-argument constructor, with an attribute set
        /// as the second JNI argument. Both reference arguments are kept alive until the Java
        /// constructor returns on either branch.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe RoundedImageView(Context context, IAttributeSet attrs)
            : base(System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != System.IntPtr.Zero)
                return;

            const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(context);
            args[1] = new JValue(attrs);

            if (GetType() != typeof(RoundedImageView))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), signature, args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, signature, args);
                System.GC.KeepAlive(context);
                System.GC.KeepAlive(attrs);
                return;
            }

            if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == System.IntPtr.Zero)
                id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID(class_ref, "<init>", signature);
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, args);
            System.GC.KeepAlive(context);
            System.GC.KeepAlive(attrs);
        }

        /// <summary>
        /// Adds defStyle as a third JValue. As a plain int, unlike context and attrs, it carries no
        /// object reference and needs no KeepAlive.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
        public unsafe RoundedImageView(Context context, IAttributeSet attrs, int defStyle)
            : base(System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != System.IntPtr.Zero)
                return;

            const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
            JValue* args = stackalloc JValue[3];
            args[0] = new JValue(context);
            args[1] = new JValue(attrs);
            args[2] = new JValue(defStyle);

            if (GetType() != typeof(RoundedImageView))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), signature, args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, signature, args);
                System.GC.KeepAlive(context);
                System.GC.KeepAlive(attrs);
                return;
            }

            if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == System.IntPtr.Zero)
                id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID(class_ref, "<init>", signature);
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, args);
            System.GC.KeepAlive(context);
            System.GC.KeepAlive(attrs);
        }

        /// <summary>
        /// Finds the managed wrapper for the Java object that made a callback. DoNotTransfer is
        /// used because native__this belongs to the calling JNI frame, so the wrapper must not
        /// release it.
        /// </summary>
        private static RoundedImageView GetSelf(System.IntPtr jnienv, System.IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<RoundedImageView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        }

        // BorderColor

        private static System.Delegate GetGetBorderColorHandler()
        {
            // The Register attribute on the BorderColor getter names this handler. The delegate is
            // created on the first request and cached, so every later request returns the same
            // instance.
            if (cb_getBorderColor == null)
                cb_getBorderColor = JNINativeWrapper.CreateDelegate(new System.Func<System.IntPtr, System.IntPtr, int>(n_GetBorderColor));
            return cb_getBorderColor;
        }

        /// <summary>
        /// Java calls this when a subclass overrides getBorderColor. Reading the virtual property
        /// runs the managed override if there is one, otherwise the Java call below.
        /// </summary>
        private static int n_GetBorderColor(System.IntPtr jnienv, System.IntPtr native__this)
        {
            return GetSelf(jnienv, native__this).BorderColor;
        }

        private static System.Delegate GetSetBorderColor_IHandler()
        {
            // Same lazy caching as the getter handler, wrapping the setter callback with a
            // (jnienv, this, int) shape that matches the (I)V signature.
            if (cb_setBorderColor_I == null)
                cb_setBorderColor_I = JNINativeWrapper.CreateDelegate(new System.Action<System.IntPtr, System.IntPtr, int>(n_SetBorderColor_I));
            return cb_setBorderColor_I;
        }

        private static void n_SetBorderColor_I(System.IntPtr jnienv, System.IntPtr native__this, int color)
        {
            // Assigning the virtual property routes the int from Java into any managed override of
            // the setter.
            GetSelf(jnienv, native__this).BorderColor = color;
        }

        /// <summary>
        /// The border colour as a single int. Its setter is the (I)V overload of setBorderColor;
        /// the ColorStateList overload is the separate SetBorderColor method.
        /// </summary>
        public virtual unsafe int BorderColor
        {
            [Register("getBorderColor", "()I", "GetGetBorderColorHandler")]
            get
            {
                // The ID is looked up against class_ref, the bound class itself, so one cached ID
                // serves every instance.
                if (id_getBorderColor == System.IntPtr.Zero)
                    id_getBorderColor = JNIEnv.GetMethodID(class_ref, "getBorderColor", "()I");
                // When the instance is exactly RoundedImageView, no managed override exists and a
                // virtual call reaches the right code.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallIntMethod(Handle, id_getBorderColor);
                // For a subclass, a virtual Java call would land in the subclass's Java override,
                // whose callback runs the managed override again. Calling non-virtually on
                // ThresholdClass reaches this class's own getBorderColor instead. For example, an
                // override that returns base.BorderColor gets here and does not recurse.
                return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getBorderColor", "()I"));
            }
            [Register("setBorderColor", "(I)V", "GetSetBorderColor_IHandler")]
            set
            {
                if (id_setBorderColor_I == System.IntPtr.Zero)
                    id_setBorderColor_I = JNIEnv.GetMethodID(class_ref, "setBorderColor", "(I)V");
                // The int colour is boxed into one JValue. No KeepAlive follows, since a primitive
                // carries no object handle.
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(value);
                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_setBorderColor_I, args);
                    return;
                }
                // This is the subclass branch of the setter, non-virtual for the same reason as
                // the getter.
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setBorderColor", "(I)V"), args);
            }
        }

        // BorderColors

        private static System.Delegate GetGetBorderColorsHandler()
        {
            // Handler for getBorderColors. The delegate returns an IntPtr because the Java method
            // returns an object reference.
            if (cb_getBorderColors == null)
                cb_getBorderColors = JNINativeWrapper.CreateDelegate(new System.Func<System.IntPtr, System.IntPtr, System.IntPtr>(n_GetBorderColors));
            return cb_getBorderColors;
        }

        private static System.IntPtr n_GetBorderColors(System.IntPtr jnienv, System.IntPtr native__this)
        {
            // ToLocalJniHandle gives the Java caller its own local reference to the ColorStateList
            // as the return value.
            return JNIEnv.ToLocalJniHandle(GetSelf(jnienv, native__this).BorderColors);
        }

        /// <summary>
        /// Read-only here. Border colours are set through SetBorderColor(ColorStateList) or the int
        /// BorderColor setter.
        /// </summary>
        public virtual ColorStateList BorderColors
        {
            [Register("getBorderColors", "()Landroid/content/res/ColorStateList;", "GetGetBorderColorsHandler")]
            get
            {
                // The descriptor names the return type, android.content.res.ColorStateList, in JNI
                // form.
                if (id_getBorderColors == System.IntPtr.Zero)
                    id_getBorderColors = JNIEnv.GetMethodID(class_ref, "getBorderColors", "()Landroid/content/res/ColorStateList;");
                System.IntPtr result;
                if (GetType() == ThresholdType)
                    result = JNIEnv.CallObjectMethod(Handle, id_getBorderColors);
                else
                    result = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getBorderColors", "()Landroid/content/res/ColorStateList;"));
                // Whichever branch produced result, the wrapper takes over that local reference
                // and releases it, so it is not left to build up in the local reference table.
                return Java.Lang.Object.GetObject<ColorStateList>(result, JniHandleOwnership.TransferLocalRef);
            }
        }

        // BorderWidth

        private static System.Delegate GetGetBorderWidthHandler()
        {
            // Handler for the float getBorderWidth callback. The Func's float return matches the
            // ()F descriptor.
            if (cb_getBorderWidth == null)
                cb_getBorderWidth = JNINativeWrapper.CreateDelegate(new System.Func<System.IntPtr, System.IntPtr, float>(n_GetBorderWidth));
            return cb_getBorderWidth;
        }

        private static float n_GetBorderWidth(System.IntPtr jnienv, System.IntPtr native__this)
        {
            // Reads the virtual property, so a managed override of the getter answers Java.
            return GetSelf(jnienv, native__this).BorderWidth;
        }

        private static System.Delegate GetSetBorderWidth_FHandler()
        {
            // Handler for the float setter callback, cached like the others.
            if (cb_setBorderWidth_F == null)
                cb_setBorderWidth_F = JNINativeWrapper.CreateDelegate(new System.Action<System.IntPtr, System.IntPtr, float>(n_SetBorderWidth_F));
            return cb_setBorderWidth_F;
        }

        private static void n_SetBorderWidth_F(System.IntPtr jnienv, System.IntPtr native__this, float width)
        {
            // The float from Java goes through the virtual setter, reaching any override.
            GetSelf(jnienv, native__this).BorderWidth = width;
        }

        /// <summary>
        /// Border width as a float, mapped to setBorderWidth(F)V. The int overload SetBorderWidth
        /// uses setBorderWidth(I)V, so BorderWidth = 2f and SetBorderWidth(2) reach different Java
        /// methods.
        /// </summary>
        public virtual unsafe float BorderWidth
        {
            [Register("getBorderWidth", "()F", "GetGetBorderWidthHandler")]
            get
            {
                if (id_getBorderWidth == System.IntPtr.Zero)
                    id_getBorderWidth = JNIEnv.GetMethodID(class_ref, "getBorderWidth", "()F");
                if (GetType() == ThresholdType)
                    return JNIEnv.CallFloatMethod(Handle, id_getBorderWidth);
                return JNIEnv.CallNonvirtualFloatMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getBorderWidth", "()F"));
            }
            [Register("setBorderWidth", "(F)V", "GetSetBorderWidth_FHandler")]
            set
            {
                // The (F)V descriptor picks the float overload. Looking up (I)V here would call
                // the int version.
                if (id_setBorderWidth_F == System.IntPtr.Zero)
                    id_setBorderWidth_F = JNIEnv.GetMethodID(class_ref, "setBorderWidth", "(F)V");
                JValue* args = stackalloc JValue[1];
                // JValue holds the float as a float, matching the F in the descriptor.
                args[0] = new JValue(value);
                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_setBorderWidth_F, args);
                    return;
                }
                // Subclass path for the float setter, non-virtual on ThresholdClass.
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setBorderWidth", "(F)V"), args);
            }
        }

        // CornerRadius

        private static System.Delegate GetGetCornerRadiusHandler()
        {
            // Handler for the no-argument getCornerRadius callback.
            if (cb_getCornerRadius == null)
                cb_getCornerRadius = JNINativeWrapper.CreateDelegate(new System.Func<System.IntPtr, System.IntPtr, float>(n_GetCornerRadius));
            return cb_getCornerRadius;
        }

        private static float n_GetCornerRadius(System.IntPtr jnienv, System.IntPtr native__this)
        {
            // Routes Java's call to the virtual CornerRadius getter.
            return GetSelf(jnienv, native__this).CornerRadius;
        }

        private static System.Delegate GetSetCornerRadius_FHandler()
        {
            // Handler for the single-float setCornerRadius callback.
            if (cb_setCornerRadius_F == null)
                cb_setCornerRadius_F = JNINativeWrapper.CreateDelegate(new System.Action<System.IntPtr, System.IntPtr, float>(n_SetCornerRadius_F));
            return cb_setCornerRadius_F;
        }

        private static void n_SetCornerRadius_F(System.IntPtr jnienv, System.IntPtr native__this, float radius)
        {
            // Routes the float from Java into the virtual CornerRadius setter.
            GetSelf(jnienv, native__this).CornerRadius = radius;
        }

        /// <summary>
        /// Maps the no-argument getCornerRadius()F and the single-float setCornerRadius(F)V. The
        /// per-corner and four-float forms are separate methods with their own signatures and
        /// cached IDs.
        /// </summary>
        public virtual unsafe float CornerRadius
        {
            [Register("getCornerRadius", "()F", "GetGetCornerRadiusHandler")]
            get
            {
                // This ID is for the ()F overload only; GetCornerRadius(int) caches the (I)F one
                // in a separate field.
                if (id_getCornerRadius == System.IntPtr.Zero)
                    id_getCornerRadius = JNIEnv.GetMethodID(class_ref, "getCornerRadius", "()F");
                if (GetType() == ThresholdType)
                    return JNIEnv.CallFloatMethod(Handle, id_getCornerRadius);
                return JNIEnv.CallNonvirtualFloatMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getCornerRadius", "()F"));
            }
            [Register("setCornerRadius", "(F)V", "GetSetCornerRadius_FHandler")]
            set
            {
                // Looks up the (F)V overload; the (FFFF)V and (IF)V overloads of the same Java
                // name are cached elsewhere.
                if (id_setCornerRadius_F == System.IntPtr.Zero)
                    id_setCornerRadius_F = JNIEnv.GetMethodID(class_ref, "setCornerRadius", "(F)V");
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(value);
                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_setCornerRadius_F, args);
                    return;
                }
                // Subclass path, non-virtual like every other member.
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setCornerRadius", "(F)V"), args);
            }
        }

        // IsOval

        private static System.Delegate GetIsOvalHandler()
        {
            // Handler for the Java isOval callback; the bool result matches the Z descriptor.
            if (cb_isOval == null)
                cb_isOval = JNINativeWrapper.CreateDelegate(new System.Func<System.IntPtr, System.IntPtr, bool>(n_IsOval));
            return cb_isOval;
        }

        private static bool n_IsOval(System.IntPtr jnienv, System.IntPtr native__this)
        {
            // Returns the virtual IsOval, so an override decides what Java sees.
            return GetSelf(jnienv, native__this).IsOval;
        }

        private static System.Delegate GetSetIsOval_ZHandler()
        {
            // The delegate is stored in cb_setOval_Z, a field named after the Java setOval method
            // rather than the C# property.
            if (cb_setOval_Z == null)
                cb_setOval_Z = JNINativeWrapper.CreateDelegate(new System.Action<System.IntPtr, System.IntPtr, bool>(n_SetIsOval_Z));
            return cb_setOval_Z;
        }

        private static void n_SetIsOval_Z(System.IntPtr jnienv, System.IntPtr native__this, bool oval)
        {
            // Routes the boolean from Java into the virtual IsOval setter.
            GetSelf(jnienv, native__this).IsOval = oval;
        }

        /// <summary>
        /// The getter maps to Java isOval and the setter to setOval, not setIsOval. The names in
        /// the Register attributes and GetMethodID calls must match Java exactly, or the lookup
        /// fails on first use.
        /// </summary>
        public virtual unsafe bool IsOval
        {
            [Register("isOval", "()Z", "GetIsOvalHandler")]
            get
            {
                if (id_isOval == System.IntPtr.Zero)
                    id_isOval = JNIEnv.GetMethodID(class_ref, "isOval", "()Z");
                if (GetType() == ThresholdType)
                    return JNIEnv.CallBooleanMethod(Handle, id_isOval);
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isOval", "()Z"));
            }
            [Register("setOval", "(Z)V", "GetSetIsOval_ZHandler")]
            set
            {
                // Caches the setOval(Z)V ID in id_setOval_Z.
                if (id_setOval_Z == System.IntPtr.Zero)
                    id_setOval_Z = JNIEnv.GetMethodID(class_ref, "setOval", "(Z)V");
                JValue* args = stackalloc JValue[1];
                // The bool travels as a JNI boolean, matching Z.
                args[0] = new JValue(value);
                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_setOval_Z, args);
                    return;
                }
                // Subclass path for setOval.
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setOval", "(Z)V"), args);
            }
        }

        // MaxCornerRadius

        private static System.Delegate GetGetMaxCornerRadiusHandler()
        {
            // Handler for the getMaxCornerRadius callback; there is no setter handler because the
            // property is read-only.
            if (cb_getMaxCornerRadius == null)
                cb_getMaxCornerRadius = JNINativeWrapper.CreateDelegate(new System.Func<System.IntPtr, System.IntPtr, float>(n_GetMaxCornerRadius));
            return cb_getMaxCornerRadius;
        }

        private static float n_GetMaxCornerRadius(System.IntPtr jnienv, System.IntPtr native__this)
        {
            // Routes Java's call to the virtual MaxCornerRadius getter.
            return GetSelf(jnienv, native__this).MaxCornerRadius;
        }

        /// <summary>
        /// Read-only float from Java getMaxCornerRadius; no setter is bound.
        /// </summary>
        public virtual float MaxCornerRadius
        {
            [Register("getMaxCornerRadius", "()F", "GetGetMaxCornerRadiusHandler")]
            get
            {
                // Same lazy ID lookup as the other getters, against class_ref.
                if (id_getMaxCornerRadius == System.IntPtr.Zero)
                    id_getMaxCornerRadius = JNIEnv.GetMethodID(class_ref, "getMaxCornerRadius", "()F");
                if (GetType() == ThresholdType)
                    return JNIEnv.CallFloatMethod(Handle, id_getMaxCornerRadius);
                // Subclass path, non-virtual on ThresholdClass.
                return JNIEnv.CallNonvirtualFloatMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getMaxCornerRadius", "()F"));
            }
        }

        // MutatesBackground

        private static System.Delegate GetGetMutatesBackgroundHandler()
        {
            // Handler for the Java mutatesBackground callback.
            if (cb_mutatesBackground == null)
                cb_mutatesBackground = JNINativeWrapper.CreateDelegate(new System.Func<System.IntPtr, System.IntPtr, bool>(n_GetMutatesBackground));
            return cb_mutatesBackground;
        }

        private static bool n_GetMutatesBackground(System.IntPtr jnienv, System.IntPtr native__this)
        {
            // Returns the virtual property, so an override answers Java.
            return GetSelf(jnienv, native__this).MutatesBackground;
        }

        private static System.Delegate GetSetMutatesBackground_ZHandler()
        {
            // The setter delegate is cached in cb_mutateBackground_Z, named after the Java setter
            // mutateBackground.
            if (cb_mutateBackground_Z == null)
                cb_mutateBackground_Z = JNINativeWrapper.CreateDelegate(new System.Action<System.IntPtr, System.IntPtr, bool>(n_SetMutatesBackground_Z));
            return cb_mutateBackground_Z;
        }

        private static void n_SetMutatesBackground_Z(System.IntPtr jnienv, System.IntPtr native__this, bool mutate)
        {
            // Routes the flag from Java into the virtual setter.
            GetSelf(jnienv, native__this).MutatesBackground = mutate;
        }

        /// <summary>
        /// The getter maps to Java mutatesBackground and the setter to mutateBackground, without
        /// the s; both names must stay as written for the lookups to succeed.
        /// </summary>
        public virtual unsafe bool MutatesBackground
        {
            [Register("mutatesBackground", "()Z", "GetGetMutatesBackgroundHandler")]
            get
            {
                if (id_mutatesBackground == System.IntPtr.Zero)
                    id_mutatesBackground = JNIEnv.GetMethodID(class_ref, "mutatesBackground", "()Z");
                if (GetType() == ThresholdType)
                    return JNIEnv.CallBooleanMethod(Handle, id_mutatesBackground);
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "mutatesBackground", "()Z"));
            }
            [Register("mutateBackground", "(Z)V", "GetSetMutatesBackground_ZHandler")]
            set
            {
                // Looks up mutateBackground(Z)V, the Java setter's actual name.
                if (id_mutateBackground_Z == System.IntPtr.Zero)
                    id_mutateBackground_Z = JNIEnv.GetMethodID(class_ref, "mutateBackground", "(Z)V");
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(value);
                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_mutateBackground_Z, args);
                    return;
                }
                // Subclass path for mutateBackground.
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "mutateBackground", "(Z)V"), args);
            }
        }

        // TileModeX

        private static System.Delegate GetGetTileModeXHandler()
        {
            // Handler for getTileModeX; the delegate returns an IntPtr because TileMode is a Java
            // object.
            if (cb_getTileModeX == null)
                cb_getTileModeX = JNINativeWrapper.CreateDelegate(new System.Func<System.IntPtr, System.IntPtr, System.IntPtr>(n_GetTileModeX));
            return cb_getTileModeX;
        }

        private static System.IntPtr n_GetTileModeX(System.IntPtr jnienv, System.IntPtr native__this)
        {
            // Hands the Java caller a fresh local reference to the TileMode the managed getter
            // returns.
            return JNIEnv.ToLocalJniHandle(GetSelf(jnienv, native__this).TileModeX);
        }

        private static System.Delegate GetSetTileModeX_Landroid_graphics_Shader_TileMode_Handler()
        {
            // Handler for setTileModeX; the third IntPtr parameter is the TileMode reference from
            // Java.
            if (cb_setTileModeX_Landroid_graphics_Shader_TileMode_ == null)
                cb_setTileModeX_Landroid_graphics_Shader_TileMode_ = JNINativeWrapper.CreateDelegate(new System.Action<System.IntPtr, System.IntPtr, System.IntPtr>(n_SetTileModeX_Landroid_graphics_Shader_TileMode_));
            return cb_setTileModeX_Landroid_graphics_Shader_TileMode_;
        }

        private static void n_SetTileModeX_Landroid_graphics_Shader_TileMode_(System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_tileModeX)
        {
            // The wrapper is fetched first, then the argument is wrapped, then the virtual setter
            // runs.
            RoundedImageView self = GetSelf(jnienv, native__this);
            // DoNotTransfer because native_tileModeX belongs to the Java caller's frame; the
            // wrapper must not release it.
            Shader.TileMode tileModeX = Java.Lang.Object.GetObject<Shader.TileMode>(native_tileModeX, JniHandleOwnership.DoNotTransfer);
            self.TileModeX = tileModeX;
        }

        /// <summary>
        /// Horizontal tile mode as a Shader.TileMode wrapper, read and written through Java
        /// getTileModeX and setTileModeX.
        /// </summary>
        public virtual unsafe Shader.TileMode TileModeX
        {
            [Register("getTileModeX", "()Landroid/graphics/Shader$TileMode;", "GetGetTileModeXHandler")]
            get
            {
                // The descriptor's return type uses $ for the nested Shader.TileMode class.
                if (id_getTileModeX == System.IntPtr.Zero)
                    id_getTileModeX = JNIEnv.GetMethodID(class_ref, "getTileModeX", "()Landroid/graphics/Shader$TileMode;");
                System.IntPtr result;
                if (GetType() == ThresholdType)
                    result = JNIEnv.CallObjectMethod(Handle, id_getTileModeX);
                else
                    result = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getTileModeX", "()Landroid/graphics/Shader$TileMode;"));
                // The wrapper takes ownership of the returned local reference from either branch.
                return Java.Lang.Object.GetObject<Shader.TileMode>(result, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setTileModeX", "(Landroid/graphics/Shader$TileMode;)V", "GetSetTileModeX_Landroid_graphics_Shader_TileMode_Handler")]
            set
            {
                if (id_setTileModeX_Landroid_graphics_Shader_TileMode_ == System.IntPtr.Zero)
                    id_setTileModeX_Landroid_graphics_Shader_TileMode_ = JNIEnv.GetMethodID(class_ref, "setTileModeX", "(Landroid/graphics/Shader$TileMode;)V");
                JValue* args = stackalloc JValue[1];
                // The JValue stores only value's raw handle, which is why KeepAlive follows each
                // call.
                args[0] = new JValue(value);
                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_setTileModeX_Landroid_graphics_Shader_TileMode_, args);
                    // Keeps value's wrapper alive until the Java call has returned on this branch.
                    System.GC.KeepAlive(value);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setTileModeX", "(Landroid/graphics/Shader$TileMode;)V"), args);
                // The same KeepAlive on the subclass branch, so neither path can release the
                // handle early.
                System.GC.KeepAlive(value);
            }
        }

        // TileModeY

        private static System.Delegate GetGetTileModeYHandler()
        {
            // Handler for getTileModeY, shaped like the TileModeX one.
            if (cb_getTileModeY == null)
                cb_getTileModeY = JNINativeWrapper.CreateDelegate(new System.Func<System.IntPtr, System.IntPtr, System.IntPtr>(n_GetTileModeY));
            return cb_getTileModeY;
        }

        private static System.IntPtr n_GetTileModeY(System.IntPtr jnienv, System.IntPtr native__this)
        {
            // Returns a new local reference to the managed getter's TileMode.
            return JNIEnv.ToLocalJniHandle(GetSelf(jnienv, native__this).TileModeY);
        }

        private static System.Delegate GetSetTileModeY_Landroid_graphics_Shader_TileMode_Handler()
        {
            // Handler for setTileModeY.
            if (cb_setTileModeY_Landroid_graphics_Shader_TileMode_ == null)
                cb_setTileModeY_Landroid_graphics_Shader_TileMode_ = JNINativeWrapper.CreateDelegate(new System.Action<System.IntPtr, System.IntPtr, System.IntPtr>(n_SetTileModeY_Landroid_graphics_Shader_TileMode_));
            return cb_setTileModeY_Landroid_graphics_Shader_TileMode_;
        }

        private static void n_SetTileModeY_Landroid_graphics_Shader_TileMode_(System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_tileModeY)
        {
            RoundedImageView self = GetSelf(jnienv, native__this);
            // Wraps the Java argument without taking ownership of its reference.
            Shader.TileMode tileModeY = Java.Lang.Object.GetObject<Shader.TileMode>(native_tileModeY, JniHandleOwnership.DoNotTransfer);
            self.TileModeY = tileModeY;
        }

        /// <summary>
        /// Same pattern as TileModeX, bound to the Java getTileModeY and setTileModeY methods.
        /// </summary>
        public virtual unsafe Shader.TileMode TileModeY
        {
            [Register("getTileModeY", "()Landroid/graphics/Shader$TileMode;", "GetGetTileModeYHandler")]
            get
            {
                // Lazy lookup of the getTileModeY ID.
                if (id_getTileModeY == System.IntPtr.Zero)
                    id_getTileModeY = JNIEnv.GetMethodID(class_ref, "getTileModeY", "()Landroid/graphics/Shader$TileMode;");
                System.IntPtr result;
                if (GetType() == ThresholdType)
                    result = JNIEnv.CallObjectMethod(Handle, id_getTileModeY);
                else
                    result = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getTileModeY", "()Landroid/graphics/Shader$TileMode;"));
                // Takes ownership of the returned local reference.
                return Java.Lang.Object.GetObject<Shader.TileMode>(result, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setTileModeY", "(Landroid/graphics/Shader$TileMode;)V", "GetSetTileModeY_Landroid_graphics_Shader_TileMode_Handler")]
            set
            {
                if (id_setTileModeY_Landroid_graphics_Shader_TileMode_ == System.IntPtr.Zero)
                    id_setTileModeY_Landroid_graphics_Shader_TileMode_ = JNIEnv.GetMethodID(class_ref, "setTileModeY", "(Landroid/graphics/Shader$TileMode;)V");
                JValue* args = stackalloc JValue[1];
                // Only value's raw handle is stored, so it is kept alive below.
                args[0] = new JValue(value);
                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_setTileModeY_Landroid_graphics_Shader_TileMode_, args);
                    // Keeps the TileMode wrapper alive through the virtual call.
                    System.GC.KeepAlive(value);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setTileModeY", "(Landroid/graphics/Shader$TileMode;)V"), args);
                // Keeps it alive through the non-virtual call as well.
                System.GC.KeepAlive(value);
            }
        }

        // GetCornerRadius(int)

        private static System.Delegate GetGetCornerRadius_IHandler()
        {
            // Handler for the per-corner getter; the Func carries the int corner and returns a
            // float.
            if (cb_getCornerRadius_I == null)
                cb_getCornerRadius_I = JNINativeWrapper.CreateDelegate(new System.Func<System.IntPtr, System.IntPtr, int, float>(n_GetCornerRadius_I));
            return cb_getCornerRadius_I;
        }

        private static float n_GetCornerRadius_I(System.IntPtr jnienv, System.IntPtr native__this, int corner)
        {
            // Passes the corner through to the virtual GetCornerRadius(int), so an override
            // answers Java.
            return GetSelf(jnienv, native__this).GetCornerRadius(corner);
        }

        /// <summary>
        /// Returns one corner's radius from getCornerRadius(I)F. The IntDef attribute lists the
        /// accepted ICorner fields TopLeft, TopRight, BottomLeft and BottomRight; nothing here
        /// checks the int before it is passed to Java.
        /// </summary>
        [Register("getCornerRadius", "(I)F", "GetGetCornerRadius_IHandler")]
        public virtual unsafe float GetCornerRadius([IntDef(Type = "ImageViews.Rounded.ICorner", Fields = new string[] { "TopLeft", "TopRight", "BottomLeft", "BottomRight" })] int corner)
        {
            // The (I)F signature separates this from the no-argument getter, which is why it has
            // its own cached ID.
            if (id_getCornerRadius_I == System.IntPtr.Zero)
                id_getCornerRadius_I = JNIEnv.GetMethodID(class_ref, "getCornerRadius", "(I)F");
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(corner);
            if (GetType() == ThresholdType)
                return JNIEnv.CallFloatMethod(Handle, id_getCornerRadius_I, args);
            // Subclass path, passing the same single-int argument array.
            return JNIEnv.CallNonvirtualFloatMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getCornerRadius", "(I)F"), args);
        }

        // SetBackground(Drawable)

        private static System.Delegate GetSetBackground_Landroid_graphics_drawable_Drawable_Handler()
        {
            // Handler for the Java setBackground callback, taking a Drawable reference.
            if (cb_setBackground_Landroid_graphics_drawable_Drawable_ == null)
                cb_setBackground_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate(new System.Action<System.IntPtr, System.IntPtr, System.IntPtr>(n_SetBackground_Landroid_graphics_drawable_Drawable_));
            return cb_setBackground_Landroid_graphics_drawable_Drawable_;
        }

        private static void n_SetBackground_Landroid_graphics_drawable_Drawable_(System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_background)
        {
            RoundedImageView self = GetSelf(jnienv, native__this);
            // Wraps the Drawable without owning the caller's reference.
            Drawable background = Java.Lang.Object.GetObject<Drawable>(native_background, JniHandleOwnership.DoNotTransfer);
            self.SetBackground(background);
        }

        /// <summary>
        /// Forwards a Drawable to Java setBackground. The reference is kept alive until the call
        /// returns on both branches.
        /// </summary>
        [Register("setBackground", "(Landroid/graphics/drawable/Drawable;)V", "GetSetBackground_Landroid_graphics_drawable_Drawable_Handler")]
        public virtual unsafe void SetBackground(Drawable background)
        {
            // Looks up setBackground with its Drawable descriptor in class_ref.
            if (id_setBackground_Landroid_graphics_drawable_Drawable_ == System.IntPtr.Zero)
                id_setBackground_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetMethodID(class_ref, "setBackground", "(Landroid/graphics/drawable/Drawable;)V");
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(background);
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_setBackground_Landroid_graphics_drawable_Drawable_, args);
                // Keeps the Drawable wrapper alive until the virtual call returns.
                System.GC.KeepAlive(background);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setBackground", "(Landroid/graphics/drawable/Drawable;)V"), args);
            // Keeps it alive on the non-virtual branch too.
            System.GC.KeepAlive(background);
        }

        // SetBorderColor(ColorStateList)

        private static System.Delegate GetSetBorderColor_Landroid_content_res_ColorStateList_Handler()
        {
            // Handler for the ColorStateList overload of setBorderColor.
            if (cb_setBorderColor_Landroid_content_res_ColorStateList_ == null)
                cb_setBorderColor_Landroid_content_res_ColorStateList_ = JNINativeWrapper.CreateDelegate(new System.Action<System.IntPtr, System.IntPtr, System.IntPtr>(n_SetBorderColor_Landroid_content_res_ColorStateList_));
            return cb_setBorderColor_Landroid_content_res_ColorStateList_;
        }

        private static void n_SetBorderColor_Landroid_content_res_ColorStateList_(System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_colors)
        {
            RoundedImageView self = GetSelf(jnienv, native__this);
            // Wraps the ColorStateList without taking ownership of the caller's reference.
            ColorStateList colors = Java.Lang.Object.GetObject<ColorStateList>(native_colors, JniHandleOwnership.DoNotTransfer);
            self.SetBorderColor(colors);
        }

        /// <summary>
        /// Sets border colours from a ColorStateList through setBorderColor(ColorStateList)V. The
        /// int BorderColor setter calls the (I)V overload of the same Java name, and the descriptor
        /// decides which one runs.
        /// </summary>
        [Register("setBorderColor", "(Landroid/content/res/ColorStateList;)V", "GetSetBorderColor_Landroid_content_res_ColorStateList_Handler")]
        public virtual unsafe void SetBorderColor(ColorStateList colors)
        {
            // The descriptor names ColorStateList, so GetMethodID returns the object overload, not
            // setBorderColor(I)V.
            if (id_setBorderColor_Landroid_content_res_ColorStateList_ == System.IntPtr.Zero)
                id_setBorderColor_Landroid_content_res_ColorStateList_ = JNIEnv.GetMethodID(class_ref, "setBorderColor", "(Landroid/content/res/ColorStateList;)V");
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(colors);
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_setBorderColor_Landroid_content_res_ColorStateList_, args);
                // Keeps colors alive while Java reads its handle.
                System.GC.KeepAlive(colors);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setBorderColor", "(Landroid/content/res/ColorStateList;)V"), args);
            // The same KeepAlive on the subclass branch.
            System.GC.KeepAlive(colors);
        }

        // SetBorderWidth(int)

        private static System.Delegate GetSetBorderWidth_IHandler()
        {
            // Handler for setBorderWidth(I)V, the int overload.
            if (cb_setBorderWidth_I == null)
                cb_setBorderWidth_I = JNINativeWrapper.CreateDelegate(new System.Action<System.IntPtr, System.IntPtr, int>(n_SetBorderWidth_I));
            return cb_setBorderWidth_I;
        }

        private static void n_SetBorderWidth_I(System.IntPtr jnienv, System.IntPtr native__this, int resId)
        {
            // Routes the int from Java to the virtual SetBorderWidth(int).
            GetSelf(jnienv, native__this).SetBorderWidth(resId);
        }

        /// <summary>
        /// Passes its int to Java setBorderWidth(I)V unchanged; the Java method decides how the int
        /// is used. The float width goes through the BorderWidth setter instead.
        /// </summary>
        [Register("setBorderWidth", "(I)V", "GetSetBorderWidth_IHandler")]
        public virtual unsafe void SetBorderWidth(int resId)
        {
            // The (I)V descriptor picks the int overload over the (F)V one cached in
            // id_setBorderWidth_F.
            if (id_setBorderWidth_I == System.IntPtr.Zero)
                id_setBorderWidth_I = JNIEnv.GetMethodID(class_ref, "setBorderWidth", "(I)V");
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(resId);
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_setBorderWidth_I, args);
                return;
            }
            // Subclass path, non-virtual.
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setBorderWidth", "(I)V"), args);
        }

        // SetCornerRadius(float, float, float, float)

        private static System.Delegate GetSetCornerRadius_FFFFHandler()
        {
            // Handler for the four-float setCornerRadius; the Action lists the four floats in Java
            // parameter order.
            if (cb_setCornerRadius_FFFF == null)
                cb_setCornerRadius_FFFF = JNINativeWrapper.CreateDelegate(new System.Action<System.IntPtr, System.IntPtr, float, float, float, float>(n_SetCornerRadius_FFFF));
            return cb_setCornerRadius_FFFF;
        }

        private static void n_SetCornerRadius_FFFF(System.IntPtr jnienv, System.IntPtr native__this, float topLeft, float topRight, float bottomLeft, float bottomRight)
        {
            // Forwards all four radii unchanged to the virtual overload.
            GetSelf(jnienv, native__this).SetCornerRadius(topLeft, topRight, bottomLeft, bottomRight);
        }

        /// <summary>
        /// Sets all four corners in one call through setCornerRadius(FFFF)V. For example,
        /// SetCornerRadius(8, 8, 0, 0) sends topLeft 8, topRight 8, bottomLeft 0 and bottomRight 0.
        /// </summary>
        [Register("setCornerRadius", "(FFFF)V", "GetSetCornerRadius_FFFFHandler")]
        public virtual unsafe void SetCornerRadius(float topLeft, float topRight, float bottomLeft, float bottomRight)
        {
            if (id_setCornerRadius_FFFF == System.IntPtr.Zero)
                id_setCornerRadius_FFFF = JNIEnv.GetMethodID(class_ref, "setCornerRadius", "(FFFF)V");
            // The JValue order must follow the Java parameter order: topLeft, topRight,
            // bottomLeft, bottomRight.
            JValue* args = stackalloc JValue[4];
            args[0] = new JValue(topLeft);
            args[1] = new JValue(topRight);
            args[2] = new JValue(bottomLeft);
            args[3] = new JValue(bottomRight);
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_setCornerRadius_FFFF, args);
                return;
            }
            // Subclass path with the same four-value array.
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setCornerRadius", "(FFFF)V"), args);
        }

        // SetCornerRadius(int, float)

        private static System.Delegate GetSetCornerRadius_IFHandler()
        {
            // Handler for setCornerRadius(IF)V, an int corner plus a float radius.
            if (cb_setCornerRadius_IF == null)
                cb_setCornerRadius_IF = JNINativeWrapper.CreateDelegate(new System.Action<System.IntPtr, System.IntPtr, int, float>(n_SetCornerRadius_IF));
            return cb_setCornerRadius_IF;
        }

        private static void n_SetCornerRadius_IF(System.IntPtr jnienv, System.IntPtr native__this, int corner, float radius)
        {
            // Forwards corner and radius to the virtual per-corner overload.
            GetSelf(jnienv, native__this).SetCornerRadius(corner, radius);
        }

        /// <summary>
        /// Sets one corner's radius. corner is meant to be one of the ICorner fields named in
        /// IntDef, and the pair is passed to Java setCornerRadius(IF)V.
        /// </summary>
        [Register("setCornerRadius", "(IF)V", "GetSetCornerRadius_IFHandler")]
        public virtual unsafe void SetCornerRadius([IntDef(Type = "ImageViews.Rounded.ICorner", Fields = new string[] { "TopLeft", "TopRight", "BottomLeft", "BottomRight" })] int corner, float radius)
        {
            if (id_setCornerRadius_IF == System.IntPtr.Zero)
                id_setCornerRadius_IF = JNIEnv.GetMethodID(class_ref, "setCornerRadius", "(IF)V");
            // The two JValues follow Java's order: corner first, radius second.
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(corner);
            args[1] = new JValue(radius);
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_setCornerRadius_IF, args);
                return;
            }
            // Subclass path for the per-corner setter.
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setCornerRadius", "(IF)V"), args);
        }

        // SetCornerRadiusDimen(int)

        private static System.Delegate GetSetCornerRadiusDimen_IHandler()
        {
            // Handler for setCornerRadiusDimen(I)V.
            if (cb_setCornerRadiusDimen_I == null)
                cb_setCornerRadiusDimen_I = JNINativeWrapper.CreateDelegate(new System.Action<System.IntPtr, System.IntPtr, int>(n_SetCornerRadiusDimen_I));
            return cb_setCornerRadiusDimen_I;
        }

        private static void n_SetCornerRadiusDimen_I(System.IntPtr jnienv, System.IntPtr native__this, int resId)
        {
            // Routes the int from Java to the virtual SetCornerRadiusDimen(int).
            GetSelf(jnienv, native__this).SetCornerRadiusDimen(resId);
        }

        /// <summary>
        /// Forwards a single int to Java setCornerRadiusDimen(I)V. The (II)V overload below adds a
        /// corner.
        /// </summary>
        [Register("setCornerRadiusDimen", "(I)V", "GetSetCornerRadiusDimen_IHandler")]
        public virtual unsafe void SetCornerRadiusDimen(int resId)
        {
            // Lazy lookup of the (I)V ID, separate from the (II)V one.
            if (id_setCornerRadiusDimen_I == System.IntPtr.Zero)
                id_setCornerRadiusDimen_I = JNIEnv.GetMethodID(class_ref, "setCornerRadiusDimen", "(I)V");
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(resId);
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_setCornerRadiusDimen_I, args);
                return;
            }
            // Subclass path, non-virtual.
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setCornerRadiusDimen", "(I)V"), args);
        }

        // SetCornerRadiusDimen(int, int)

        private static System.Delegate GetSetCornerRadiusDimen_IIHandler()
        {
            // Handler for setCornerRadiusDimen(II)V, carrying two ints.
            if (cb_setCornerRadiusDimen_II == null)
                cb_setCornerRadiusDimen_II = JNINativeWrapper.CreateDelegate(new System.Action<System.IntPtr, System.IntPtr, int, int>(n_SetCornerRadiusDimen_II));
            return cb_setCornerRadiusDimen_II;
        }

        private static void n_SetCornerRadiusDimen_II(System.IntPtr jnienv, System.IntPtr native__this, int corner, int resId)
        {
            // Forwards corner and resId in that order to the virtual overload.
            GetSelf(jnienv, native__this).SetCornerRadiusDimen(corner, resId);
        }

        /// <summary>
        /// Per-corner form of SetCornerRadiusDimen. Both arguments are ints and are told apart only
        /// by position, so corner must come first, as the (II)V call expects.
        /// </summary>
        [Register("setCornerRadiusDimen", "(II)V", "GetSetCornerRadiusDimen_IIHandler")]
        public virtual unsafe void SetCornerRadiusDimen([IntDef(Type = "ImageViews.Rounded.ICorner", Fields = new string[] { "TopLeft", "TopRight", "BottomLeft", "BottomRight" })] int corner, int resId)
        {
            if (id_setCornerRadiusDimen_II == System.IntPtr.Zero)
                id_setCornerRadiusDimen_II = JNIEnv.GetMethodID(class_ref, "setCornerRadiusDimen", "(II)V");
            // args[0] is the corner and args[1] the resId; both are primitives, so no KeepAlive is
            // needed.
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(corner);
            args[1] = new JValue(resId);
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_setCornerRadiusDimen_II, args);
                return;
            }
            // Subclass path for the two-int overload, non-virtual on ThresholdClass.
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setCornerRadiusDimen", "(II)V"), args);
        }
    }
}
