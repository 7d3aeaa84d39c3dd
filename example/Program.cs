// The library's example: what an app does with the SDK, run on the stand-in runtime of stubs/, whose
// Java side prints each call that reaches it.
using System;
using System.Collections.Generic;
using Android.App;

namespace Com.SolvaLin.Example
{
	class DeeplinkCallback : global::Java.Lang.Object, ICallback {

		public void OnSuccess (bool p0, bool p1, IDictionary<string, string> p2)
		{
			p2.TryGetValue (PrividexSDK.DeeplinkUrl, out var url);
			Console.WriteLine ($"deep link: deferred {p0}, first launch {p1}, url {url}");
		}
	}

	static class Program {

		static void Main ()
		{
			var sdk = PrividexSDK.GetInstance (Application.Context, "example-api-key");
			sdk.OptIn ();
			sdk.Connect ("app://promo/1", "optin");
			sdk.EventWithName ("tutorial_complete");
			sdk.EventWithNameAndValue ("level", 3);
			sdk.EventWithNameAndValue ("tier", "gold");
			sdk.Transaction ("coins_100", "EUR", 1, 0.99);
			sdk.Transaction ("coins_500", "EUR", 2, 3.99, "purchase-data", "purchase-signature");
			sdk.SetSessionTime (300);
			sdk.OptOutParams (new [] { "location" });
			sdk.GetDeeplink (new DeeplinkCallback ());
		}
	}
}
