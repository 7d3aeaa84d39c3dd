using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.SolvaLin
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prividex.android']/interface[@name='Callback']"
	[Register ("com/prividex/android/Callback", "", "Com.SolvaLin.ICallbackInvoker")]
	public interface ICallback : IJavaObject, IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prividex.android']/interface[@name='Callback']/method[@name='onSuccess' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='boolean'] and parameter[3][@type='java.util.Map']]"
		[Register ("onSuccess", "(ZZLjava/util/Map;)V", "GetOnSuccess_ZZLjava_util_Map_Handler:Com.SolvaLin.ICallbackInvoker, SolvaLin")]
		void OnSuccess (bool p0, bool p1, IDictionary<string, string> p2);

	}

	/// <summary>
	/// Managed peer of a Java object that implements Callback: OnSuccess calls Java's onSuccess, and
	/// the handler brings Java's call of onSuccess on a managed callback to its OnSuccess.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/prividex/android/Callback", DoNotGenerateAcw = true)]
	internal class ICallbackInvoker : global::Java.Lang.Object, ICallback {

		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return global::Android.Runtime.JNIEnv.FindClass ("com/prividex/android/Callback", ref java_class_handle); }
		}

		protected override System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICallbackInvoker); }
		}

		public ICallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate cb_onSuccess_ZZLjava_util_Map_;
		static IntPtr id_onSuccess_ZZLjava_util_Map_;

		static Delegate GetOnSuccess_ZZLjava_util_Map_Handler ()
		{
			if (cb_onSuccess_ZZLjava_util_Map_ == null)
				cb_onSuccess_ZZLjava_util_Map_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, bool, IntPtr>) n_OnSuccess_ZZLjava_util_Map_);
			return cb_onSuccess_ZZLjava_util_Map_;
		}

		static void n_OnSuccess_ZZLjava_util_Map_ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1, IntPtr native_p2)
		{
			global::Com.SolvaLin.ICallback __this = global::Java.Lang.Object.GetObject<global::Com.SolvaLin.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess (p0, p1, global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer));
		}

		public unsafe void OnSuccess (bool p0, bool p1, IDictionary<string, string> p2)
		{
			if (id_onSuccess_ZZLjava_util_Map_ == IntPtr.Zero)
				id_onSuccess_ZZLjava_util_Map_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "onSuccess", "(ZZLjava/util/Map;)V");
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p2);
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
				__args [0] = new global::Android.Runtime.JValue (p0);
				__args [1] = new global::Android.Runtime.JValue (p1);
				__args [2] = new global::Android.Runtime.JValue (native_p2);
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_onSuccess_ZZLjava_util_Map_, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}
	}
}
