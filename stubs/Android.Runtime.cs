// Stand-in for Android's runtime (Mono.Android's Android.Runtime): the JNI calls that the binding makes,
// doing their work on an in-process Java side, a table of Java-side objects by handle. A Java class is
// a type of this assembly registered under its JNI name (stubs/Prividex.cs); a managed object made in
// managed code is its own Java-side object, and Java reaches it through its [Register] connectors.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Constructor, AllowMultiple = false, Inherited = false)]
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
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	/// <summary>
	/// Mono.Android's enum also has TransferGlobalRef; this stub defines only these two values.
	/// </summary>
	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JValue {
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal double d;
		[FieldOffset (0)] internal IntPtr l;

		public JValue (bool value) { z = value; }
		public JValue (int value) { i = value; }
		public JValue (long value) { j = value; }
		public JValue (double value) { d = value; }
		public JValue (IntPtr value) { l = value; }
		public JValue (IJavaObject value) { l = value == null ? IntPtr.Zero : value.Handle; }
	}

	public static class JNINativeWrapper {

		// The real wrapper adds exception marshalling around the handler; here Java's calls reach it as is.
		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg;
		}
	}

	public class JavaDictionary<K, V> {

		/// <summary>
		/// Mono.Android returns a JavaDictionary over the Java map itself. This stub returns a
		/// copied Dictionary, so later changes to the map on the Java side don't show through it.
		/// </summary>
		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var items = new Dictionary<K, V> ();
			foreach (DictionaryEntry e in (IDictionary) JNIEnv.Target (handle))
				items [(K) e.Key] = (V) e.Value;
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (handle);
			return items;
		}

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> items)
		{
			return items == null ? IntPtr.Zero : JNIEnv.NewRef (new Dictionary<K, V> (items));
		}
	}

	public static class JNIEnv {

		static readonly Dictionary<IntPtr, object> refs = new Dictionary<IntPtr, object> ();
		static readonly List<MethodInfo> methods = new List<MethodInfo> ();
		static long next_ref;

		internal static IntPtr NewRef (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			var handle = (IntPtr) (++next_ref);
			refs [handle] = value;
			return handle;
		}

		internal static object Target (IntPtr handle)
		{
			return handle == IntPtr.Zero ? null : refs [handle];
		}

		public static void DeleteLocalRef (IntPtr handle)
		{
			refs.Remove (handle);
		}

		/// <summary>
		/// Mono.Android asks the JVM for the class. This stub searches only the types of its own
		/// assembly by [Register] name and throws TypeLoadException when none matches.
		/// </summary>
		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero) {
				var type = Array.Find (typeof (JNIEnv).Assembly.GetTypes (), t => t.GetCustomAttribute<RegisterAttribute> ()?.Name == classname);
				cachedJniClassHandle = NewRef (type ?? throw new TypeLoadException ("java.lang.NoClassDefFoundError: " + classname));
			}
			return cachedJniClassHandle;
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			var method = Find ((Type) Target (kls), name, signature);
			int index = methods.IndexOf (method);
			if (index < 0) {
				methods.Add (method);
				index = methods.Count - 1;
			}
			return (IntPtr) (index + 1);
		}

		/// <summary>
		/// JNI's GetStaticMethodID finds only static methods. Here it is GetMethodID, which matches
		/// static and instance methods alike.
		/// </summary>
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature)
		{
			return GetMethodID (kls, name, signature);
		}

		// The method registered as name and signature on the type, its base types or its interfaces.
		static MethodInfo Find (Type type, string name, string signature)
		{
			var types = new List<Type> ();
			for (var t = type; t != null; t = t.BaseType)
				types.Add (t);
			types.AddRange (type.GetInterfaces ());
			foreach (var t in types)
				foreach (var m in t.GetMethods (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly)) {
					var r = m.GetCustomAttribute<RegisterAttribute> ();
					if (r != null && r.Name == name && r.Signature == signature)
						return m;
				}
			throw new MissingMethodException ("java.lang.NoSuchMethodError: " + type.FullName + "." + name + signature);
		}

		// The JNI types of a signature's parameters, as "I", "Ljava/lang/String;" or "[Ljava/lang/String;".
		static List<string> Parameters (string signature)
		{
			var types = new List<string> ();
			for (int i = 1; signature [i] != ')';) {
				int start = i;
				while (signature [i] == '[')
					i++;
				i = signature [i] == 'L' ? signature.IndexOf (';', i) + 1 : i + 1;
				types.Add (signature.Substring (start, i - start));
			}
			return types;
		}

		static unsafe object Invoke (IntPtr jobject, IntPtr jmethod, JValue* parms, bool isVirtual)
		{
			var method = methods [(int) jmethod - 1];
			var r = method.GetCustomAttribute<RegisterAttribute> ();
			var types = Parameters (r.Signature);
			var args = new object [types.Count];
			for (int i = 0; i < args.Length; i++)
				args [i] = types [i] switch {
					"Z" => parms [i].z,
					"I" => parms [i].i,
					"J" => parms [i].j,
					"D" => parms [i].d,
					_ => Target (parms [i].l),
				};
			return Call (Target (jobject), isVirtual ? null : method, r.Name, r.Signature, args);
		}

		// Java calls the method name and signature on a Java-side object: a managed object through the
		// handler that its [Register] connector names, with the arguments in JNI form; else the method of
		// the stand-in Java class, or the given method when the call is non-virtual.
		internal static object Call (object self, MethodInfo method, string name, string signature, params object [] args)
		{
			if (self is global::Java.Lang.Object) {
				var target = Find (self.GetType (), name, signature);
				var connector = target.GetCustomAttribute<RegisterAttribute> ().Connector.Split (':');
				var type = connector.Length > 1 ? Type.GetType (connector [1], true) : target.DeclaringType;
				var handler = (Delegate) type.GetMethod (connector [0], BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static).Invoke (null, null);
				var types = Parameters (signature);
				var jni = new object [args.Length + 2];
				jni [0] = IntPtr.Zero;
				jni [1] = NewRef (self);
				for (int i = 0; i < args.Length; i++)
					jni [i + 2] = types [i].Length == 1 ? args [i] : NewRef (args [i]);
				try {
					return handler.DynamicInvoke (jni);
				} finally {
					foreach (var arg in jni)
						if (arg is IntPtr handle)
							DeleteLocalRef (handle);
				}
			}
			method ??= Find (self.GetType (), name, signature);
			return method.Invoke (method.IsStatic ? null : self, BindingFlags.DoNotWrapExceptions, null, args, null);
		}

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod)
		{
			CallVoidMethod (jobject, jmethod, null);
		}

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			Invoke (jobject, jmethod, parms, true);
		}

		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod)
		{
			CallNonvirtualVoidMethod (jobject, jclass, jmethod, null);
		}

		/// <summary>
		/// jclass goes unused here: the method that the ID names runs, or for a managed object its
		/// connector's handler. JNI instead runs the implementation of the given class.
		/// </summary>
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			Invoke (jobject, jmethod, parms, false);
		}

		/// <summary>
		/// jclass is ignored; the method ID alone picks the method, whereas JNI calls it on the
		/// given class.
		/// </summary>
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			return NewRef (Invoke (IntPtr.Zero, jmethod, parms, false));
		}

		public static IntPtr NewString (string text)
		{
			return NewRef (text);
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var text = (string) Target (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (value);
			return text;
		}

		public static IntPtr NewArray (string[] array)
		{
			return NewRef (array?.Clone ());
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			var source = (Array) Target (array_ptr);
			if (source == null)
				return null;
			var array = Array.CreateInstance (element_type, source.Length);
			Array.Copy (source, array, source.Length);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (array_ptr);
			return array;
		}

		public static void CopyArray (IntPtr src, string[] dest)
		{
			((string[]) Target (src)).CopyTo (dest, 0);
		}

		public static void CopyArray (string[] src, IntPtr dest)
		{
			src.CopyTo ((string[]) Target (dest), 0);
		}
	}
}
