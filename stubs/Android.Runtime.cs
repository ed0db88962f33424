// Stand-in of Mono.Android's Android.Runtime: the attributes a binding carries and the JNI layer it calls.
// There is no Java VM here. A handle names an object in one table: a Java object (a C# object in stubs/ that is
// its own Java object), a Java class (a type in stubs/ registered under that Java name, without
// DoNotGenerateAcw) or a member of one (registered under that Java name and signature). Calls reach the member
// by reflection, with the JValue arguments read by its parameter types.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Android.Runtime {

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class RegisterAttribute : Attribute {

		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string? Signature { get; }
		public string? Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.ReturnValue)]
	public sealed class IntDefAttribute : Attribute {
		public string? Type { get; set; }
		public string []? Fields { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject {
		IntPtr Handle { get; }
	}

	/// <summary>
	/// Only bool, int, float and object values here; Mono.Android's JValue also takes sbyte, char,
	/// short, long and double.
	/// </summary>
	[StructLayout (LayoutKind.Explicit)]
	public struct JValue {
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal IntPtr l;

		public JValue (bool value) : this () { z = value; }
		public JValue (int value) : this () { i = value; }
		public JValue (float value) : this () { f = value; }
		public JValue (IJavaObject? value) : this () { l = value?.Handle ?? IntPtr.Zero; }
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// Returns the delegate unchanged; Mono.Android's CreateDelegate wraps it so that a managed
		/// exception is caught and raised in Java.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class JNIEnv {

		static readonly object gate = new object ();
		/// <summary>
		/// A handle here is a 1-based index into refs, IntPtr.Zero meaning null; entries are never
		/// removed, so unlike JNI references a handle stays valid for the process's life.
		/// </summary>
		static readonly List<object> refs = new List<object> ();
		static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<IntPtr, IJavaObject> peers = new Dictionary<IntPtr, IJavaObject> ();
		static readonly Dictionary<string, Type?> javaClasses = new Dictionary<string, Type?> ();
		static readonly Dictionary<string, Type?> bindingTypes = new Dictionary<string, Type?> ();

		internal static IntPtr NewHandle (object value)
		{
			lock (gate) {
				if (!handles.TryGetValue (value, out var handle)) {
					refs.Add (value);
					handles.Add (value, handle = refs.Count);
				}
				return handle;
			}
		}

		internal static object? Resolve (IntPtr handle)
		{
			lock (gate)
				return handle == IntPtr.Zero ? null : refs [(int) handle - 1];
		}

		internal static void SetPeer (IntPtr handle, IJavaObject peer)
		{
			lock (gate)
				peers [handle] = peer;
		}

		// The peer already known for the handle; else a new peer of the binding type registered for the Java
		// object's class, where that is a `type`; else the Java object itself.
		internal static object? GetPeer (IntPtr handle, Type type)
		{
			lock (gate)
				if (peers.TryGetValue (handle, out var peer))
					return peer;
			var java = Resolve (handle);
			var name = java?.GetType ().GetCustomAttribute<RegisterAttribute> (false)?.Name;
			var bindings = AppDomain.CurrentDomain.GetAssemblies ().Where (a => !a.IsDynamic && a.GetReferencedAssemblies ().Any (r => r.Name == typeof (JNIEnv).Assembly.GetName ().Name));
			var binding = name == null ? null : Registered (bindingTypes, name, bindings, javaClass: false);
			if (binding == null || !type.IsAssignableFrom (binding))
				return java;
			return Activator.CreateInstance (binding, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, JniHandleOwnership.DoNotTransfer }, null);
		}

		static Type? Registered (Dictionary<string, Type?> cache, string name, IEnumerable<Assembly> assemblies, bool javaClass)
		{
			lock (gate) {
				if (!cache.TryGetValue (name, out var type))
					cache [name] = type = assemblies.SelectMany (a => a.GetTypes ()).FirstOrDefault (t => t.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r && r.Name == name && r.DoNotGenerateAcw != javaClass);
				return type;
			}
		}

		static Type? JavaClass (string name) => Registered (javaClasses, name, new [] { typeof (JNIEnv).Assembly }, javaClass: true);

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = NewHandle (JavaClass (classname) ?? throw new TypeLoadException ($"Java class not found: {classname}"));
			return cachedJniClassHandle;
		}

		public static IntPtr GetObjectClass (IntPtr jobject) => NewHandle (Resolve (jobject)!.GetType ());

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => NewHandle (Member (kls, name == "<init>" ? ".ctor" : name, signature, BindingFlags.Instance));

		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => NewHandle (Member (kls, name, signature, BindingFlags.Static));

		/// <summary>
		/// The signature is not used to find a static field here; JNI matches fields by name and
		/// signature.
		/// </summary>
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => NewHandle (Member (kls, name, null, BindingFlags.Static));

		static MemberInfo Member (IntPtr kls, string name, string? signature, BindingFlags kind)
		{
			var type = (Type) Resolve (kls)!;
			for (var t = type; t != null; t = t.BaseType) {
				var member = t.GetMembers (kind | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault (m => m.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r && r.Name == name && (signature == null || r.Signature == signature));
				if (member != null)
					return member;
			}
			// A missing member gives MissingMemberException here, where JNI's GetMethodID and
			// GetFieldID raise NoSuchMethodError and NoSuchFieldError.
			throw new MissingMemberException (type.FullName, name + signature);
		}

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID)
		{
			var member = Resolve (jfieldID);
			return ToHandle (member is FieldInfo field ? field.GetValue (null) : ((PropertyInfo) member!).GetValue (null));
		}

		static IntPtr ToHandle (object? value) => value == null ? IntPtr.Zero : NewHandle (value);

		public static IntPtr ToLocalJniHandle (IJavaObject? value) => value?.Handle ?? IntPtr.Zero;

		static unsafe object? Invoke (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			var method = (MethodBase) Resolve (jmethod)!;
			var parameters = method.GetParameters ();
			var values = new object? [parameters.Length];
			for (int i = 0; i < values.Length; i++) {
				var type = parameters [i].ParameterType;
				// Unlike a Java VM, which reads arguments by the JNI signature, a parameter of any
				// type but int, float or bool is read here as a handle.
				values [i] = type == typeof (int) ? parms [i].i : type == typeof (float) ? parms [i].f : type == typeof (bool) ? parms [i].z : Resolve (parms [i].l);
			}
			// An exception thrown by the member reaches the caller as that C# exception; through
			// Mono.Android, an exception thrown in Java arrives as a Java.Lang.Throwable.
			return method.Invoke (Resolve (jobject), BindingFlags.DoNotWrapExceptions, null, values, null);
		}

		// Nothing here overrides a Java method from managed code, so a Java object's own class is the one that
		// declares what it runs, and a nonvirtual call runs the same member as a virtual one.
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => (bool) Invoke (jobject, jmethod, null)!;
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod) => (int) Invoke (jobject, jmethod, null)!;
		public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod) => (float) Invoke (jobject, jmethod, null)!;
		public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (float) Invoke (jobject, jmethod, parms)!;
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => ToHandle (Invoke (jobject, jmethod, null));
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => ToHandle (Invoke (jobject, jmethod, parms));
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Invoke (jobject, jmethod, parms);

		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallBooleanMethod (jobject, jmethod);
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallIntMethod (jobject, jmethod);
		public static float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallFloatMethod (jobject, jmethod);
		public static unsafe float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => CallFloatMethod (jobject, jmethod, parms);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallObjectMethod (jobject, jmethod);
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => CallObjectMethod (jobject, jmethod, parms);
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => CallVoidMethod (jobject, jmethod, parms);

		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => ToHandle (Invoke (IntPtr.Zero, jmethod, parms));

		// The Java object is allocated first and given its handle; its constructor runs in FinishCreateInstance.
		public static unsafe IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			var instance = (Java.Lang.Object) RuntimeHelpers.GetUninitializedObject ((Type) Resolve (jclass)!);
			return instance.handle = NewHandle (instance);
		}

		public static unsafe IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId) => StartCreateInstance (jclass, constructorId, null);

		// A managed subclass is made as the Java class of its nearest base type whose Register name is one.
		public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters)
		{
			for (var t = type; t != null; t = t.BaseType)
				if (t.GetCustomAttribute<RegisterAttribute> (false)?.Name is string name && JavaClass (name) is Type java)
					return StartCreateInstance (NewHandle (java), IntPtr.Zero, constructorParameters);
			throw new TypeLoadException ($"No Java class for {type.FullName}");
		}

		public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature) => StartCreateInstance (type, jniCtorSignature, null);

		public static unsafe void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => Invoke (instance, constructorId, constructorParameters);

		public static unsafe void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId) => Invoke (instance, constructorId, null);

		public static unsafe void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters) =>
			Invoke (instance, GetMethodID (GetObjectClass (instance), "<init>", jniCtorSignature), constructorParameters);

		public static unsafe void FinishCreateInstance (IntPtr instance, string jniCtorSignature) => FinishCreateInstance (instance, jniCtorSignature, null);
	}
}
