// Stand-in for the vendor's Java SDK (com.prividex.android), an attribution service's client that can't
// be had here: its class PrividexSDK records each call it receives as one line, in Calls and on standard
// output as the device log would, and getDeeplink answers from what the app gave connect.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Runtime;

namespace Com.Prividex.Android
{
	[Register ("com/prividex/android/Callback")]
	public interface Callback {
		[Register ("onSuccess", "(ZZLjava/util/Map;)V", "")]
		void onSuccess (bool p0, bool p1, IDictionary<string, string> p2);
	}

	[Register ("com/prividex/android/PrividexSDK")]
	public class PrividexSDK {

		public const string DEEPLINK_URL = "deferred_deeplink_url";

		// Every call received, one line each, as "method(arguments)".
		public static readonly List<string> Calls = new List<string> ();

		static readonly Dictionary<string, PrividexSDK> instances = new Dictionary<string, PrividexSDK> ();

		internal readonly string apiKey, sharedSecret;
		string deferredAppUri;
		int connects;

		PrividexSDK (string apiKey, string sharedSecret)
		{
			this.apiKey = apiKey;
			this.sharedSecret = sharedSecret;
		}

		static void Record (string method, params object [] args)
		{
			var line = method + "(" + string.Join (", ", args.Select (Format)) + ")";
			Calls.Add (line);
			Console.WriteLine (line);
		}

		static string Format (object value)
		{
			return value switch {
				null => "null",
				string text => text,
				string[] array => "[" + string.Join (", ", array.Select (Format)) + "]",
				IFormattable number => number.ToString (null, CultureInfo.InvariantCulture),
				_ => value.GetType ().Name,
			};
		}

		[Register ("getInstance", "(Landroid/content/Context;Ljava/lang/String;)Lcom/prividex/android/PrividexSDK;", "")]
		public static PrividexSDK getInstance (object context, string apiKey)
		{
			Record ("getInstance", context, apiKey);
			return Instance (apiKey, null);
		}

		[Register ("getInstance", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Lcom/prividex/android/PrividexSDK;", "")]
		public static PrividexSDK getInstance (object context, string apiKey, string sharedSecret)
		{
			Record ("getInstance", context, apiKey, sharedSecret);
			return Instance (apiKey, sharedSecret);
		}

		// One instance per API key.
		static PrividexSDK Instance (string apiKey, string sharedSecret)
		{
			if (!instances.TryGetValue (apiKey, out var sdk))
				instances [apiKey] = sdk = new PrividexSDK (apiKey, sharedSecret);
			return sdk;
		}

		[Register ("connect", "()V", "")]
		public void connect ()
		{
			Record ("connect");
			connects++;
		}

		[Register ("connect", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public void connect (string deferredAppUri, string optInOut)
		{
			Record ("connect", deferredAppUri, optInOut);
			connects++;
			this.deferredAppUri = deferredAppUri;
		}

		[Register ("eventWithName", "(Ljava/lang/String;)V", "")]
		public void eventWithName (string name)
		{
			Record ("eventWithName", name);
		}

		[Register ("eventWithNameAndValue", "(Ljava/lang/String;I)V", "")]
		public void eventWithNameAndValue (string name, int value)
		{
			Record ("eventWithNameAndValue", name, value);
		}

		[Register ("eventWithNameAndValue", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public void eventWithNameAndValue (string name, string value)
		{
			Record ("eventWithNameAndValue", name, value);
		}

		// Answers through the callback's onSuccess: whether a deferred deep link was given, whether this
		// is the first connect, and the link under DEEPLINK_URL.
		[Register ("getDeeplink", "(Lcom/prividex/android/Callback;)V", "")]
		public void getDeeplink (object callback)
		{
			Record ("getDeeplink", callback);
			var link = new Dictionary<string, string> ();
			if (!string.IsNullOrEmpty (deferredAppUri))
				link [DEEPLINK_URL] = deferredAppUri;
			JNIEnv.Call (callback, null, "onSuccess", "(ZZLjava/util/Map;)V", link.Count > 0, connects == 1, link);
		}

		[Register ("optIn", "()V", "")]
		public void optIn ()
		{
			Record ("optIn");
		}

		[Register ("optInParams", "([Ljava/lang/String;)V", "")]
		public void optInParams (string[] @params)
		{
			Record ("optInParams", (object) @params);
		}

		[Register ("optOut", "()V", "")]
		public void optOut ()
		{
			Record ("optOut");
		}

		[Register ("optOutParams", "([Ljava/lang/String;)V", "")]
		public void optOutParams (string[] @params)
		{
			Record ("optOutParams", (object) @params);
		}

		[Register ("setSessionTime", "(J)V", "")]
		public void setSessionTime (long sessionLength)
		{
			Record ("setSessionTime", sessionLength);
		}

		[Register ("transaction", "(Ljava/lang/String;Ljava/lang/String;ID)V", "")]
		public void transaction (string productId, string currencyCode, int quantity, double unitPrice)
		{
			Record ("transaction", productId, currencyCode, quantity, unitPrice);
		}

		[Register ("transaction", "(Ljava/lang/String;Ljava/lang/String;IDLjava/lang/String;Ljava/lang/String;)V", "")]
		public void transaction (string productId, string currencyCode, int quantity, double unitPrice, string purchaseData, string dataSignature)
		{
			Record ("transaction", productId, currencyCode, quantity, unitPrice, purchaseData, dataSignature);
		}
	}
}
