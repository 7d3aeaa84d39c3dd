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
}
