/*
 * Binds a Java networking interface so a .NET class can implement it or call into it. Its members
 * let a caller set a target URI and a header map, pass a request body to Execute, and read back
 * response bytes and a debug identifier. Each Register attribute pairs the Java method name and
 * JNI signature with a connector handler.
 */
using System;

namespace Lib.Android.Paypal.Com.Magnessdk.Network.Base {

	[global::Android.Runtime.Register ("lib/android/paypal/com/magnessdk/network/base/MagnesNetworking", "", "Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworkingInvoker")]
	public interface IMagnesNetworking : global::Android.Runtime.IJavaObject, IDisposable, Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// Only the Java getter is bound, so it appears as a read-only property that may return
		/// null.
		/// </summary>
		string? PayPalDebugId {
			[global::Android.Runtime.Register ("getPayPalDebugId", "()Ljava/lang/String;", "GetGetPayPalDebugIdHandler:Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworkingInvoker, Pelbenex.Payments.Mobile.Binding.Braintree.Droid")] get;
		}

		/// <summary>
		/// Signature ([B)I: a Java byte array goes in and a Java int comes back, surfaced as byte[]
		/// and int.
		/// </summary>
		[global::Android.Runtime.Register ("execute", "([B)I", "GetExecute_arrayBHandler:Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworkingInvoker, Pelbenex.Payments.Mobile.Binding.Braintree.Droid")]
		int Execute (byte[] p0);

		[global::Android.Runtime.Register ("getResponseContent", "()[B", "GetGetResponseContentHandler:Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworkingInvoker, Pelbenex.Payments.Mobile.Binding.Braintree.Droid")]
		byte[]? GetResponseContent ();

		/// <summary>
		/// The Java Map parameter is surfaced as a string-to-string dictionary, and null is
		/// allowed.
		/// </summary>
		[global::Android.Runtime.Register ("setHeader", "(Ljava/util/Map;)V", "GetSetHeader_Ljava_util_Map_Handler:Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworkingInvoker, Pelbenex.Payments.Mobile.Binding.Braintree.Droid")]
		void SetHeader (global::System.Collections.Generic.IDictionary<string, string>? p0);

		[global::Android.Runtime.Register ("setUri", "(Landroid/net/Uri;)V", "GetSetUri_Landroid_net_Uri_Handler:Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworkingInvoker, Pelbenex.Payments.Mobile.Binding.Braintree.Droid")]
		void SetUri (global::Android.Net.Uri? p0);

	}
}
