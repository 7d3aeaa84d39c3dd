// Stand-in for Android's runtime (Mono.Android): Java.Lang.Object, the managed peer of a Java object,
// and the Context that an app hands the SDK.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang
{
	public class Object : IJavaObject, IDisposable {

		// The managed peer bound to each Java-side object.
		static readonly Dictionary<object, Object> peers = new Dictionary<object, Object> (ReferenceEqualityComparer.Instance);

		public IntPtr Handle { get; private set; }

		// A managed object made in managed code is its own Java-side object.
		public Object ()
		{
			Handle = Bind (this);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			Handle = Bind (JNIEnv.Target (handle));
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (handle);
		}

		IntPtr Bind (object value)
		{
			peers.TryAdd (value, this);
			return JNIEnv.NewRef (value);
		}

		protected virtual IntPtr ThresholdClass {
			get { return IntPtr.Zero; }
		}

		protected virtual Type ThresholdType {
			get { return typeof (Object); }
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			if (peers.GetValueOrDefault (JNIEnv.Target (handle)) is T peer) {
				if (transfer == JniHandleOwnership.TransferLocalRef)
					JNIEnv.DeleteLocalRef (handle);
				return peer;
			}
			// An interface's peer is its invoker, named by the interface's [Register].
			var type = typeof (T).IsInterface ? typeof (T).Assembly.GetType (typeof (T).GetCustomAttribute<RegisterAttribute> ().Connector, true) : typeof (T);
			return (T) Activator.CreateInstance (type, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new object [] { handle, transfer }, null);
		}

		public void Dispose ()
		{
			var value = JNIEnv.Target (Handle);
			if (value != null && peers.GetValueOrDefault (value) == this)
				peers.Remove (value);
			JNIEnv.DeleteLocalRef (Handle);
			Handle = IntPtr.Zero;
		}
	}
}

namespace Android.Content
{
	public class Context : global::Java.Lang.Object {
	}
}

namespace Android.App
{
	public class Application : global::Android.Content.Context {

		static global::Android.Content.Context context;

		// The app's own application object, as an app gets it.
		public static global::Android.Content.Context Context {
			get { return context ??= new Application (); }
		}
	}
}
