/*
 * Exposes a Java tracking class to managed code through JNI, together with two nested Java classes
 * and a set of string constants. Each instance method looks up its Java method ID once, turns
 * managed arguments into JNI values or local references, calls into Java, and frees those
 * references afterwards. Java can also call back into managed overrides: a handler-getter named in
 * each RegisterAttribute builds a delegate around a static n_ method, which finds the managed
 * object and calls its virtual method. The class reference, the method IDs and the delegates are
 * static caches shared by every instance and filled on first use. Instances come from the static
 * GetInstance overloads.
 */
using System;
using Android.Runtime;

namespace Com.SolvaLin
{
	using Android = global::Android;

	/// <summary>
	/// DoNotGenerateAcw means no Java wrapper class is generated for this type, because the Java
	/// class named here already exists; managed subclasses still get their own wrappers.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/prividex/android/PrividexSDK", DoNotGenerateAcw = true)]
	public class PrividexSDK : global::Java.Lang.Object {

		/// <summary>
		/// Cache for the JNI class reference. It stays zero until class_ref first resolves the Java
		/// class by name, and class_ref then reuses it on later calls.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup in this class resolves against this reference, so a failed class
		/// lookup here makes every member fail.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return Android.Runtime.JNIEnv.FindClass ("com/prividex/android/PrividexSDK", ref java_class_handle); }
		}


		/// <summary>
		/// The runtime uses this class, together with ThresholdType, to decide whether a call must
		/// bypass a managed subclass's override on the Java side.
		/// </summary>
		protected override System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each instance method: equal means the object is exactly this
		/// wrapper type, and a plain virtual JNI call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PrividexSDK); }
		}
		/// <summary>
		/// Used by the runtime to wrap a Java object it already holds; transfer says whether the
		/// wrapper takes over the given reference. It is protected, so callers outside the type
		/// hierarchy get instances from GetInstance.
		/// </summary>
		protected PrividexSDK (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Used to track new user registrations and reinstalls.
		/// </summary>
		/// <java-name>
		/// connect
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("connect", "()V", "GetConnectHandler")]
		public virtual void Connect ()
		{
			// The method ID is looked up only once and then kept in a static field; a zero value
			// means it has not been looked up yet.
			if (id_connect == IntPtr.Zero)
				id_connect = Android.Runtime.JNIEnv.GetMethodID (class_ref, "connect", "()V");
			// If the runtime type is exactly this wrapper, the call dispatches virtually in Java.
			// A managed subclass instead calls the Java base method non-virtually. Otherwise Java
			// would dispatch back into the subclass's override and recurse. That branch looks up
			// its method ID against ThresholdClass on every call and does not cache it.
			if (GetType () == ThresholdType)
				Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_connect);
			else
				Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "connect", "()V"));
		}

		/// <summary>
		/// Delegate built by GetConnectHandler; it is kept in a static field so it is created once
		/// and stays reachable while Java holds the native callback.
		/// </summary>
		static Delegate cb_connect;
		/// <summary>
		/// Cached JNI method ID for connect with signature ()V, shared by all instances.
		/// </summary>
		static IntPtr id_connect;

		/// <summary>
		/// Named as the third RegisterAttribute argument on Connect(); the runtime calls it when a
		/// managed subclass overrides Connect, so that Java calls reach n_Connect.
		/// </summary>
		static Delegate GetConnectHandler ()
		{
			if (cb_connect == null)
				cb_connect = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Connect);
			return cb_connect;
		}

		/// <summary>
		/// Entry point Java invokes for the overridden connect; jnienv and native__this come
		/// straight from JNI.
		/// </summary>
		static void n_Connect (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the reference belongs to the Java caller, so the wrapper must not
			// take ownership of or delete it.
			global::Com.SolvaLin.PrividexSDK __this = global::Java.Lang.Object.GetObject<global::Com.SolvaLin.PrividexSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Connect ();
		}

		/// <java-name>
		/// connect
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("connect", "(Ljava/lang/String;Ljava/lang/String;)V", "GetConnect_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void Connect (string deferredAppUri, string optInOut)
		{
			// Separate cached ID for the two-string overload, since JNI tells overloads apart by
			// their full signature string.
			if (id_connect_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_connect_Ljava_lang_String_Ljava_lang_String_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "connect", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Each NewString creates a JNI local reference that must be deleted in the finally
			// block; otherwise local references pile up on threads that do not return to Java.
			IntPtr native_deferredAppUri = Android.Runtime.JNIEnv.NewString (deferredAppUri);
			IntPtr native_optInOut = Android.Runtime.JNIEnv.NewString (optInOut);
			// The try starts only after both strings exist, so the finally always has two
			// references to delete.
			try {
				// Two JValue slots on the stack, filled in the order of the JNI signature: slot 0
				// is deferredAppUri and slot 1 is optInOut. Swapping them would pass the arguments
				// to the wrong Java parameters.
				Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [2];
				__args [0] = new Android.Runtime.JValue (native_deferredAppUri);
				__args [1] = new Android.Runtime.JValue (native_optInOut);
				// Same dispatch rule as Connect(): a direct virtual call for this exact type, a
				// non-virtual call on the Java class for subclasses.
				if (GetType () == ThresholdType)
					Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_connect_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "connect", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Runs even if the Java call throws, so neither local reference outlives this
				// method.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_deferredAppUri);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_optInOut);
			}
		}

		static Delegate cb_connect_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_connect_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// The delegate's Action type has four IntPtr parameters: the JNI environment, the object,
		/// and one reference for each string argument.
		/// </summary>
		static Delegate GetConnect_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_connect_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_connect_Ljava_lang_String_Ljava_lang_String_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Connect_Ljava_lang_String_Ljava_lang_String_);
			return cb_connect_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both Java string references to managed strings before calling the virtual
		/// overload, so a managed override receives ordinary strings.
		/// </summary>
		static void n_Connect_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deferredAppUri, IntPtr native_optInOut)
		{
			global::Com.SolvaLin.PrividexSDK __this = global::Java.Lang.Object.GetObject<global::Com.SolvaLin.PrividexSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the caller's string reference alone; deleting it here would
			// break the Java side, which still owns it.
			string deferredAppUri = global::Android.Runtime.JNIEnv.GetString (native_deferredAppUri, JniHandleOwnership.DoNotTransfer);
			string optInOut = global::Android.Runtime.JNIEnv.GetString (native_optInOut, JniHandleOwnership.DoNotTransfer);
			__this.Connect (deferredAppUri, optInOut);
		}

		/// <summary>
		/// Used to track a significant event with just a name associated with it.
		/// </summary>
		/// <java-name>
		/// eventWithName
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("eventWithName", "(Ljava/lang/String;)V", "GetEventWithName_Ljava_lang_String_Handler")]
		public virtual unsafe void EventWithName (string name)
		{
			// The single-string signature (Ljava/lang/String;)V picks the Java eventWithName
			// overload; a mismatch would make GetMethodID fail.
			if (id_eventWithName_Ljava_lang_String_ == IntPtr.Zero)
				id_eventWithName_Ljava_lang_String_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "eventWithName", "(Ljava/lang/String;)V");
			// One local reference, freed in the finally; the stack array has one slot that holds
			// it.
			IntPtr native_name = Android.Runtime.JNIEnv.NewString (name);
			try {
				Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [1];
				__args [0] = new Android.Runtime.JValue (native_name);
				if (GetType () == ThresholdType)
					Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_eventWithName_Ljava_lang_String_, __args);
				else
					Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "eventWithName", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Deleted in the finally, so the reference is freed whether the JNI call returns
				// normally or throws.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static Delegate cb_eventWithName_Ljava_lang_String_;
		static IntPtr id_eventWithName_Ljava_lang_String_;

		static Delegate GetEventWithName_Ljava_lang_String_Handler ()
		{
			if (cb_eventWithName_Ljava_lang_String_ == null)
				cb_eventWithName_Ljava_lang_String_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_EventWithName_Ljava_lang_String_);
			return cb_eventWithName_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this static entry point when a managed subclass overrides EventWithName; it
		/// wraps the object and string and calls the override.
		/// </summary>
		static void n_EventWithName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Com.SolvaLin.PrividexSDK __this = global::Java.Lang.Object.GetObject<global::Com.SolvaLin.PrividexSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = global::Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			__this.EventWithName (name);
		}

		/// <summary>
		/// Used to track a significant event with an integer value associated.
		/// </summary>
		/// <java-name>
		/// eventWithNameAndValue
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("eventWithNameAndValue", "(Ljava/lang/String;I)V", "GetEventWithNameAndValue_Ljava_lang_String_IHandler")]
		public virtual unsafe void EventWithNameAndValue (string name, int value)
		{
			// The int overload has signature (Ljava/lang/String;I)V and its own cached ID,
			// separate from the string-valued overload of the same Java name.
			if (id_eventWithNameAndValue_Ljava_lang_String_I == IntPtr.Zero)
				id_eventWithNameAndValue_Ljava_lang_String_I = Android.Runtime.JNIEnv.GetMethodID (class_ref, "eventWithNameAndValue", "(Ljava/lang/String;I)V");
			IntPtr native_name = Android.Runtime.JNIEnv.NewString (name);
			try {
				Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [2];
				__args [0] = new Android.Runtime.JValue (native_name);
				// The int goes straight into the JValue and is not allocated as a Java object, so
				// only native_name needs cleanup. For example, ("level", 5) fills slot 0 with the
				// string reference and slot 1 with the raw 5.
				__args [1] = new Android.Runtime.JValue (value);
				if (GetType () == ThresholdType)
					Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_eventWithNameAndValue_Ljava_lang_String_I, __args);
				else
					Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "eventWithNameAndValue", "(Ljava/lang/String;I)V"), __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static Delegate cb_eventWithNameAndValue_Ljava_lang_String_I;
		static IntPtr id_eventWithNameAndValue_Ljava_lang_String_I;

		static Delegate GetEventWithNameAndValue_Ljava_lang_String_IHandler ()
		{
			if (cb_eventWithNameAndValue_Ljava_lang_String_I == null)
				cb_eventWithNameAndValue_Ljava_lang_String_I = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_EventWithNameAndValue_Ljava_lang_String_I);
			return cb_eventWithNameAndValue_Ljava_lang_String_I;
		}

		/// <summary>
		/// The int argument arrives as a plain int and needs no conversion; only the name reference
		/// is turned into a managed string.
		/// </summary>
		static void n_EventWithNameAndValue_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_name, int value)
		{
			global::Com.SolvaLin.PrividexSDK __this = global::Java.Lang.Object.GetObject<global::Com.SolvaLin.PrividexSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = global::Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			__this.EventWithNameAndValue (name, value);
		}


		/// <summary>
		/// Used to track a significant event with a string value associated.
		/// </summary>
		/// <java-name>
		/// eventWithNameAndValue
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("eventWithNameAndValue", "(Ljava/lang/String;Ljava/lang/String;)V", "GetEventWithNameAndValue_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void EventWithNameAndValue (string name, string value)
		{
			// The string-valued variant of eventWithNameAndValue; its signature ends in
			// Ljava/lang/String; where the int overload has I.
			if (id_eventWithNameAndValue_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_eventWithNameAndValue_Ljava_lang_String_Ljava_lang_String_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "eventWithNameAndValue", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_name = Android.Runtime.JNIEnv.NewString (name);
			// The second local reference; both are deleted in the finally block, in the order they
			// were created.
			IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
			try {
				Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [2];
				__args [0] = new Android.Runtime.JValue (native_name);
				__args [1] = new Android.Runtime.JValue (native_value);
				if (GetType () == ThresholdType)
					Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_eventWithNameAndValue_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "eventWithNameAndValue", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate cb_eventWithNameAndValue_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_eventWithNameAndValue_Ljava_lang_String_Ljava_lang_String_;

		static Delegate GetEventWithNameAndValue_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_eventWithNameAndValue_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_eventWithNameAndValue_Ljava_lang_String_Ljava_lang_String_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_EventWithNameAndValue_Ljava_lang_String_Ljava_lang_String_);
			return cb_eventWithNameAndValue_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both string references and then calls the string overload; C# overload
		/// resolution on string picks this method and not the int variant.
		/// </summary>
		static void n_EventWithNameAndValue_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_value)
		{
			global::Com.SolvaLin.PrividexSDK __this = global::Java.Lang.Object.GetObject<global::Com.SolvaLin.PrividexSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = global::Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			string value = global::Android.Runtime.JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.EventWithNameAndValue (name, value);
		}


		/// <java-name>
		/// getDeeplink
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("getDeeplink", "(Lcom/prividex/android/Callback;)V", "GetGetDeeplink_Lcom_solvalin_Callback_Handler")]
		public virtual unsafe void GetDeeplink (global::Com.SolvaLin.ICallback callback)
		{
			// The signature names the Java callback interface type; the managed parameter is the
			// ICallback binding of that interface.
			if (id_getDeeplink_Lcom_solvalin_Callback_ == IntPtr.Zero)
				id_getDeeplink_Lcom_solvalin_Callback_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "getDeeplink", "(Lcom/prividex/android/Callback;)V");
			try {
				Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [1];
				// A JValue built from the callback object carries that object's existing Java
				// handle, so no local reference is created here and nothing needs deleting.
				__args [0] = new Android.Runtime.JValue (callback);
				if (GetType () == ThresholdType)
					Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_getDeeplink_Lcom_solvalin_Callback_, __args);
				else
					Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getDeeplink", "(Lcom/prividex/android/Callback;)V"), __args);
			} finally {
				// Keeps the managed callback wrapper reachable until the Java call returns, so the
				// garbage collector cannot release its Java handle while Java is still using it.
				global::System.GC.KeepAlive (callback);
			}
		}

		static Delegate cb_getDeeplink_Lcom_solvalin_Callback_;
		static IntPtr id_getDeeplink_Lcom_solvalin_Callback_;

		static Delegate GetGetDeeplink_Lcom_solvalin_Callback_Handler ()
		{
			if (cb_getDeeplink_Lcom_solvalin_Callback_ == null)
				cb_getDeeplink_Lcom_solvalin_Callback_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetDeeplink_Lcom_solvalin_Callback_);
			return cb_getDeeplink_Lcom_solvalin_Callback_;
		}

		static void n_GetDeeplink_Lcom_solvalin_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::Com.SolvaLin.PrividexSDK __this = global::Java.Lang.Object.GetObject<global::Com.SolvaLin.PrividexSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This GetObject overload takes no jnienv argument; it wraps the callback reference as
			// ICallback without taking ownership.
			global::Com.SolvaLin.ICallback callback = global::Java.Lang.Object.GetObject<global::Com.SolvaLin.ICallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.GetDeeplink (callback);
		}

		/// <summary>
		/// The empty third RegisterAttribute argument means no handler is registered: this static
		/// factory cannot be overridden from Java, so there is no n_ method or delegate for it.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getInstance", "(Landroid/content/Context;Ljava/lang/String;)Lcom/prividex/android/PrividexSDK;", "")]
		public static unsafe global::Com.SolvaLin.PrividexSDK GetInstance (global::Android.Content.Context context, string apiKey)
		{
			// Static methods need GetStaticMethodID; the return type in the signature must match
			// the Java class for the lookup to succeed.
			if (id_getInstance_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_getInstance_Landroid_content_Context_Ljava_lang_String_ = Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Landroid/content/Context;Ljava/lang/String;)Lcom/prividex/android/PrividexSDK;");
			// Only apiKey needs a new local reference; context already has a Java handle and goes
			// into the JValue directly.
			IntPtr native_apiKey = Android.Runtime.JNIEnv.NewString (apiKey);
			try {
				Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [2];
				__args [0] = new Android.Runtime.JValue (context);
				__args [1] = new Android.Runtime.JValue (native_apiKey);
				// CallStaticObjectMethod returns a fresh local reference. TransferLocalRef hands
				// it to the wrapper that GetObject returns, so it is not deleted here as the
				// strings are.
				return global::Java.Lang.Object.GetObject<global::Com.SolvaLin.PrividexSDK> (Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance_Landroid_content_Context_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_apiKey);
				// Keeps the managed context alive until the static call has finished with its
				// handle.
				global::System.GC.KeepAlive (context);
			}
		}
		static IntPtr id_getInstance_Landroid_content_Context_Ljava_lang_String_;

		[global::Android.Runtime.RegisterAttribute ("getInstance", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Lcom/prividex/android/PrividexSDK;", "")]
		public static unsafe global::Com.SolvaLin.PrividexSDK GetInstance (global::Android.Content.Context context, string apiKey, string sharedSecret)
		{
			// The three-argument factory adds sharedSecret; its own cached ID keeps the two
			// getInstance overloads apart.
			if (id_getInstance_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getInstance_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Lcom/prividex/android/PrividexSDK;");
			IntPtr native_apiKey = Android.Runtime.JNIEnv.NewString (apiKey);
			IntPtr native_sharedSecret = Android.Runtime.JNIEnv.NewString (sharedSecret);
			try {
				// Three slots in signature order: context, then apiKey, then sharedSecret.
				Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [3];
				__args [0] = new Android.Runtime.JValue (context);
				__args [1] = new Android.Runtime.JValue (native_apiKey);
				__args [2] = new Android.Runtime.JValue (native_sharedSecret);
				// The returned local reference passes to the new wrapper, the same ownership rule
				// as the two-argument overload.
				return global::Java.Lang.Object.GetObject<global::Com.SolvaLin.PrividexSDK> (Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_apiKey);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_sharedSecret);
				// Both string references are freed before context's KeepAlive; the order does not
				// matter, because each step only has to happen after the call.
				global::System.GC.KeepAlive (context);
			}
		}
		static IntPtr id_getInstance_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Opt in to tracking for users indicating that they want to be tracked.
		/// </summary>
		/// <java-name>
		/// optIn
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("optIn", "()V", "GetOptInHandler")]
		public virtual void OptIn ()
		{
			// Like Connect(), a call with no arguments, so no stack array or try/finally is
			// needed.
			if (id_optIn == IntPtr.Zero)
				id_optIn = Android.Runtime.JNIEnv.GetMethodID (class_ref, "optIn", "()V");
			// The non-virtual branch keeps a managed subclass that overrides OptIn from being
			// called back by the Java method it is calling.
			if (GetType () == ThresholdType)
				Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_optIn);
			else
				Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "optIn", "()V"));
		}

		static Delegate cb_optIn;
		static IntPtr id_optIn;

		static Delegate GetOptInHandler ()
		{
			if (cb_optIn == null)
				cb_optIn = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OptIn);
			return cb_optIn;
		}

		/// <summary>
		/// Only reached when a managed subclass overrides OptIn; the base binding itself only calls
		/// out to Java.
		/// </summary>
		static void n_OptIn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.SolvaLin.PrividexSDK __this = global::Java.Lang.Object.GetObject<global::Com.SolvaLin.PrividexSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OptIn ();
		}

		/// <summary>
		/// Opt in to tracking for the data types specified.
		/// </summary>
		/// <java-name>
		/// optInParams
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("optInParams", "([Ljava/lang/String;)V", "GetOptInParams_arrayLjava_lang_String_Handler")]
		public virtual unsafe void OptInParams (string[] @params)
		{
			// The signature ([Ljava/lang/String;)V takes a Java string array, which NewArray below
			// builds from the managed array.
			if (id_optInParams_arrayLjava_lang_String_ == IntPtr.Zero)
				id_optInParams_arrayLjava_lang_String_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "optInParams", "([Ljava/lang/String;)V");
			// NewArray copies the managed strings into a new Java array and returns a local
			// reference to it.
			IntPtr native_params_ = Android.Runtime.JNIEnv.NewArray (@params);
			try {
				Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [1];
				__args [0] = new Android.Runtime.JValue (native_params_);
				if (GetType () == ThresholdType)
					Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_optInParams_arrayLjava_lang_String_, __args);
				else
					Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "optInParams", "([Ljava/lang/String;)V"), __args);
			} finally {
				// Only a non-null managed array is synchronised and released here.
				if (@params != null) {
					// Copies the Java array back into the managed array, so any element the Java
					// method changed in place becomes visible to the caller's array.
					Android.Runtime.JNIEnv.CopyArray (native_params_, @params);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_params_);
					global::System.GC.KeepAlive (@params);
				}
			}
		}

		static Delegate cb_optInParams_arrayLjava_lang_String_;
		static IntPtr id_optInParams_arrayLjava_lang_String_;

		static Delegate GetOptInParams_arrayLjava_lang_String_Handler ()
		{
			if (cb_optInParams_arrayLjava_lang_String_ == null)
				cb_optInParams_arrayLjava_lang_String_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OptInParams_arrayLjava_lang_String_);
			return cb_optInParams_arrayLjava_lang_String_;
		}

		/// <summary>
		/// For a managed override, the Java array is turned into a managed string array, passed to
		/// the override, and then written back.
		/// </summary>
		static void n_OptInParams_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::Com.SolvaLin.PrividexSDK __this = global::Java.Lang.Object.GetObject<global::Com.SolvaLin.PrividexSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray with typeof(string) builds a managed string[] copy; DoNotTransfer leaves
			// the Java array reference with the caller.
			string[] __params = (string[]) global::Android.Runtime.JNIEnv.GetArray (native__params, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.OptInParams (__params);
			// Writes any changes the override made to its managed array back into the Java array,
			// so the Java caller sees them.
			if (__params != null)
				global::Android.Runtime.JNIEnv.CopyArray (__params, native__params);
		}

		/// <summary>
		/// Opt out from tracking for users indicating that they do not want to be tracked
		/// </summary>
		/// <java-name>
		/// optOut
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("optOut", "()V", "GetOptOutHandler")]
		public virtual void OptOut ()
		{
			// optOut has the same shape as optIn: no arguments, a cached ID, and the same dispatch
			// rule.
			if (id_optOut == IntPtr.Zero)
				id_optOut = Android.Runtime.JNIEnv.GetMethodID (class_ref, "optOut", "()V");
			if (GetType () == ThresholdType)
				Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_optOut);
			else
				Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "optOut", "()V"));
		}

		static Delegate cb_optOut;
		static IntPtr id_optOut;

		static Delegate GetOptOutHandler ()
		{
			if (cb_optOut == null)
				cb_optOut = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OptOut);
			return cb_optOut;
		}

		static void n_OptOut (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.SolvaLin.PrividexSDK __this = global::Java.Lang.Object.GetObject<global::Com.SolvaLin.PrividexSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OptOut ();
		}

		/// <summary>
		/// Opt out from tracking for the data types specified.
		/// </summary>
		/// <java-name>
		/// optOutParams
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("optOutParams", "([Ljava/lang/String;)V", "GetOptOutParams_arrayLjava_lang_String_Handler")]
		public virtual unsafe void OptOutParams (string[] @params)
		{
			// Mirrors OptInParams with the Java method optOutParams; the array handling and
			// copy-back are the same.
			if (id_optOutParams_arrayLjava_lang_String_ == IntPtr.Zero)
				id_optOutParams_arrayLjava_lang_String_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "optOutParams", "([Ljava/lang/String;)V");
			// A new Java array holding copies of the managed elements, as in OptInParams.
			IntPtr native_params_ = Android.Runtime.JNIEnv.NewArray (@params);
			try {
				Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [1];
				__args [0] = new Android.Runtime.JValue (native_params_);
				if (GetType () == ThresholdType)
					Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_optOutParams_arrayLjava_lang_String_, __args);
				else
					Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "optOutParams", "([Ljava/lang/String;)V"), __args);
			} finally {
				// Copy-back and deletion happen only when the caller passed a non-null array.
				if (@params != null) {
					Android.Runtime.JNIEnv.CopyArray (native_params_, @params);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_params_);
					global::System.GC.KeepAlive (@params);
				}
			}
		}

		static Delegate cb_optOutParams_arrayLjava_lang_String_;
		static IntPtr id_optOutParams_arrayLjava_lang_String_;

		static Delegate GetOptOutParams_arrayLjava_lang_String_Handler ()
		{
			if (cb_optOutParams_arrayLjava_lang_String_ == null)
				cb_optOutParams_arrayLjava_lang_String_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OptOutParams_arrayLjava_lang_String_);
			return cb_optOutParams_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Same round trip as the optIn array handler: convert, call the override, copy any changes
		/// back into the Java array.
		/// </summary>
		static void n_OptOutParams_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::Com.SolvaLin.PrividexSDK __this = global::Java.Lang.Object.GetObject<global::Com.SolvaLin.PrividexSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string[] __params = (string[]) global::Android.Runtime.JNIEnv.GetArray (native__params, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.OptOutParams (__params);
			if (__params != null)
				global::Android.Runtime.JNIEnv.CopyArray (__params, native__params);
		}

		/// <summary>
		/// Set the session length in seconds
		/// </summary>
		/// <java-name>
		/// setSessionTime
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("setSessionTime", "(J)V", "GetSetSessionTime_JHandler")]
		public virtual unsafe void SetSessionTime (long sessionLength)
		{
			// Signature (J)V: J is the JNI code for a Java long, which matches the 64-bit C# long
			// parameter.
			if (id_setSessionTime_J == IntPtr.Zero)
				id_setSessionTime_J = Android.Runtime.JNIEnv.GetMethodID (class_ref, "setSessionTime", "(J)V");
			// The only argument is a primitive, so no local reference exists and the call needs no
			// try/finally.
			Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [1];
			__args [0] = new Android.Runtime.JValue (sessionLength);
			// Same dispatch rule as the other instance methods; the stack array is passed on both
			// branches.
			if (GetType () == ThresholdType)
				Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_setSessionTime_J, __args);
			else
				Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setSessionTime", "(J)V"), __args);
		}

		static Delegate cb_setSessionTime_J;
		static IntPtr id_setSessionTime_J;

		static Delegate GetSetSessionTime_JHandler ()
		{
			if (cb_setSessionTime_J == null)
				cb_setSessionTime_J = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetSessionTime_J);
			return cb_setSessionTime_J;
		}

		/// <summary>
		/// The long arrives as a primitive and is passed straight to the managed override.
		/// </summary>
		static void n_SetSessionTime_J (IntPtr jnienv, IntPtr native__this, long sessionLength)
		{
			global::Com.SolvaLin.PrividexSDK __this = global::Java.Lang.Object.GetObject<global::Com.SolvaLin.PrividexSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSessionTime (sessionLength);
		}

		/// <summary>
		///  Used to track making a monetary transaction.
		/// </summary>
		/// <java-name>
		/// transaction
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("transaction", "(Ljava/lang/String;Ljava/lang/String;ID)V", "GetTransaction_Ljava_lang_String_Ljava_lang_String_IDHandler")]
		public virtual unsafe void Transaction (string productId, string currencyCode, int quantity, double unitPrice)
		{
			if (id_transaction_Ljava_lang_String_Ljava_lang_String_ID == IntPtr.Zero)
				id_transaction_Ljava_lang_String_Ljava_lang_String_ID = Android.Runtime.JNIEnv.GetMethodID (class_ref, "transaction", "(Ljava/lang/String;Ljava/lang/String;ID)V");
			IntPtr native_productId = Android.Runtime.JNIEnv.NewString (productId);
			IntPtr native_currencyCode = Android.Runtime.JNIEnv.NewString (currencyCode);
			try {
				// Four slots that must follow the signature. For example, ("sku", "USD", 3, 1.99)
				// becomes [string ref, string ref, 3, 1.99].
				Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [4];
				__args [0] = new Android.Runtime.JValue (native_productId);
				__args [1] = new Android.Runtime.JValue (native_currencyCode);
				// Quantity and unitPrice are primitives stored directly; only the two string
				// references are deleted in the finally.
				__args [2] = new Android.Runtime.JValue (quantity);
				__args [3] = new Android.Runtime.JValue (unitPrice);
				if (GetType () == ThresholdType)
					Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_transaction_Ljava_lang_String_Ljava_lang_String_ID, __args);
				else
					Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "transaction", "(Ljava/lang/String;Ljava/lang/String;ID)V"), __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_productId);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_currencyCode);
			}
		}

		static Delegate cb_transaction_Ljava_lang_String_Ljava_lang_String_ID;
		static IntPtr id_transaction_Ljava_lang_String_Ljava_lang_String_ID;

		static Delegate GetTransaction_Ljava_lang_String_Ljava_lang_String_IDHandler ()
		{
			if (cb_transaction_Ljava_lang_String_Ljava_lang_String_ID == null)
				cb_transaction_Ljava_lang_String_Ljava_lang_String_ID = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, double>) n_Transaction_Ljava_lang_String_Ljava_lang_String_ID);
			return cb_transaction_Ljava_lang_String_Ljava_lang_String_ID;
		}

		/// <summary>
		/// Parameter order matches the Java signature: the two string references, then the int and
		/// double values, which need no conversion.
		/// </summary>
		static void n_Transaction_Ljava_lang_String_Ljava_lang_String_ID (IntPtr jnienv, IntPtr native__this, IntPtr native_productId, IntPtr native_currencyCode, int quantity, double unitPrice)
		{
			global::Com.SolvaLin.PrividexSDK __this = global::Java.Lang.Object.GetObject<global::Com.SolvaLin.PrividexSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string productId = global::Android.Runtime.JNIEnv.GetString (native_productId, JniHandleOwnership.DoNotTransfer);
			string currencyCode = global::Android.Runtime.JNIEnv.GetString (native_currencyCode, JniHandleOwnership.DoNotTransfer);
			__this.Transaction (productId, currencyCode, quantity, unitPrice);
		}

		/// <summary>
		///  Used to track making a monetary transaction, with the purchase data.
		/// </summary>
		/// <java-name>
		/// transaction
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("transaction", "(Ljava/lang/String;Ljava/lang/String;IDLjava/lang/String;Ljava/lang/String;)V", "GetTransaction_Ljava_lang_String_Ljava_lang_String_IDLjava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void Transaction (string productId, string currencyCode, int quantity, double unitPrice, string purchaseData, string dataSignature)
		{
			// The six-argument overload adds two more strings after the int and double, so its
			// signature and cached ID differ from the four-argument one.
			if (id_transaction_Ljava_lang_String_Ljava_lang_String_IDLjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_transaction_Ljava_lang_String_Ljava_lang_String_IDLjava_lang_String_Ljava_lang_String_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "transaction", "(Ljava/lang/String;Ljava/lang/String;IDLjava/lang/String;Ljava/lang/String;)V");
			IntPtr native_productId = Android.Runtime.JNIEnv.NewString (productId);
			IntPtr native_currencyCode = Android.Runtime.JNIEnv.NewString (currencyCode);
			IntPtr native_purchaseData = Android.Runtime.JNIEnv.NewString (purchaseData);
			IntPtr native_dataSignature = Android.Runtime.JNIEnv.NewString (dataSignature);
			try {
				// Six slots: two strings, int, double, then purchaseData and dataSignature at
				// indices 4 and 5.
				Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [6];
				__args [0] = new Android.Runtime.JValue (native_productId);
				__args [1] = new Android.Runtime.JValue (native_currencyCode);
				__args [2] = new Android.Runtime.JValue (quantity);
				__args [3] = new Android.Runtime.JValue (unitPrice);
				// The purchase strings are local references created above and freed in the finally
				// along with the first two.
				__args [4] = new Android.Runtime.JValue (native_purchaseData);
				__args [5] = new Android.Runtime.JValue (native_dataSignature);
				if (GetType () == ThresholdType)
					Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_transaction_Ljava_lang_String_Ljava_lang_String_IDLjava_lang_String_Ljava_lang_String_, __args);
				else
					Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "transaction", "(Ljava/lang/String;Ljava/lang/String;IDLjava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// All four string references are deleted, whether the Java call returns normally
				// or throws.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_productId);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_currencyCode);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_purchaseData);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_dataSignature);
			}
		}

		static Delegate cb_transaction_Ljava_lang_String_Ljava_lang_String_IDLjava_lang_String_Ljava_lang_String_;
		static IntPtr id_transaction_Ljava_lang_String_Ljava_lang_String_IDLjava_lang_String_Ljava_lang_String_;

		static Delegate GetTransaction_Ljava_lang_String_Ljava_lang_String_IDLjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_transaction_Ljava_lang_String_Ljava_lang_String_IDLjava_lang_String_Ljava_lang_String_ == null)
				cb_transaction_Ljava_lang_String_Ljava_lang_String_IDLjava_lang_String_Ljava_lang_String_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, double, IntPtr, IntPtr>) n_Transaction_Ljava_lang_String_Ljava_lang_String_IDLjava_lang_String_Ljava_lang_String_);
			return cb_transaction_Ljava_lang_String_Ljava_lang_String_IDLjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts all four string references, keeps the int and double as they are, and calls the
		/// six-argument virtual overload.
		/// </summary>
		static void n_Transaction_Ljava_lang_String_Ljava_lang_String_IDLjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_productId, IntPtr native_currencyCode, int quantity, double unitPrice, IntPtr native_purchaseData, IntPtr native_dataSignature)
		{
			global::Com.SolvaLin.PrividexSDK __this = global::Java.Lang.Object.GetObject<global::Com.SolvaLin.PrividexSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string productId = global::Android.Runtime.JNIEnv.GetString (native_productId, JniHandleOwnership.DoNotTransfer);
			string currencyCode = global::Android.Runtime.JNIEnv.GetString (native_currencyCode, JniHandleOwnership.DoNotTransfer);
			string purchaseData = global::Android.Runtime.JNIEnv.GetString (native_purchaseData, JniHandleOwnership.DoNotTransfer);
			string dataSignature = global::Android.Runtime.JNIEnv.GetString (native_dataSignature, JniHandleOwnership.DoNotTransfer);
			__this.Transaction (productId, currencyCode, quantity, unitPrice, purchaseData, dataSignature);
		}

		/// <java-name>
		/// com/prividex/android/PrividexSDK$AdvertiserInfo
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("com/prividex/android/PrividexSDK$AdvertiserInfo", DoNotGenerateAcw=true)]
		public class AdvertiserInfo : global::Java.Lang.Object {

			/// <summary>
			/// This nested wrapper's own class-reference cache, separate from the outer class's
			/// java_class_handle.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// new hides the inherited class_ref so that lookups resolve the nested Java class and
			/// not the outer one.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return Android.Runtime.JNIEnv.FindClass ("com/prividex/android/PrividexSDK$AdvertiserInfo", ref java_class_handle); }
			}


			/// <summary>
			/// Lets the runtime tell this exact wrapper type apart from managed subclasses, as in
			/// the outer class.
			/// </summary>
			protected override System.IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Besides runtime plumbing, this wrapper declares only the protected constructor, so
			/// its Java methods and fields are not reachable from managed code.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (AdvertiserInfo); }
			}
			/// <summary>
			/// Only the runtime can construct this wrapper, from an existing Java reference.
			/// </summary>
			protected AdvertiserInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <java-name>
		/// com/prividex/android/PrividexSDK$EventName
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("com/prividex/android/PrividexSDK$EventName", DoNotGenerateAcw=true)]
		public class EventName : global::Java.Lang.Object {

			/// <summary>
			/// Class-reference cache for the nested EventName Java class, filled on first use of
			/// class_ref.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Resolves the nested Java class by its binary name, with $ separating the outer and
			/// inner class names.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return Android.Runtime.JNIEnv.FindClass ("com/prividex/android/PrividexSDK$EventName", ref java_class_handle); }
			}


			protected override System.IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (EventName); }
			}
			/// <summary>
			/// Protected wrapping constructor; EventName declares nothing else beyond the handle
			/// plumbing, so managed code cannot create it.
			/// </summary>
			protected EventName (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Each constant is registered under the name of the matching Java static field. Because it
		/// is a C# const, callers compile the value in and must be rebuilt if it changes.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("CONTAINS_REFERRER")]
		public const string ContainsReferrer = "containsReferrerKey";

		/// <summary>
		/// Like the constants around it, this mirrors a Java static final String by name; the value
		/// is copied here and not read from Java at run time.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("DEEPLINK_URL")]
		public const string DeeplinkUrl = "deferred_deeplink_url";

		/// <summary>
		/// A const string mirrored from Java; keeping it equal to the Java value is up to whoever
		/// edits this file.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("FIRST_LAUNCH_KEY")]
		public const string FirstLaunchKey = "prividexFirstLaunchKey";

		/// <summary>
		/// Registered under the Java field name shown in the attribute; managed code can use the
		/// key without making a JNI call.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("GOOGLE_INSTALL_CONTAINS_REFERRER")]
		public const string GoogleInstallContainsReferrer = "prividexGoogleInstallContainsReferrerKey";

		[global::Android.Runtime.RegisterAttribute ("GOOGLE_INSTALL_REFERRAL_CLICK_TS")]
		public const string GoogleInstallReferralClickTs = "prividexGoogleInstallReferrerClickTs";

		[global::Android.Runtime.RegisterAttribute ("GOOGLE_INSTALL_REFERRAL_INSTALL_TS")]
		public const string GoogleInstallReferralInstallTs = "prividexGoogleInstallReferrerInstallTs";

		/// <summary>
		/// Shares a prefix with the other referral constants, but each one is a separate key
		/// mirrored from its own Java field.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("GOOGLE_INSTALL_REFERRAL_KEY")]
		public const string GoogleInstallReferralKey = "prividexGoogleInstallReferrer";

		[global::Android.Runtime.RegisterAttribute ("GOOGLE_INSTALL_REFERRAL_SENT_KEY")]
		public const string GoogleInstallReferralSentKey = "prividexGoogleInstallReferrerSent";

		/// <summary>
		/// The string is kept exactly as written; using a different value from managed code would
		/// not match the key the Java side uses.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("INSTALL_PREFERENCE")]
		public const string InstallPreference = "prividexInstallPreferences";

		[global::Android.Runtime.RegisterAttribute ("REFERRAL_KEY")]
		public const string ReferralKey = "prividexInstallReferrer";

		[global::Android.Runtime.RegisterAttribute ("REFERRAL_SENT_KEY")]
		public const string ReferralSentKey = "prividexInstallReferrerSent";

		/// <summary>
		/// The last of the mirrored constants; like the rest, it is compiled into callers as a
		/// literal.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("PRIVIDEX_REFERENCE_ID")]
		public const string PrividexReferenceId = "prividexReferenceId";
	}
}
