/*
 * Wraps a Java builder class through JNI so C# code can set border, corner radius, oval and scale
 * type options and then get a transformation object. Each method looks up its JNI method ID on
 * first use and keeps it in a static field. It then packs its arguments into a stack-allocated
 * JValue array, calls the Java method on this object's Handle, and wraps the returned Java
 * reference as a managed object. All method lookups share the class handle that class_ref fetches
 * lazily. The setters return a builder, so calls can be chained, and Build is called last to get
 * the result.
 */
using System;
using Android.Runtime;

namespace ImageViews.Rounded
{

    /// <summary>
    /// The Register attribute ties this type to its Java class name, and DoNotGenerateAcw = true
    /// stops an Android callable wrapper from being generated, because the Java class is expected
    /// to exist already.
    /// </summary>
    [global::Android.Runtime.Register("com/selvitix/roundedimageview/RoundedTransformationBuilder", DoNotGenerateAcw = true)]
    public sealed class RoundedTransformationBuilder : global::Java.Lang.Object
    {
        /// <summary>
        /// Zero until class_ref is first read, after which it holds the Java class handle that
        /// every method ID lookup in this type uses.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref
        {
            get
            {
                // FindClass takes the handle by ref, so the first read does the lookup and stores
                // it, and later reads reuse the stored handle.
                return JNIEnv.FindClass("com/selvitix/roundedimageview/RoundedTransformationBuilder", ref java_class_handle);
            }
        }

        /// <summary>
        /// Gives the Java.Lang.Object base the Java class handle this binding stands for, and
        /// ThresholdType below gives the matching managed type.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(RoundedTransformationBuilder); }
        }

        // This is called from native code (JNI).
        internal RoundedTransformationBuilder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        
        /// <summary>
        /// Holds the JNI ID of the no-argument Java constructor, resolved the first time the
        /// fixed-class path below runs.
        /// </summary>
        static IntPtr id_ctor;
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public RoundedTransformationBuilder() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor may already have attached a Java object, and creating a second
            // one here would replace that handle, so the constructor stops early.
            if (Handle != IntPtr.Zero)
                return;

            // When the runtime type differs from this class, the Java instance is created from
            // that type's registration with the "()V" signature instead of the cached constructor
            // ID.
            if (GetType() != typeof(RoundedTransformationBuilder)) {
                SetHandle(
                        JNIEnv.StartCreateInstance(GetType(), "()V"),
                        JniHandleOwnership.TransferLocalRef
                );
                // Construction is finished only after SetHandle has taken ownership of the local
                // reference, so Handle is valid for this call.
                JNIEnv.FinishCreateInstance(Handle, "()V");
                return;
            }

            // The constructor ID is fetched once and reused by every later default construction.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            SetHandle(
                    JNIEnv.StartCreateInstance(class_ref, id_ctor),
                    JniHandleOwnership.TransferLocalRef
            );
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
        }


        /// <summary>
        /// Each overload has its own cached ID, and the field name spells out the JNI signature so
        /// that overloads sharing a Java name never share a slot.
        /// </summary>
        static IntPtr id_borderColor_Landroid_content_res_ColorStateList_;
        [global::Android.Runtime.Register("borderColor", "(Landroid/content/res/ColorStateList;)Lcom/selvitix/roundedimageview/RoundedTransformationBuilder;", "")]
        public unsafe ImageViews.Rounded.RoundedTransformationBuilder BorderColor(global::Android.Content.Res.ColorStateList colors)
        {
            if (id_borderColor_Landroid_content_res_ColorStateList_ == IntPtr.Zero)
                id_borderColor_Landroid_content_res_ColorStateList_ = JNIEnv.GetMethodID(class_ref, "borderColor", "(Landroid/content/res/ColorStateList;)Lcom/selvitix/roundedimageview/RoundedTransformationBuilder;");
            // The stack array lives only for this call and holds exactly one argument, matching
            // the single parameter in the signature.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (colors);
            // TransferLocalRef hands the local reference that CallObjectMethod returns to the
            // wrapper, which then owns it, so no separate delete is needed here.
            var __rm = global::Java.Lang.Object.GetObject<ImageViews.Rounded.RoundedTransformationBuilder>(JNIEnv.CallObjectMethod (Handle, id_borderColor_Landroid_content_res_ColorStateList_, __args), JniHandleOwnership.TransferLocalRef);
            // After the JValue is built, only the raw handle of colors is in use, so KeepAlive
            // stops its managed wrapper from being collected before the Java call returns.
            GC.KeepAlive (colors);
            return __rm;
        }


        static IntPtr id_borderColor_I;
        [global::Android.Runtime.Register("borderColor", "(I)Lcom/selvitix/roundedimageview/RoundedTransformationBuilder;", "")]
        public unsafe ImageViews.Rounded.RoundedTransformationBuilder BorderColor(int color)
        {
            // An int is passed by value as a JNI primitive, so this overload needs no KeepAlive,
            // unlike the ColorStateList overload above.
            if (id_borderColor_I == IntPtr.Zero)
                id_borderColor_I = JNIEnv.GetMethodID(class_ref, "borderColor", "(I)Lcom/selvitix/roundedimageview/RoundedTransformationBuilder;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (color);
            return global::Java.Lang.Object.GetObject<ImageViews.Rounded.RoundedTransformationBuilder>(JNIEnv.CallObjectMethod (Handle, id_borderColor_I, __args), JniHandleOwnership.TransferLocalRef);
        }


        static IntPtr id_borderWidth_F;
        [global::Android.Runtime.Register("borderWidth", "(F)Lcom/selvitix/roundedimageview/RoundedTransformationBuilder;", "")]
        public unsafe ImageViews.Rounded.RoundedTransformationBuilder BorderWidth(float width)
        {
            // Same pattern as the other setters: fetch the ID once, pass the float as the only
            // argument, and wrap the returned builder.
            if (id_borderWidth_F == IntPtr.Zero)
                id_borderWidth_F = JNIEnv.GetMethodID(class_ref, "borderWidth", "(F)Lcom/selvitix/roundedimageview/RoundedTransformationBuilder;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (width);
            return global::Java.Lang.Object.GetObject<ImageViews.Rounded.RoundedTransformationBuilder>(JNIEnv.CallObjectMethod (Handle, id_borderWidth_F, __args), JniHandleOwnership.TransferLocalRef);
        }


        static IntPtr id_borderWidthDp_F;
        [global::Android.Runtime.Register("borderWidthDp", "(F)Lcom/selvitix/roundedimageview/RoundedTransformationBuilder;", "")]
        public unsafe ImageViews.Rounded.RoundedTransformationBuilder BorderWidthDp(float width)
        {
            // Uses the Java method named borderWidthDp, which is separate from borderWidth, so it
            // has its own cached ID even though the signature shape is the same.
            if (id_borderWidthDp_F == IntPtr.Zero)
                id_borderWidthDp_F = JNIEnv.GetMethodID(class_ref, "borderWidthDp", "(F)Lcom/selvitix/roundedimageview/RoundedTransformationBuilder;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (width);
            return global::Java.Lang.Object.GetObject<ImageViews.Rounded.RoundedTransformationBuilder>(JNIEnv.CallObjectMethod (Handle, id_borderWidthDp_F, __args), JniHandleOwnership.TransferLocalRef);
        }


        static IntPtr id_build;
        [global::Android.Runtime.Register("build", "()Lcom/squareup/picasso/Transformation;", "")]
        public global::Square.Picasso.ITransformation Build()
        {
            // Build passes no arguments, so it needs no JValue array and the method is not marked
            // unsafe.
            if (id_build == IntPtr.Zero)
                id_build = JNIEnv.GetMethodID(class_ref, "build", "()Lcom/squareup/picasso/Transformation;");
            // The returned Java object is wrapped as the transformation interface type, not as a
            // builder, so chaining ends at this call.
            return global::Java.Lang.Object.GetObject<global::Square.Picasso.ITransformation>(JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
        }


        static IntPtr id_cornerRadius_F;
        [global::Android.Runtime.Register("cornerRadius", "(F)Lcom/selvitix/roundedimageview/RoundedTransformationBuilder;", "")]
        public unsafe ImageViews.Rounded.RoundedTransformationBuilder CornerRadius(float radius)
        {
            if (id_cornerRadius_F == IntPtr.Zero)
                id_cornerRadius_F = JNIEnv.GetMethodID(class_ref, "cornerRadius", "(F)Lcom/selvitix/roundedimageview/RoundedTransformationBuilder;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (radius);
            return global::Java.Lang.Object.GetObject<ImageViews.Rounded.RoundedTransformationBuilder>(JNIEnv.CallObjectMethod (Handle, id_cornerRadius_F, __args), JniHandleOwnership.TransferLocalRef);
        }


        static IntPtr id_cornerRadius_IF;
        [global::Android.Runtime.Register("cornerRadius", "(IF)Lcom/selvitix/roundedimageview/RoundedTransformationBuilder;", "")]
        public unsafe ImageViews.Rounded.RoundedTransformationBuilder CornerRadius(int corner, float radius)
        {
            // The "(IF)" signature sets the argument order: the int corner goes in slot 0 and the
            // float radius in slot 1.
            if (id_cornerRadius_IF == IntPtr.Zero)
                id_cornerRadius_IF = JNIEnv.GetMethodID(class_ref, "cornerRadius", "(IF)Lcom/selvitix/roundedimageview/RoundedTransformationBuilder;");
            JValue* __args = stackalloc JValue [2];
            // Swapping these two slots would send a float where JNI expects an int, because the
            // JValue order must follow the signature exactly.
            __args [0] = new JValue (corner);
            __args [1] = new JValue (radius);
            return global::Java.Lang.Object.GetObject<ImageViews.Rounded.RoundedTransformationBuilder>(JNIEnv.CallObjectMethod (Handle, id_cornerRadius_IF, __args), JniHandleOwnership.TransferLocalRef);
        }


        static IntPtr id_cornerRadiusDp_F;
        [global::Android.Runtime.Register("cornerRadiusDp", "(F)Lcom/selvitix/roundedimageview/RoundedTransformationBuilder;", "")]
        public unsafe ImageViews.Rounded.RoundedTransformationBuilder CornerRadiusDp(float radius)
        {
            if (id_cornerRadiusDp_F == IntPtr.Zero)
                id_cornerRadiusDp_F = JNIEnv.GetMethodID(class_ref, "cornerRadiusDp", "(F)Lcom/selvitix/roundedimageview/RoundedTransformationBuilder;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (radius);
            return global::Java.Lang.Object.GetObject<ImageViews.Rounded.RoundedTransformationBuilder>(JNIEnv.CallObjectMethod (Handle, id_cornerRadiusDp_F, __args), JniHandleOwnership.TransferLocalRef);
        }


        static IntPtr id_cornerRadiusDp_IF;
        [global::Android.Runtime.Register("cornerRadiusDp", "(IF)Lcom/selvitix/roundedimageview/RoundedTransformationBuilder;", "")]
        public unsafe ImageViews.Rounded.RoundedTransformationBuilder CornerRadiusDp(int corner, float radius)
        {
            // The Dp variant of the per-corner setter uses the same two-slot layout, with corner
            // first and radius second.
            if (id_cornerRadiusDp_IF == IntPtr.Zero)
                id_cornerRadiusDp_IF = JNIEnv.GetMethodID(class_ref, "cornerRadiusDp", "(IF)Lcom/selvitix/roundedimageview/RoundedTransformationBuilder;");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (corner);
            __args [1] = new JValue (radius);
            return global::Java.Lang.Object.GetObject<ImageViews.Rounded.RoundedTransformationBuilder>(JNIEnv.CallObjectMethod (Handle, id_cornerRadiusDp_IF, __args), JniHandleOwnership.TransferLocalRef);
        }


        static IntPtr id_oval_Z;
        [global::Android.Runtime.Register("oval", "(Z)Lcom/selvitix/roundedimageview/RoundedTransformationBuilder;", "")]
        public unsafe ImageViews.Rounded.RoundedTransformationBuilder Oval(bool oval)
        {
            // The bool is sent as a JNI boolean, shown as Z in the signature.
            if (id_oval_Z == IntPtr.Zero)
                id_oval_Z = JNIEnv.GetMethodID(class_ref, "oval", "(Z)Lcom/selvitix/roundedimageview/RoundedTransformationBuilder;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (oval);
            return global::Java.Lang.Object.GetObject<ImageViews.Rounded.RoundedTransformationBuilder>(JNIEnv.CallObjectMethod (Handle, id_oval_Z, __args), JniHandleOwnership.TransferLocalRef);
        }


        static IntPtr id_scaleType_Landroid_widget_ImageView_ScaleType_;
        [global::Android.Runtime.Register("scaleType", "(Landroid/widget/ImageView$ScaleType;)Lcom/selvitix/roundedimageview/RoundedTransformationBuilder;", "")]
        public unsafe ImageViews.Rounded.RoundedTransformationBuilder ScaleType(global::Android.Widget.ImageView.ScaleType scaleType)
        {
            // The scale type is a Java enum object, so it is passed as a reference with an L...;
            // signature rather than as a primitive.
            if (id_scaleType_Landroid_widget_ImageView_ScaleType_ == IntPtr.Zero)
                id_scaleType_Landroid_widget_ImageView_ScaleType_ = JNIEnv.GetMethodID(class_ref, "scaleType", "(Landroid/widget/ImageView$ScaleType;)Lcom/selvitix/roundedimageview/RoundedTransformationBuilder;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (scaleType);
            var __rm = global::Java.Lang.Object.GetObject<ImageViews.Rounded.RoundedTransformationBuilder>(JNIEnv.CallObjectMethod (Handle, id_scaleType_Landroid_widget_ImageView_ScaleType_, __args), JniHandleOwnership.TransferLocalRef);
            // As in the ColorStateList overload, KeepAlive holds the scaleType wrapper until the
            // Java call that uses its handle has returned.
            GC.KeepAlive (scaleType);
            return __rm;
        }

    }
}
