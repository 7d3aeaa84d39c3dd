/*
 * Checks that each call on the PrividexSDK binding reaches the Java-side PrividexSDK exactly once,
 * with its arguments in order. It does this by comparing the lines that JavaSdk.Calls gains during
 * a lambda with the expected ones. Sdk fetches the binding's instance for an API key. The Java
 * side keeps one object per key, so tests that depend on connect state use keys of their own.
 * DeeplinkCallback stores what onSuccess delivers for the asserts, and Subclass wraps an existing
 * handle so the same calls also run through a managed subclass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Runtime;
using Xunit;
using JavaSdk = Com.Prividex.Android.PrividexSDK;

namespace Com.SolvaLin.Tests
{
	// One class, so that its tests take turns on the stand-in's one Java side.
	public class PrividexSDKTests {

		class DeeplinkCallback : global::Java.Lang.Object, ICallback {
			/// <summary>
			/// The fields are nullable, so a callback that is never called leaves null. Assert.True
			/// then fails on null instead of a default false passing unnoticed.
			/// </summary>
			public bool? IsDeferred, IsFirstLaunch;
			public IDictionary<string, string> Link;

			public void OnSuccess (bool p0, bool p1, IDictionary<string, string> p2)
			{
				IsDeferred = p0;
				IsFirstLaunch = p1;
				Link = p2;
			}
		}

		class Subclass : PrividexSDK {
			public Subclass (IntPtr handle) : base (handle, JniHandleOwnership.DoNotTransfer) {}
		}

		// The lines that the Java side records while calls run.
		static string[] Sent (Action calls)
		{
			// Calls is one static list shared by every test, so the count taken before calls runs
			// marks where this run's lines begin. If Calls held 5 lines and calls adds 2, Skip (5)
			// yields just those 2.
			int start = JavaSdk.Calls.Count;
			calls ();
			return JavaSdk.Calls.Skip (start).ToArray ();
		}

		static PrividexSDK Sdk (string apiKey)
		{
			return PrividexSDK.GetInstance (Application.Context, apiKey);
		}

		[Fact]
		public void GetInstance_ReachesJavaInBothFormsAndKeepsOnePeerPerKey ()
		{
			PrividexSDK first = null, second = null;
			// Application is printed by its type name, because it is neither a string nor a
			// number.
			Assert.Equal (new [] { "getInstance(Application, key)", "getInstance(Application, key, secret)" }, Sent (() => {
				first = PrividexSDK.GetInstance (Application.Context, "key");
				second = PrividexSDK.GetInstance (Application.Context, "key", "secret");
			}));
			Assert.NotNull (first);
			// The second overload with the same key returns the first Java object, even with a
			// different secret, and this test expects the same managed peer back.
			Assert.Same (first, second);
		}

		[Fact]
		public void Connect_ReachesJavaInBothForms ()
		{
			var sdk = Sdk ("connect");
			Assert.Equal (new [] { "connect()", "connect(app://promo/1, optin)" }, Sent (() => {
				sdk.Connect ();
				sdk.Connect ("app://promo/1", "optin");
			}));
		}

		[Fact]
		public void EventWithName_SendsTheName ()
		{
			var sdk = Sdk ("events");
			Assert.Equal (new [] { "eventWithName(signup)" }, Sent (() => sdk.EventWithName ("signup")));
		}

		[Fact]
		public void EventWithNameAndValue_ReachesEachOverload ()
		{
			var sdk = Sdk ("events");
			Assert.Equal (new [] { "eventWithNameAndValue(level, 7)", "eventWithNameAndValue(tier, gold)" }, Sent (() => {
				sdk.EventWithNameAndValue ("level", 7);
				sdk.EventWithNameAndValue ("tier", "gold");
			}));
		}

		[Fact]
		public void Transaction_PassesEveryArgumentInPlace ()
		{
			var sdk = Sdk ("transactions");
			// Numbers are printed in invariant culture, so 0.5 shows as "0.5" and 1.99 as "1.99".
			Assert.Equal (new [] { "transaction(sku1, EUR, 3, 1.99)", "transaction(sku2, USD, 2, 0.5, data, sig)" }, Sent (() => {
				sdk.Transaction ("sku1", "EUR", 3, 1.99);
				sdk.Transaction ("sku2", "USD", 2, 0.5, "data", "sig");
			}));
		}

		[Fact]
		public void OptInAndOptOut_ReachJavaWithTheParams ()
		{
			var sdk = Sdk ("consent");
			Assert.Equal (new [] { "optIn()", "optOut()", "optInParams([email, location])", "optOutParams([device])" }, Sent (() => {
				sdk.OptIn ();
				sdk.OptOut ();
				sdk.OptInParams (new [] { "email", "location" });
				sdk.OptOutParams (new [] { "device" });
			}));
		}

		[Fact]
		public void SetSessionTime_PassesTheLongWhole ()
		{
			var sdk = Sdk ("session");
			// 5,000,000,000 is above int's maximum of 2,147,483,647, so this line shows the value
			// crosses as a 64-bit J argument without truncation.
			Assert.Equal (new [] { "setSessionTime(5000000000)" }, Sent (() => sdk.SetSessionTime (5_000_000_000L)));
		}

		[Fact]
		public void GetDeeplink_DeliversWhatConnectGaveToTheAppsCallback ()
		{
			var sdk = Sdk ("deeplink");
			var callback = new DeeplinkCallback ();
			// This is the instance's first connect, so onSuccess reports first launch true, and
			// deferred true because the link map is not empty.
			sdk.Connect ("app://promo/1", "optin");
			Assert.Equal (new [] { "getDeeplink(DeeplinkCallback)" }, Sent (() => sdk.GetDeeplink (callback)));
			Assert.True (callback.IsDeferred);
			Assert.True (callback.IsFirstLaunch);
			Assert.Equal ("app://promo/1", callback.Link [PrividexSDK.DeeplinkUrl]);

			// A fresh key starts with no connects and no deep link, so the map comes back empty
			// and deferred is false. The reused callback's fields are overwritten.
			var plain = Sdk ("no-deeplink");
			plain.Connect ();
			plain.GetDeeplink (callback);
			Assert.False (callback.IsDeferred);
			Assert.Empty (callback.Link);
		}

		[Fact]
		public void OptInParams_NullReachesJavaAsNull ()
		{
			var sdk = Sdk ("null-params");
			// A null array comes out in the recorded line as "null", not as an empty list.
			Assert.Equal (new [] { "optInParams(null)", "optOutParams(null)" }, Sent (() => {
				sdk.OptInParams (null);
				sdk.OptOutParams (null);
			}));
		}

		[Fact]
		public void ManagedSubclass_ReachesJavaThroughTheNonVirtualBranch ()
		{
			// Subclass wraps the handle of the "subclass" key's instance with DoNotTransfer, so
			// the handle stays with the instance that Sdk returned.
			var sdk = new Subclass (Sdk ("subclass").Handle);
			var callback = new DeeplinkCallback ();
			Assert.Equal (new [] {
				"connect()", "connect(app://sub, optin)", "eventWithName(a)", "eventWithNameAndValue(b, 1)",
				"eventWithNameAndValue(c, d)", "transaction(e, EUR, 2, 3.5)", "transaction(f, USD, 4, 5.5, g, h)",
				"optIn()", "optOut()", "optInParams([i])", "optOutParams([j])", "setSessionTime(9)", "getDeeplink(DeeplinkCallback)",
			}, Sent (() => {
				sdk.Connect ();
				sdk.Connect ("app://sub", "optin");
				sdk.EventWithName ("a");
				sdk.EventWithNameAndValue ("b", 1);
				sdk.EventWithNameAndValue ("c", "d");
				sdk.Transaction ("e", "EUR", 2, 3.5);
				sdk.Transaction ("f", "USD", 4, 5.5, "g", "h");
				sdk.OptIn ();
				sdk.OptOut ();
				sdk.OptInParams (new [] { "i" });
				sdk.OptOutParams (new [] { "j" });
				sdk.SetSessionTime (9);
				sdk.GetDeeplink (callback);
			}));
			// The link holds the URI given to Connect inside the lambda, so state set through the
			// subclass landed on the Java object behind the wrapped handle.
			Assert.Equal ("app://sub", callback.Link [PrividexSDK.DeeplinkUrl]);
		}
	}
}
